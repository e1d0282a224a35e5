/*
 * Builds a finance-document report form that queries the Sanad table over OleDb and shows the
 * result as HTML in a WebBrowser, which can then be printed or exported to PDF or Excel. The
 * constructor fixes the document kind, which sets the title and relabels column-picker entries.
 * Load fills the person and document-type lists, checks every column and restores saved sort and
 * hidden-column settings. A show request picks one of three builders by report type: a
 * per-document listing cut to the checked columns and sorted by the two order-by choices, a
 * per-person sum, or a per-document-type sum. Each builder refills the ColumnName and data fields,
 * which the Excel export reads later, so an export always reflects the last shown report.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using ValdaLor.Code;
using Core.Shared;
using PersianDateUtils;
namespace TelnoVik.Report
{
	public class AllFinanceReportForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Header labels of the last shown report, set by whichever builder ran last and read by
		/// the Excel export.
		/// </summary>
		List<string> ColumnName;
		/// <summary>
		/// Rows of the last shown report, each already cut to the visible columns, in the same
		/// order as ColumnName.
		/// </summary>
		List<string[]> data;
		/// <summary>
		/// Document kind passed to the constructor. It chooses the form title, the relabelled
		/// picker entries and the heading from getTitle.
		/// </summary>
		DocTypes DocType;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton btnPageSetup;
		private System.Windows.Forms.ToolStripButton btnPrintPreview;
		private System.Windows.Forms.ToolStripButton tsbPrint;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbShow;
		private System.Windows.Forms.ToolStripComboBox cmbPageSetting;
		private System.Windows.Forms.SplitContainer SplitContainer_Report;
		private System.Windows.Forms.WebBrowser webBrowser;
		private System.Windows.Forms.ToolStripButton btnXLS;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.ToolStrip toolStrip_Setting_Report;
		private System.Windows.Forms.ToolStripLabel lbBanks;
		private System.Windows.Forms.ToolStripLabel lbFromDate;
		private System.Windows.Forms.ToolStripLabel lbToDate;
		private System.Windows.Forms.ToolStripLabel lbDocTypes;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbBanks;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbDocTypes;
		private System.Windows.Forms.ToolStripButton btnPDF;
		private System.Windows.Forms.ToolStripLabel lbSetDate;
		private System.Windows.Forms.ToolStripComboBox cmbSetDate;
		private System.Windows.Forms.ToolStripLabel lbReportType;
		private System.Windows.Forms.ToolStripComboBox cmbReportType;
		private ValdaLor.ToolStripEasyDateTime fromDateTime;
		private ValdaLor.ToolStripEasyDateTime toDateTime;
		private System.Windows.Forms.ToolStripButton btnSplitContainer;
		private System.Windows.Forms.ToolStripLabel lbPersons;
		private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbPersons;
		private System.Windows.Forms.ToolStripButton btnFix;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripButton tsbSelectAll;
		private System.Windows.Forms.ToolStripButton tsbDeselectAll;
		private System.Windows.Forms.ToolStripButton tsbDefault;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.ToolStripButton tsbSave;
		private System.Windows.Forms.ToolTip ToolTip;
		private System.Windows.Forms.GroupBox grpSort;
		private System.Windows.Forms.TableLayoutPanel tblSetting;
		private System.Windows.Forms.Button btnAsc2;
		private System.Windows.Forms.ComboBox cmbOrderBy1;
		private System.Windows.Forms.ComboBox cmbOrderBy2;
		private System.Windows.Forms.Button btnAsc1;
		private System.Windows.Forms.Label lbOrderBy;
		private System.Windows.Forms.Label lbSortType;
		private System.Windows.Forms.CheckedListBox clbxColumns;
		/// <summary>
		/// Sort direction for the first order-by level. Setting it also swaps btnAsc1's arrow image
		/// and tooltip, so the button always shows the current direction. BasicOrderBy appends desc
		/// when it is false.
		/// </summary>
		protected bool Level1Asc
		{
			get {return asc1;}
			set
			{
				asc1=value;
				btnAsc1.Image=(value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16);
				this.ToolTip.SetToolTip(this.btnAsc1,(value ? "صعودی" : "نزولی"));
			}
		}
		/// <summary>
		/// Same as Level1Asc for the second order-by level and btnAsc2.
		/// </summary>
		protected bool Level2Asc
		{
			get {return asc2;}
			set
			{
				asc2=value;
				btnAsc2.Image=(value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16);
				this.ToolTip.SetToolTip(this.btnAsc2,(value ? "صعودی" : "نزولی"));
			}
		}
		/// <summary>
		/// Backing fields for the two sort directions; both start ascending.
		/// </summary>
		bool asc1=true,asc2=true;
		List<ReportRow> lsBanks=new List<ReportRow>();
		List<ReportRow> lsDocTypes=new List<ReportRow>();
		/// <summary>
		/// The documents' table: SelectColumns and the summary queries name it and prefix its
		/// column names with it.
		/// </summary>
		string BaseOrderBy="Sanad";
		/// <summary>
		/// Id and name pair stored directly as a combo box item. ToString returns Name so the boxes
		/// display it, and handlers cast SelectedItem back to read Id. Index 0 of each box holds
		/// the plain "all" string instead, which is why the casts run only for indices above 0.
		/// </summary>
		struct ReportRow
		{
			public int Id;
			public string Name;
			public override string ToString()
			{
				return Name;
			}
		}
		/// <summary>
		/// مشخص می کند که فرم مربوط به چه نوع مالی است:دریافت / پرداخت
		/// </summary>
		public AllFinanceReportForm(DocTypes fm)
		{
			// InitializeComponent must run first, because every following line touches controls it
			// creates.
			InitializeComponent();
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			ValdaLor.Code.Utils.EditCheckedListCurrency(ref this.clbxColumns);
			btnPrint.Font=ValdaLor.Classes.ControlTools.GetSoftwareFont();
			tblSetting.Font=Utils.DisplayData.SoftwareFont;
			DocType=fm;
			
			// Relabels picker entries 2 and 8 for each document kind. GetFinanceFiled maps labels
			// to sort fields, so "بانک" sorts by Base_Banks.Name, while a label it does not list,
			// such as "تنخواهدار", gives no sort field.
			switch(DocType)
			{
				case DocTypes.Received:
					this.Text="گزارش اسناد دریافت";
					this.clbxColumns.Items[2]="بانک";
					this.clbxColumns.Items[8]="رمز پیگیری";
					break;
				case DocTypes.Pay:
					this.Text="گزارش اسناد پرداخت";
					this.clbxColumns.Items[2]="بانک";
					this.clbxColumns.Items[8]="شماره حساب";
					break;
				case DocTypes.Fund:
					this.Text="گزارش اسناد تنخواه";
					this.clbxColumns.Items[2]="تنخواهدار";
					this.clbxColumns.Items[8]="تاریخ دریافت/پرداخت";
					break;
				case DocTypes.Harvest:
					this.Text="گزارش اسناد برداشت از تنخواه";
					this.clbxColumns.Items[2]="تنخواهدار";
					this.clbxColumns.Items[8]="تاریخ دریافت";
					break;
				case DocTypes.Wage:
					this.Text="گزارش اسناد حقوق و مزایای کارکنان";
					this.clbxColumns.Items[2]="بانک";
					this.clbxColumns.Items[8]="تاریخ دریافت";
					break;
			}
			
			// Salary editions have no document types, so the type filter and report-type controls
			// are hidden. Entries 8 and 9 are removed by deleting index 8 twice, because the first
			// removal shifts entry 9 down. user_fill_sanad skips the same two row cells under the
			// same condition, which keeps row positions aligned with picker indices.
			if (Launcher2.SoftwareSetup.SelectedSoftware==ValdaLor.Classes.Constants.Softwares.Salary || Launcher2.SoftwareSetup.SelectedSoftware==ValdaLor.Classes.Constants.Softwares.SalaryPlus)
			{
				this.lbDocTypes.Enabled=this.lbDocTypes.Visible=false;
				this.cmbDocTypes.Enabled=this.cmbDocTypes.Visible=false;
				this.lbReportType.Enabled=this.lbReportType.Visible=false;
				this.cmbReportType.Enabled=this.cmbReportType.Visible=false;
				this.clbxColumns.Items.RemoveAt(8);
				this.clbxColumns.Items.RemoveAt(8);
			}
		}

		void AllFinanceReportForm_Load (object sender, System.EventArgs e)
		{
			// Index 0 is the custom range, which cmbSetDate_SelectedIndexChanged ignores, so the
			// one-month default set below stays in place.
			this.cmbSetDate.SelectedIndex=0;
			// PaperSize 1 selects A5 (index 1) and 2 selects A4 (index 0). Any other value leaves
			// no page size selected.
			if (Utils.DisplayData.PaperSize==1)
				this.cmbPageSetting.SelectedIndex=1;
			else if (Utils.DisplayData.PaperSize==2)
				this.cmbPageSetting.SelectedIndex=0;
			// Selecting index 0 also fires TSP1_SelectedIndexChanged, which enables every filter
			// for the document listing.
			this.cmbReportType.SelectedIndex=0;
			this.fromDateTime.Value=DateTime.Today.AddMonths(-1);
			this.toDateTime.Value=DateTime.Today;
			if (Utils.DisplayData.DateLanguage==1)
			{
				fromDateTime.UsePersianFormat=false;
				toDateTime.UsePersianFormat=false;
			}
			
			// All columns start checked. The order-by lists get every label except the row-number
			// entry at index 0, so order-by index i refers to picker entry i+1.
			for (int i=0; i<this.clbxColumns.Items.Count; i++)
			{
				clbxColumns.SetItemChecked(i,true);
				if (i!=0)
				{
					this.cmbOrderBy1.Items.Add(clbxColumns.Items[i]);
					this.cmbOrderBy2.Items.Add(clbxColumns.Items[i]);
				}
			}
			
			// The "all" entry sits at index 0 of both lists, and the filters treat index 0 as no
			// condition.
			this.cmbPersons.Items.Add("همه");
			this.cmbDocTypes.Items.Add("همه");
			
			Utils.OpenConnection();
			OleDbDataReader dr=new OleDbCommand(" select InnerID,Name from HR_Persons where ActiveInt=1 ",DatabaseHelper.MainConnection).ExecuteReader();
			while(dr.Read())
			{
				ReportRow ts=new ReportRow();
				ts.Id=(int)dr["InnerID"];
				ts.Name=dr["Name"].ToString();
				cmbPersons.Items.Add(ts);
			}
			dr.Close();
			
			// Document types load only outside Salary editions, matching the controls the
			// constructor hid.
			if (Launcher2.SoftwareSetup.SelectedSoftware!=ValdaLor.Classes.Constants.Softwares.Salary && Launcher2.SoftwareSetup.SelectedSoftware!=ValdaLor.Classes.Constants.Softwares.SalaryPlus)
			{
				dr=new OleDbCommand(" select InnerID,Name from Accnt_DocTypes where [ActiveInt]=1 ",DatabaseHelper.MainConnection).ExecuteReader();
				while(dr.Read())
				{
					ReportRow ts=new ReportRow();
					ts.Id=(int)dr["InnerID"];
					ts.Name=dr["Name"].ToString();
					lsDocTypes.Add(ts);
					cmbDocTypes.Items.Add(ts);
				}
				dr.Close();
			}
			// Saved sort and hidden-column settings are keyed by the form title, which the
			// constructor set per document kind, so each kind keeps its own settings.
			ValdaLor.Classes.CustomSort CSort=ValdaLor.Classes.CustomSort.Get(this.Text);
			List<ValdaLor.Classes.CustomShow> CustomShows=ValdaLor.Classes.CustomShow.GetList(this.Text);
			DatabaseHelper.MainConnection.Close();
			
			// Selecting the "all" person fires CmbPersonsSelectedIndexChanged, which opens its own
			// connection and fills the bank list. This is how cmbBanks first gets its items.
			cmbPersons.SelectedIndex=0;
			cmbDocTypes.SelectedIndex=0;
			SetSearchValues(CSort,CustomShows);
		}
		
		/// <summary>
		/// Restores the saved sort levels and hidden columns. Without a saved sort it uses order-by
		/// indices 1 and 2, both ascending, which are picker entry 2 (the bank or fund-holder
		/// label) and "تاریخ". Saved level names are looked up by text, so a name not in the list
		/// keeps the default index. Hidden columns are unchecked only when the saved sort has
		/// UseCustomShow set; with no saved sort every column stays checked as Load left it.
		/// </summary>
		void SetSearchValues(ValdaLor.Classes.CustomSort CSort,List<ValdaLor.Classes.CustomShow> CustomShows)
		{
			int index1=1;
			int index2=2;
			bool isAsc1=true;
			bool isAsc2=true;
			if (CSort!=null)
			{
				int index=this.cmbOrderBy1.Items.IndexOf(CSort.Level1Name);
				if (index>=0)
					index1=index;
				
				isAsc1=CSort.Level1Asc;
				
				index=this.cmbOrderBy2.Items.IndexOf(CSort.Level2Name);
				if (index>=0)
					index2=index;
				isAsc2=CSort.Level2Asc;
				
				if (CSort.UseCustomShow)
				{
					foreach (ValdaLor.Classes.CustomShow C in CustomShows)
					{
						index=this.clbxColumns.Items.IndexOf(C.ColumnNameFa);
						if (index>=0)
							clbxColumns.SetItemChecked(index,false);
					}
				}
			}
			// Assigning through Level1Asc and Level2Asc rather than the fields also refreshes the
			// arrow buttons.
			this.cmbOrderBy1.SelectedIndex=index1;
			Level1Asc=isAsc1;
			this.cmbOrderBy2.SelectedIndex=index2;
			Level2Asc=isAsc2;
		}

		/// <summary>
		/// Turns the two order-by choices into an SQL order by clause for user_fill_sanad. Each
		/// label is cut before its first " (", so "مبلغ سند (…)" becomes "مبلغ سند", and is then
		/// mapped through GetFinanceFiled. A label with no mapping yields "" and is left out. For
		/// example, level 1 "کد سند" descending and level 2 "مبلغ سند" ascending give " order by
		/// Sanad.Code desc ,Sanad.Mande". If neither label maps, the result is empty and the query
		/// stays unsorted.
		/// </summary>
		string BasicOrderBy()
		{
			string f1=cmbOrderBy1.Text;
			string f2=cmbOrderBy2.Text;
			
			int pos=f1.IndexOf(" (");
			// pos>0 rather than >=0, so a label that starts with " (" is never cut to an empty
			// string.
			if (pos>0)
				f1=f1.Substring(0,pos);
			pos=f2.IndexOf(" (");
			if (pos>0)
				f2=f2.Substring(0,pos);
			
			string p1=GetFinanceFiled(f1);
			string p2=GetFinanceFiled(f2);
			if ((p1=="")&&(p2==""))
				return "";
			
			string output=" order by ";
			if (p1!="")
			{
				output+=p1;
				if (!Level1Asc)
					output+=" desc ";
			}
			if ((p1!="")&&(p2!=""))
				output+=",";
			if (p2!="")
			{
				output+=p2;
				if (!Level2Asc)
					output+=" desc ";
			}
			return output;
		}
		
		void BtnPrint_Click(object sender, EventArgs e)
		{
			
			webBrowser.ShowPrintDialog();
			
		}
		
		void BtnPrintPreview_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPrintPreviewDialog();
		}
		
		void BtnPageSetup_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPageSetupDialog();
		}
		
		/// <summary>
		/// Index 0 lists documents, 1 sums per person, and any other index sums per document type.
		/// btnPrint and Ctrl+R reach the same handler.
		/// </summary>
		void BtnShow_Click(object sender, EventArgs e)
		{
			if (cmbReportType.SelectedIndex==0)
			{
				user_fill_sanad();
			}
			else if (cmbReportType.SelectedIndex==1)
			{
				user_fill_customer();
			}
			else 
			{
				user_fill_both();
			}
		}
		
		/// <summary>
		/// Builds the document listing. Each filter is an SQL fragment beginning with " and",
		/// appended after "where true=true" so that any combination, including none, stays valid.
		/// The ids come from ReportRow as integers. The title gains one part per filter and one
		/// line per date bound.
		/// </summary>
		void user_fill_sanad()
		{
			int selectedCount=clbxColumns.CheckedItems.Count;
			// With no column checked there is nothing to show, so it warns and returns before
			// touching the database.
			if (selectedCount==0)
			{
				ValdaLor.Controls.MessageBoxFa.Show(" ستونی را انتخاب کنید! ","خطا!",ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Information);
				return ;
			}
			
			// Kept nullable so the date condition and title lines are left out when a picker gives
			// no value.
			DateTime? FromDate=fromDateTime.Value;
			DateTime? ToDate=toDateTime.Value;
			ColumnName=new List<string>();
			data=new List<string[]>();

			//###Condition for Person
			string Con1="";
			string Con1Title="";
			
			// Index 0 means all persons. The try/catch leaves the condition empty if the item is
			// not a ReportRow.
			if (cmbPersons.SelectedIndex > 0)
			{
				try
				{
					ReportRow ts=(ReportRow)this.cmbPersons.SelectedItem;
					Con1=" and Sanad.PersonsInnerID=" + ts.Id.ToString() + " ";
					Con1Title=" تنخواهدار: "+ts.Name;
				}
				catch{}
			}
			
			//###Condition for Bank
			string Con2="";
			string Con2Title="";
			
			if (cmbBanks.SelectedIndex>0)
			{
				try
				{
					ReportRow b=(ReportRow)this.cmbBanks.SelectedItem;
					Con2=" and Sanad.BanksInnerID=" + b.Id.ToString() + " ";
					Con2Title=" بانک: "+b.Name;
				}
				catch{}
			}
			
			//###Condition for DocTypes
			string Con3="";
			string Con3Title="";
			// The document-type condition applies only outside Salary editions, where the type
			// list is filled.
			if (Launcher2.SoftwareSetup.SelectedSoftware!=ValdaLor.Classes.Constants.Softwares.Salary && Launcher2.SoftwareSetup.SelectedSoftware!=ValdaLor.Classes.Constants.Softwares.SalaryPlus && cmbDocTypes.SelectedIndex>0)
			{
				try
				{
					ReportRow dt=(ReportRow)this.cmbDocTypes.SelectedItem;
					Con3=" and sanad.DType=" + dt.Id.ToString() + " ";
					Con3Title=" نوع سند: "+dt.Name;
				}
				catch{}
			}
			string title=getTitle() + Con1Title + Con2Title + Con3Title;
			if (FromDate!=null)
				title+="<br>"+"از تاریخ: "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(FromDate.Value));
			if (ToDate!=null)
				title+="<br>"+"تا تاریخ: "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(ToDate.Value));
			// Footer row with a total label and a slot for the sum; the slot is filled at the end,
			// or the whole footer is dropped.
			string[] temp=new string[]{"جمع کل",""};
			
			// Naghd is true for A4 (index 0) and false for A5 (index 1), and is passed straight to
			// the HTML builder.
			bool Naghd=true;
			if (cmbPageSetting.SelectedIndex==1)
				Naghd=false;
			
			foreach (object item in clbxColumns.CheckedItems)
				ColumnName.Add(item.ToString());
			
			Utils.OpenConnection();
			// Left outer joins keep documents that have no bank, person, type or account, showing
			// empty names for them. GetDateCmd receives the date field and both bounds alongside
			// the text AndDateCmd produced for them.
			OleDbDataReader dr=Utils.GetDateCmd(" select " + SelectColumns() +
			                                    "  from Sanad " +
			                                    " left outer join Base_Banks on sanad.e_banksinnerid=base_banks.InnerID " +
			                                    " left outer join HR_Deliver on sanad.e_personsinnerid=HR_Deliver.InnerID " +
			                                    " left outer join Accnt_DocTypes on sanad.DType=Accnt_DocTypes.InnerID " +
			                                    " left outer join Base_AccountNumbers on sanad.e_bankAccountnumbersinnerid=base_accountnumbers.InnerID " +
			                                    " where true=true " + Con1 + Con2 + Con3 + Utils.AndDateCmd("Sanad.GDate",FromDate,ToDate) + " " + BasicOrderBy(),"Sanad.GDate",FromDate,ToDate).ExecuteReader();
			double sum=0;
			int counter=0;
			
			while(dr.Read())
			{
				counter++;
				int i=0;
				// Sized to the full picker and filled in picker order. Entry 1 is GDate with time,
				// 3 is TDate, 4 is GDate again as a date string, and the last entry is the amount.
				// In Salary editions the cells for entries 8 and 9 are skipped, matching their
				// removal in the constructor.
				string[] row=new string[clbxColumns.Items.Count];
				row[i++]=counter.ToString();
				row[i++]=PersianDateHelper.LocalizeDateTime(DateTime.Parse(dr["GDate"].ToString()));
				row[i++]=dr["DeliverName"].ToString();
				row[i++]=PersianDateHelper.LocalizeDate(DateTime.Parse(dr["TDate"].ToString()));
				row[i++]=PersianDateHelper.FormatDateString(DateTime.Parse(dr["GDate"].ToString()));
				row[i++]=dr["Code"].ToString();
				row[i++]=dr["Description"].ToString();
				row[i++]=dr["ManagementDescription"].ToString();
				
				if (Launcher2.SoftwareSetup.SelectedSoftware!=ValdaLor.Classes.Constants.Softwares.Salary && Launcher2.SoftwareSetup.SelectedSoftware!=ValdaLor.Classes.Constants.Softwares.SalaryPlus)
				{
					row[i++]=getDocTypeName(dr["IsSalary"].ToString());//حقوقی یا غیر حقوقی بودن سند
					row[i++]=dr["AccountNumber"].ToString();
				}
				
				row[i++]=dr["NumberOfBag"].ToString();
				row[i++]=dr["FolderCode"].ToString();
				row[i++]=Utils.ToNumberString(double.Parse(dr["Mande"].ToString()),true);
				
				// Copies only the checked cells. With entries 0, 5 and 12 checked, the row becomes
				// {counter, code, amount}, matching ColumnName built from CheckedItems in the same
				// order.
				int j=0;
				string[] temp1=new string[ColumnName.Count];
				for (int k=0;k<clbxColumns.Items.Count;k++)
				{
					if (clbxColumns.GetItemChecked(k))
					{
						temp1[j]=row[k];
						j++;
					}
				}
				data.Add(temp1);
				// The sum covers every returned row, whether or not the amount column is shown.
				sum+=double.Parse(dr["Mande"].ToString());
			}
			// The total appears only when the last entry, the amount, is checked along with at
			// least one other column. Otherwise the footer is passed as null.
			if (clbxColumns.GetItemChecked(clbxColumns.Items.Count-1)
			    && selectedCount>1)
				temp[1]=Utils.ToNumberString(sum,true);
			else
				temp=null;
			
			dr.Close();
			DatabaseHelper.MainConnection.Close();
			
			webBrowser.Refresh();
			webBrowser.DocumentText=ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title,ColumnName,data,temp,Naghd,null);
		}
		
		/// <summary>
		/// Sums amounts per person by grouping Sanad on person name and id, so two persons sharing
		/// a name still get separate rows. Only the person and bank filters and the date range
		/// apply; the column picker and sort choices are ignored. The three fixed columns are row
		/// number, name and amount, and the total footer is filled even when no rows match.
		/// </summary>
		void user_fill_customer()
		{
			ColumnName=new List<string>();
			data=new List<string[]>();
			DateTime? fromTime=fromDateTime.Value;
			DateTime? toTime=toDateTime.Value;
			
			//###Condition for Person
			string Con1="";
			string Con1Title="";
			
			if (cmbPersons.SelectedIndex > 0)
			{
				try
				{
					ReportRow ts=(ReportRow)this.cmbPersons.SelectedItem;
					Con1=" and Sanad.PersonsInnerID=" + ts.Id.ToString() + " ";
					Con1Title=" تنخواهدار: "+ts.Name;
				}
				catch{}
			}
			//###Condition for Bank
			string Con2="";
			string Con2Title="";
			
			if (cmbBanks.SelectedIndex>0)
			{
				try
				{
					ReportRow b=(ReportRow)this.cmbBanks.SelectedItem;
					Con2=" and Sanad.BanksInnerID=" + b.Id.ToString() + " ";
					Con2Title="    بانک: "+b.Name;
				}
				catch{}
			}
			
			bool Naghd=true;
			if (cmbPageSetting.SelectedIndex==1)
				Naghd=false;
			string title=getTitle() + " " + Con1Title + Con2Title;
			if (fromTime!=null)
				title+="<br>"+"از تاریخ: "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromTime.Value));
			if (toTime!=null)
				title+="<br>"+"تا تاریخ: "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toTime.Value));
			
			string[] temp=new string[]{"جمع کل",""};
			
			Utils.OpenConnection();
			// BaseOrderBy supplies the table name everywhere the query names the documents table.
			OleDbDataReader dr=Utils.GetDateCmd(string.Concat(new string[]{" select HR_Persons.Name as Name,sum(",BaseOrderBy,".Mande) as Mande from ",BaseOrderBy,
			                                    " left outer join HR_Persons on ",BaseOrderBy,".PersonsInnerID=HR_Persons.InnerID where true=true ",Con1,Con2,Utils.AndDateCmd(BaseOrderBy+".GDate",fromTime,toTime),
			                                    " group by HR_Persons.Name,",BaseOrderBy,".PersonsInnerID "}),BaseOrderBy+".GDate",fromTime,toTime).ExecuteReader();
			ColumnName.Add("ردیف");
			ColumnName.Add("حساب");
			ColumnName.Add("مبلغ ("+ValdaLor.Controls.CurrencyLabel.Currency+")");
			double sum=0;
			int counter=0;
			while(dr.Read())
			{
				counter++;
				string[] row=new string[3];
				row[0]=counter.ToString();
				row[1]=dr["Name"].ToString();
				row[2]=Utils.ToNumberString(double.Parse(dr["Mande"].ToString()),true);
				int j=0;
				string[] temp1=new string[ColumnName.Count];
				// The row already has exactly the three columns, so this copy keeps every cell.
				for (int k=0;k<3;k++)
				{
					temp1[j]=row[k];
					j++;
				}
				data.Add(temp1);
				sum+=double.Parse(dr["Mande"].ToString());
			}
			temp[1]=Utils.ToNumberString(sum,true);
			dr.Close();
			DatabaseHelper.MainConnection.Close();
			
			webBrowser.Refresh();
			webBrowser.DocumentText=ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title,ColumnName,data,temp,Naghd,null);
		}
		
		/// <summary>
		/// Same shape as user_fill_customer, but grouped by document type, with only the
		/// document-type filter and the date range applied.
		/// </summary>
		void user_fill_both()
		{
			ColumnName=new List<string>();
			data=new List<string[]>();
			DateTime? fromTime=fromDateTime.Value;
			DateTime? toTime=toDateTime.Value;
			
			//###Condition for DocTypes
			string Con1="";
			string Con1Title="";
			
			if (cmbDocTypes.SelectedIndex>0)
			{
				try
				{
					ReportRow dt=(ReportRow)this.cmbDocTypes.SelectedItem;
					Con1=" and Sanad.DType=" + dt.Id.ToString() + " ";
					Con1Title=" نوع سند: "+dt.Name;
				}
				catch{}
			}
			
			bool Naghd=true;
			if (cmbPageSetting.SelectedIndex==1)
				Naghd=false;
			string title=getTitle() + " " + Con1Title;
			if (fromTime!=null)
				title+="<br>"+"از تاریخ: "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromTime.Value));
			if (toTime!=null)
				title+="<br>"+"تا تاریخ: "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toTime.Value));
			
			string[] temp=new string[]{"جمع کل",""};
			
			Utils.OpenConnection();
			OleDbDataReader dr=Utils.GetDateCmd(" select Accnt_DocTypes.Name as Name,sum(" + BaseOrderBy + ".Mande) as Mande from " + BaseOrderBy +
			                                    " left outer join Accnt_DocTypes on " + BaseOrderBy + ".DType=Accnt_DocTypes.InnerID where true=true " + Con1 + Utils.AndDateCmd(BaseOrderBy+".GDate",fromTime,toTime) +
			                                    " group by Accnt_DocTypes.Name," + BaseOrderBy + ".DType ",BaseOrderBy+".GDate",fromTime,toTime).ExecuteReader();
			ColumnName.Add("ردیف");
			ColumnName.Add("نوع سند");
			ColumnName.Add("مبلغ ("+ValdaLor.Controls.CurrencyLabel.Currency+")");
			double sum=0;
			int counter=0;
			while(dr.Read())
			{
				counter++;
				string[] row=new string[3];
				row[0]=counter.ToString();
				row[1]=dr["Name"].ToString();
				row[2]=Utils.ToNumberString(double.Parse(dr["Mande"].ToString()),true);
				int j=0;
				string[] temp1=new string[ColumnName.Count];
				for (int k=0;k<3;k++)
				{
					temp1[j]=row[k];
					j++;
				}
				data.Add(temp1);
				sum+=double.Parse(dr["Mande"].ToString());
			}
			temp[1]=Utils.ToNumberString(sum,true);
			dr.Close();
			DatabaseHelper.MainConnection.Close();
			webBrowser.Refresh();
			webBrowser.DocumentText=ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title,ColumnName,data,temp,Naghd,null);
		}
		
		/// <summary>
		/// Exports ColumnName and data from the last shown report, so the file has the same visible
		/// columns and rows but no title or footer. The empty-document test comes first, and the ||
		/// stops before ColumnName is read.
		/// </summary>
		void BtnXLS_Click(object sender, EventArgs e)
		{
			if (webBrowser.DocumentText=="" || ColumnName.Count==0)
			{
				ValdaLor.Controls.MessageBoxFa.Show(" ابتدا گزارش را نمایش دهید! ","خطا!",ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Error);
				return ;
			}
			if (SaveFileDialog.ShowDialog()==DialogResult.OK)
			{
				ValdaLor.Code.Utils.ExportExcel(SaveFileDialog.FileName,ColumnName,data);
			}
		}
		
		/// <summary>
		/// Hands over the browser itself, unlike the Excel export, which works from the stored
		/// lists.
		/// </summary>
		void BtnPDF_Click(object sender, EventArgs e)
		{
			if (webBrowser.DocumentText=="")
			{
				ValdaLor.Controls.MessageBoxFa.Show(" ابتدا گزارش را نمایش دهید! ","خطا!",ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Error);
				return ;
			}
			ValdaLor.Code.Utils.ExportPdf(webBrowser);
		}
		
		/// <summary>
		/// Index 0 is the custom range and keeps whatever the pickers hold. Any other preset lets
		/// Utils.SetDates fill both bounds from the selected index, starting from today.
		/// </summary>
		void cmbSetDate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbSetDate.SelectedIndex>0)
			{
				DateTime? a=DateTime.Today;
				DateTime? b=DateTime.Today;
				ValdaLor.Code.Utils.SetDates(cmbSetDate.SelectedIndex,ref a,ref b);
				fromDateTime.Value=a;
				toDateTime.Value=b;
			}
		}
		/// <summary>
		/// Enables controls to match the report type. The listing uses every filter plus the column
		/// and sort panel, the per-person sum uses only the person and bank filters, and the
		/// per-type sum uses only the type filter. The panel is disabled for both sums because
		/// their columns are fixed.
		/// </summary>
		void TSP1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbReportType.SelectedIndex == 0)
			{
				cmbBanks.Enabled=cmbPersons.Enabled=true;
				cmbDocTypes.Enabled=true;
				
				SplitContainer_Report.Panel1.Enabled=true;
			}
			else if (cmbReportType.SelectedIndex==1)
			{
				cmbBanks.Enabled=cmbPersons.Enabled=true;
				cmbDocTypes.Enabled=false;
				SplitContainer_Report.Panel1.Enabled=false;
			}
			else 
			{
				cmbBanks.Enabled=cmbPersons.Enabled=false;
				cmbDocTypes.Enabled=true;
				SplitContainer_Report.Panel1.Enabled=false;
			}
		}

		/// <summary>
		/// Collapses or restores the column and sort panel, flipping the arrow image to point the
		/// way the next click will move it.
		/// </summary>
		void HideToolStripClick(object sender, System.EventArgs e)
		{
			if (this.SplitContainer_Report.Panel1Collapsed)
			{
				SplitContainer_Report.Panel1Collapsed=false;
				this.SplitContainer_Report.Panel1.Show();
				btnSplitContainer.Image=TelnoVik.Properties.Resources.Right_1_16;
			}
			
			else
			{
				SplitContainer_Report.Panel1Collapsed=true;
				this.SplitContainer_Report.Panel1.Hide();
				btnSplitContainer.Image=TelnoVik.Properties.Resources.Left_1_16;
			}
		}
		
		/// <summary>
		/// Turns the IsSalary field's text into a label. "True" and "False", the text forms of a
		/// boolean, map to the salary and non-salary labels, the automation text passes through
		/// unchanged, and anything else gives "".
		/// </summary>
		string getDocTypeName(string str)
		{
			if (str=="False")
				return "غیر حقوقی";
			if (str=="True")
				return "حقوقی";
			if (str=="اتوماسیون")
				return "اتوماسیون";
			return "";
		}
		
		/// <summary>
		/// Heading for the report title per document kind; a kind not listed gives "".
		/// </summary>
		string getTitle()
		{
			string output="";
			switch (DocType)
			{
				case DocTypes.Received:
					output=" اسناد دریافت ";
					break;
				case DocTypes.Pay:
					output=" اسناد پرداخت ";
					break;
				case DocTypes.Fund:
					output=" اسناد تنخواه ";
					break;
				case DocTypes.Harvest:
					output=" اسناد برداشت از تنخواه ";
					break;
				case DocTypes.Wage:
					output=" اسناد حقوق و مزایای کارکنان ";
					break;
			}
			return output;
		}
		
		/// <summary>
		/// Field list for the document listing. The salary variant aliases IncomeDate as TDate and
		/// PayDate as GDate and supplies constant blanks for fields those editions lack, so
		/// user_fill_sanad reads the same column names in both cases.
		/// </summary>
		string SelectColumns()
		{
			string output=string.Concat(new string[]{" ",BaseOrderBy,".Code,",BaseOrderBy,".TDate,",BaseOrderBy,".GDate,",BaseOrderBy,".Description,",
				BaseOrderBy,".Mande,",BaseOrderBy,".ManagementDescription,",BaseOrderBy,".NumberOfBag,",BaseOrderBy,".BankAccountNumber,",
				BaseOrderBy,".FolderCode,Accnt_DocTypes.Name as DocTypeName,Base_AccountNumbers.AccountNumber,",BaseOrderBy,".IsSalary,",
				BaseOrderBy,".IsAutomation,Sanad.DType,Base_Banks.Name as BankName,hr_deliver.Name as DeliverName "});
			
			if (Launcher2.SoftwareSetup.SelectedSoftware==ValdaLor.Classes.Constants.Softwares.Salary || Launcher2.SoftwareSetup.SelectedSoftware==ValdaLor.Classes.Constants.Softwares.SalaryPlus)
			{
				output=string.Concat(new string[]{" ",BaseOrderBy,".DType, ",BaseOrderBy,".Code, ",BaseOrderBy,".IncomeDate as TDate, ",BaseOrderBy,".PayDate as GDate, ",
					BaseOrderBy,".Description,",BaseOrderBy,".Mande,'' as ManagementDescription,0 as NumberOfBag, '' as BankAccountNumber,",
					BaseOrderBy,".FolderCode, WageSheets.Name as DocTypeName,'' as AccountNumber, ",
					BaseOrderBy,".NDType as IsSalary, 0 as IsAutomation,HR_Persons.Name as DeliverName "});
			}
			
			return output;
		}

		/// <summary>
		/// Rebuilds the bank list for the chosen person. With a specific person, only banks that
		/// appear on that person's Sanad rows are listed; with "all" at index 0, every active bank
		/// is listed. Each rebuild resets the bank choice to "all", so a bank filter never survives
		/// a change of person.
		/// </summary>
		void CmbPersonsSelectedIndexChanged(object sender, EventArgs e)
		{
			string Con="";
			if (cmbPersons.SelectedIndex>0)
			{
				try
				{
					ReportRow ts=(ReportRow)cmbPersons.SelectedItem;
					Con=" and InnerID in (select BanksInnerID from Sanad where PersonsInnerID=" + ts.Id.ToString() + ") ";
				}
				catch{}
			}
			
			cmbBanks.Items.Clear();
			cmbBanks.Items.Add("همه");
			Utils.OpenConnection();
			OleDbDataReader dr=new OleDbCommand(" select InnerID,Name,Mobile from Base_Banks where [ActiveInt]=1 " + Con + " order by Name ",DatabaseHelper.MainConnection).ExecuteReader();
			while(dr.Read())
			{
				ReportRow b=new ReportRow();
				b.Id=(int)dr["InnerID"];
				b.Name=dr["Name"].ToString();
				// When ShowMobile is 2 and a mobile number exists, it is appended to the display
				// name as "name - mobile"; the Id used for filtering is unchanged.
				if (Utils.DisplayData.ShowMobile==2 && dr["Mobile"].ToString()!="")
					b.Name=b.Name + " - " + dr["Mobile"].ToString();
				lsBanks.Add(b);
				cmbBanks.Items.Add(b);
			}
			dr.Close();
			DatabaseHelper.MainConnection.Close();
			cmbBanks.SelectedIndex=0;
		}
		
		/// <summary>
		/// KeyPreview is set, so these Ctrl shortcuts reach the form whichever control has focus.
		/// Ctrl+R shows the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports Excel and Ctrl+T
		/// exports PDF.
		/// </summary>
		void KeyEventReport(object sender, KeyEventArgs e)
		{
			if ((e.Control) && (e.KeyCode==Keys.R))
			{
				BtnShow_Click(sender,e);
			}
			else if ((e.Control) && (e.KeyCode==Keys.P))
			{
				webBrowser.ShowPrintDialog();
			}
			else if ((e.Control) && (e.KeyCode==Keys.Q))
			{
				this.webBrowser.ShowPrintPreviewDialog();
			}
			else if ((e.Control) && (e.KeyCode==Keys.X))
			{
				BtnXLS_Click(sender,e);
			}
			else if ((e.Control) && (e.KeyCode==Keys.T))
			{
				BtnPDF_Click(sender,e);
			}
		}

		/// <summary>
		/// Shows or hides the filter strip and swaps the arrow image to match.
		/// </summary>
		void BtnFixToolStripClick(object sender, System.EventArgs e)
		{
			if (this.toolStrip_Setting_Report.Visible)
			{
				this.toolStrip_Setting_Report.Visible=false;
				this.btnFix.Image=TelnoVik.Properties.Resources.down_1_16;
			}
			else
			{
				this.toolStrip_Setting_Report.Visible=true;
				this.btnFix.Image=TelnoVik.Properties.Resources.up_1_16;
			}
		}
		void TSB_SelectAll_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<clbxColumns.Items.Count;i++)
			{
				clbxColumns.SetItemChecked(i,true);
			}
		}
		void TSB_DeselectAll_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<clbxColumns.Items.Count;i++)
			{
				clbxColumns.SetItemChecked(i,false);
			}
		}
		/// <summary>
		/// Restores the saved column visibility by checking everything and then unchecking the
		/// saved hidden columns. Unlike SetSearchValues, it does not consult UseCustomShow.
		/// </summary>
		void TSB_Default_Click(object sender, System.EventArgs e)
		{
			List<ValdaLor.Classes.CustomShow> CustomShows=ValdaLor.Classes.CustomShow.GetList(this.Text);
			for (int i=0;i<clbxColumns.Items.Count;i++)
			{
				clbxColumns.SetItemChecked(i,true);
			}
			foreach (ValdaLor.Classes.CustomShow C in CustomShows)
			{
				int index=this.clbxColumns.Items.IndexOf(C.ColumnNameFa);
				if (index>=0)
					clbxColumns.SetItemChecked(index,false);
			}
		}
		void BtnAsc1Click(object sender, System.EventArgs e)
		{
			Level1Asc=!Level1Asc;
		}
		void BtnAsc2Click(object sender, System.EventArgs e)
		{
			Level2Asc=!Level2Asc;
		}
		/// <summary>
		/// Stores the current sort levels and hidden columns under the form title. It updates the
		/// existing saved sort when there is one; otherwise it inserts a new one and takes the
		/// returned ID. UseCustomShow is always set here, so the next Load applies the
		/// hidden-column list. The list holds unchecked entries only and is handed to InsertGroup
		/// as a whole for this title.
		/// </summary>
		void ToolStripButtonSaveClick(object sender, System.EventArgs e)
		{
			ValdaLor.Classes.CustomSort CSort=ValdaLor.Classes.CustomSort.Get(this.Text);
			ValdaLor.Classes.CustomSort CS=new ValdaLor.Classes.CustomSort(0,this.Text);
			CS.Level1Name=cmbOrderBy1.Text;
			CS.Level1Asc=Level1Asc;
			CS.Level2Name=cmbOrderBy2.Text;
			CS.Level2Asc=Level2Asc;
			CS.UseCustomShow=true;
			
			if (CSort==null)
			{
				CS.ID=ValdaLor.Classes.CustomSort.Insert(CS);
			}
			else
			{
				CS.ID=CSort.ID;
				ValdaLor.Classes.CustomSort.Update(CS);
			}
			
			List<ValdaLor.Classes.CustomShow> CSList=new List<ValdaLor.Classes.CustomShow>();
			for (int i=0;i<clbxColumns.Items.Count;i++)
			{
				if (!clbxColumns.GetItemChecked(i))
				{
					ValdaLor.Classes.CustomShow C=new ValdaLor.Classes.CustomShow();
					C.FormName=this.Text;
					C.ColumnNameFa=(string)clbxColumns.Items[i];
					CSList.Add(C);
				}
			}
			ValdaLor.Classes.CustomShow.InsertGroup(this.Text,CSList);
			ValdaLor.Controls.MessageBoxFa.Show(" تنظیمات ذخیره شد. ","پیغام",ValdaLor.Controls.MessageBoxFaButtons.OK,ValdaLor.Controls.MessageBoxFaIcon.Information);
		}
		
		/// <summary>
		/// Maps a picker label to the SQL field used for sorting; any label not listed maps to "".
		/// Several labels share a field: "تاریخ سند" and "تاریخ دریافت/پرداخت" both give
		/// Sanad.GDate, and "کد سند" and Salary.GLCodeName both give Sanad.Code.
		/// </summary>
		public static string GetFinanceFiled(string name)
		{
			string output="";
			switch(name)
			{
				case "کد سند":
					output="Sanad.Code";
					break;
				case "بانک":
					output="Base_Banks.Name";
					break;
				case "حسابدار":
					output="HR_Deliver.Name";
					break;
				case "تاریخ سند":
					output="Sanad.GDate";
					break;
				case "تاریخ":
					output="Sanad.TDate";
					break;
				case "شرح سند":
					output="Sanad.Description";
					break;
				case "مبلغ سند":
					output="Sanad.Mande";
					break;
				case "پیگیری مدیریت":
					output="Sanad.ManagementDescription";
					break;
				case "پیگیری مالی":
					output="Sanad.NumberOfBag";
					break;
				case "شماره حساب":
					output="Sanad.BankAccountNumber";
					break;
				case Salary.GLCodeName:
					output="Sanad.Code";
					break;
				case "تاریخ دریافت/پرداخت":
					output="Sanad.GDate";
					break;
				case "حقوقی/غیرحقوقی":
					output="Sanad.IsSalary";
					break;
				case "شماره بایگانی":
					output="Sanad.FolderCode";
					break;
			}
			return output;
		}
		
		/// <summary>
		/// Disposes the designer's component container (which holds the tooltip) before the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates and lays out the controls and wires every event handler used above. The
		/// clbxColumns entry order set here is the index order that the constructor, the row
		/// filling and the footer check rely on, with the amount entry last.
		/// </summary>
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(AllFinanceReportForm));
			this.btnPageSetup=new System.Windows.Forms.ToolStripButton();
			this.btnPrintPreview=new System.Windows.Forms.ToolStripButton();
			this.tsbPrint=new System.Windows.Forms.ToolStripButton();
			this.toolStrip1=new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1=new System.Windows.Forms.ToolStripSeparator();
			this.cmbPageSetting=new System.Windows.Forms.ToolStripComboBox();
			this.tsbShow=new System.Windows.Forms.ToolStripButton();
			this.btnXLS=new System.Windows.Forms.ToolStripButton();
			this.btnPDF=new System.Windows.Forms.ToolStripButton();
			this.btnFix=new System.Windows.Forms.ToolStripButton();
			this.SplitContainer_Report=new System.Windows.Forms.SplitContainer();
			this.grpSort=new System.Windows.Forms.GroupBox();
			this.tblSetting=new System.Windows.Forms.TableLayoutPanel();
			this.btnAsc2=new System.Windows.Forms.Button();
			this.cmbOrderBy1=new System.Windows.Forms.ComboBox();
			this.cmbOrderBy2=new System.Windows.Forms.ComboBox();
			this.btnAsc1=new System.Windows.Forms.Button();
			this.lbOrderBy=new System.Windows.Forms.Label();
			this.lbSortType=new System.Windows.Forms.Label();
			this.btnPrint=new System.Windows.Forms.Button();
			this.statusStrip1=new System.Windows.Forms.StatusStrip();
			this.tsbSelectAll=new System.Windows.Forms.ToolStripButton();
			this.tsbDeselectAll=new System.Windows.Forms.ToolStripButton();
			this.tsbDefault=new System.Windows.Forms.ToolStripButton();
			this.tsbSave=new System.Windows.Forms.ToolStripButton();
			this.webBrowser=new System.Windows.Forms.WebBrowser();
			this.SaveFileDialog=new System.Windows.Forms.SaveFileDialog();
			this.toolStrip_Setting_Report=new System.Windows.Forms.ToolStrip();
			this.btnSplitContainer=new System.Windows.Forms.ToolStripButton();
			this.lbReportType=new System.Windows.Forms.ToolStripLabel();
			this.cmbReportType=new System.Windows.Forms.ToolStripComboBox();
			this.lbPersons=new System.Windows.Forms.ToolStripLabel();
			this.cmbPersons=new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.lbBanks=new System.Windows.Forms.ToolStripLabel();
			this.cmbBanks=new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.lbDocTypes=new System.Windows.Forms.ToolStripLabel();
			this.cmbDocTypes=new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.lbFromDate=new System.Windows.Forms.ToolStripLabel();
			this.fromDateTime=new ValdaLor.ToolStripEasyDateTime();
			this.lbToDate=new System.Windows.Forms.ToolStripLabel();
			this.toDateTime=new ValdaLor.ToolStripEasyDateTime();
			this.lbSetDate=new System.Windows.Forms.ToolStripLabel();
			this.cmbSetDate=new System.Windows.Forms.ToolStripComboBox();
			this.ToolTip=new System.Windows.Forms.ToolTip(this.components);
			this.clbxColumns=new System.Windows.Forms.CheckedListBox();
			this.toolStrip1.SuspendLayout();
			this.SplitContainer_Report.Panel1.SuspendLayout();
			this.SplitContainer_Report.Panel2.SuspendLayout();
			this.SplitContainer_Report.SuspendLayout();
			this.grpSort.SuspendLayout();
			this.tblSetting.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStrip_Setting_Report.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnPageSetup
			// 
			this.btnPageSetup.Image=TelnoVik.Properties.Resources.PrintSetup_16;
			this.btnPageSetup.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.btnPageSetup.Name="btnPageSetup";
			this.btnPageSetup.Size=new System.Drawing.Size(101,22);
			this.btnPageSetup.Text="تنظیمات صفحه";
			this.btnPageSetup.Click+=new System.EventHandler(this.BtnPageSetup_Click);
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.Image=TelnoVik.Properties.Resources.PrintPreview_16;
			this.btnPrintPreview.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.btnPrintPreview.Name="btnPrintPreview";
			this.btnPrintPreview.Size=new System.Drawing.Size(87,22);
			this.btnPrintPreview.Text="پیش نمایش";
			this.btnPrintPreview.ToolTipText="پیش نمایش (Ctrl+Q)";
			this.btnPrintPreview.Click+=new System.EventHandler(this.BtnPrintPreview_Click);
			// 
			// tsbPrint
			// 
			this.tsbPrint.Image=TelnoVik.Properties.Resources.Print_16;
			this.tsbPrint.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.tsbPrint.Name="tsbPrint";
			this.tsbPrint.Size=new System.Drawing.Size(49,22);
			this.tsbPrint.Text="چاپ";
			this.tsbPrint.ToolTipText="چاپ (Ctrl+P)";
			this.tsbPrint.Click+=new System.EventHandler(this.BtnPrint_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                               	this.tsbPrint,
			                               	this.btnPrintPreview,
			                               	this.btnPageSetup,
			                               	this.toolStripSeparator1,
			                               	this.cmbPageSetting,
			                               	this.tsbShow,
			                               	this.btnXLS,
			                               	this.btnPDF,
			                               	this.btnFix});
			this.toolStrip1.Location=new System.Drawing.Point(0,0);
			this.toolStrip1.Name="toolStrip1";
			this.toolStrip1.Size=new System.Drawing.Size(1234,25);
			this.toolStrip1.TabIndex=7;
			this.toolStrip1.Text="toolStrip1";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name="toolStripSeparator1";
			this.toolStripSeparator1.Size=new System.Drawing.Size(6,25);
			// 
			// cmbPageSetting
			// 
			this.cmbPageSetting.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPageSetting.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.cmbPageSetting.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.cmbPageSetting.Items.AddRange(new object[] {
			                                   	"A4",
			                                   	"A5"});
			this.cmbPageSetting.Name="cmbPageSetting";
			this.cmbPageSetting.Size=new System.Drawing.Size(75,25);
			// 
			// tsbShow
			// 
			this.tsbShow.Image=TelnoVik.Properties.Resources.Report_16;
			this.tsbShow.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.tsbShow.Name="tsbShow";
			this.tsbShow.Size=new System.Drawing.Size(60,22);
			this.tsbShow.Text="نمایش";
			this.tsbShow.ToolTipText="نمایش گزارش (Ctrl+R)";
			this.tsbShow.Click+=new System.EventHandler(this.BtnShow_Click);
			// 
			// btnXLS
			// 
			this.btnXLS.Image=TelnoVik.Properties.Resources.Excel_16;
			this.btnXLS.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.btnXLS.Name="btnXLS";
			this.btnXLS.Size=new System.Drawing.Size(102,22);
			this.btnXLS.Text="خروجی اکسل";
			this.btnXLS.ToolTipText="خروجی اکسل (Ctrl+X)";
			this.btnXLS.Click+=new System.EventHandler(this.BtnXLS_Click);
			// 
			// btnPDF
			// 
			this.btnPDF.Image=TelnoVik.Properties.Resources.Pdf_16;
			this.btnPDF.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.btnPDF.Name="btnPDF";
			this.btnPDF.Size=new System.Drawing.Size(92,22);
			this.btnPDF.Text="خروجی PDF";
			this.btnPDF.ToolTipText="خروجی PDF (Ctrl+T)";
			this.btnPDF.Click+=new System.EventHandler(this.BtnPDF_Click);
			// 
			// btnFix
			// 
			this.btnFix.Alignment=System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnFix.DisplayStyle=System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFix.Image=TelnoVik.Properties.Resources.up_1_16;
			this.btnFix.ImageScaling=System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnFix.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.btnFix.Name="btnFix";
			this.btnFix.Size=new System.Drawing.Size(23,22);
			this.btnFix.Click+=new System.EventHandler(this.BtnFixToolStripClick);
			// 
			// SplitContainer_Report
			// 
			this.SplitContainer_Report.Dock=System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer_Report.FixedPanel=System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainer_Report.Location=new System.Drawing.Point(0,50);
			this.SplitContainer_Report.Name="SplitContainer_Report";
			// 
			// SplitContainer_Report.Panel1
			// 
			this.SplitContainer_Report.Panel1.Controls.Add(this.clbxColumns);
			this.SplitContainer_Report.Panel1.Controls.Add(this.grpSort);
			this.SplitContainer_Report.Panel1.Controls.Add(this.btnPrint);
			this.SplitContainer_Report.Panel1.Controls.Add(this.statusStrip1);
			this.SplitContainer_Report.Panel1.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
			// 
			// SplitContainer_Report.Panel2
			// 
			this.SplitContainer_Report.Panel2.Controls.Add(this.webBrowser);
			this.SplitContainer_Report.Panel2.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
			this.SplitContainer_Report.Size=new System.Drawing.Size(1234,361);
			this.SplitContainer_Report.SplitterDistance=200;
			this.SplitContainer_Report.TabIndex=10;
			// 
			// grpSort
			// 
			this.grpSort.AutoSize=true;
			this.grpSort.Controls.Add(this.tblSetting);
			this.grpSort.Dock=System.Windows.Forms.DockStyle.Top;
			this.grpSort.Location=new System.Drawing.Point(0,60);
			this.grpSort.Name="grpSort";
			this.grpSort.Size=new System.Drawing.Size(200,111);
			this.grpSort.TabIndex=31;
			this.grpSort.TabStop=false;
			this.grpSort.Text="مرتب سازی";
			// 
			// tblSetting
			// 
			this.tblSetting.AutoSize=true;
			this.tblSetting.ColumnCount=2;
			this.tblSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,100F));
			this.tblSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,50F));
			this.tblSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,20F));
			this.tblSetting.Controls.Add(this.btnAsc2,1,2);
			this.tblSetting.Controls.Add(this.cmbOrderBy1,0,1);
			this.tblSetting.Controls.Add(this.cmbOrderBy2,0,2);
			this.tblSetting.Controls.Add(this.btnAsc1,1,1);
			this.tblSetting.Controls.Add(this.lbOrderBy,0,0);
			this.tblSetting.Controls.Add(this.lbSortType,1,0);
			this.tblSetting.Dock=System.Windows.Forms.DockStyle.Fill;
			this.tblSetting.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(178)));
			this.tblSetting.Location=new System.Drawing.Point(3,17);
			this.tblSetting.Margin=new System.Windows.Forms.Padding(1);
			this.tblSetting.Name="tblSetting";
			this.tblSetting.Padding=new System.Windows.Forms.Padding(0,3,0,3);
			this.tblSetting.RowCount=3;
			this.tblSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,25F));
			this.tblSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,30F));
			this.tblSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,30F));
			this.tblSetting.Size=new System.Drawing.Size(194,91);
			this.tblSetting.TabIndex=23;
			// 
			// btnAsc2
			// 
			this.btnAsc2.Dock=System.Windows.Forms.DockStyle.Fill;
			this.btnAsc2.Image=TelnoVik.Properties.Resources.up_1_16;
			this.btnAsc2.Location=new System.Drawing.Point(1,59);
			this.btnAsc2.Margin=new System.Windows.Forms.Padding(1);
			this.btnAsc2.Name="btnAsc2";
			this.btnAsc2.Size=new System.Drawing.Size(48,28);
			this.btnAsc2.TabIndex=32;
			this.btnAsc2.UseVisualStyleBackColor=true;
			this.btnAsc2.Click+=new System.EventHandler(this.BtnAsc2Click);
			// 
			// cmbOrderBy1
			// 
			this.cmbOrderBy1.Dock=System.Windows.Forms.DockStyle.Fill;
			this.cmbOrderBy1.DropDownHeight=300;
			this.cmbOrderBy1.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrderBy1.DropDownWidth=142;
			this.cmbOrderBy1.FormattingEnabled=true;
			this.cmbOrderBy1.IntegralHeight=false;
			this.cmbOrderBy1.Location=new System.Drawing.Point(51,29);
			this.cmbOrderBy1.Margin=new System.Windows.Forms.Padding(1);
			this.cmbOrderBy1.Name="cmbOrderBy1";
			this.cmbOrderBy1.Size=new System.Drawing.Size(142,22);
			this.cmbOrderBy1.TabIndex=30;
			// 
			// cmbOrderBy2
			// 
			this.cmbOrderBy2.Dock=System.Windows.Forms.DockStyle.Fill;
			this.cmbOrderBy2.DropDownHeight=300;
			this.cmbOrderBy2.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrderBy2.FormattingEnabled=true;
			this.cmbOrderBy2.IntegralHeight=false;
			this.cmbOrderBy2.Location=new System.Drawing.Point(51,59);
			this.cmbOrderBy2.Margin=new System.Windows.Forms.Padding(1);
			this.cmbOrderBy2.Name="cmbOrderBy2";
			this.cmbOrderBy2.Size=new System.Drawing.Size(142,22);
			this.cmbOrderBy2.TabIndex=29;
			// 
			// btnAsc1
			// 
			this.btnAsc1.Dock=System.Windows.Forms.DockStyle.Fill;
			this.btnAsc1.Image=TelnoVik.Properties.Resources.up_1_16;
			this.btnAsc1.Location=new System.Drawing.Point(1,29);
			this.btnAsc1.Margin=new System.Windows.Forms.Padding(1);
			this.btnAsc1.Name="btnAsc1";
			this.btnAsc1.Size=new System.Drawing.Size(48,28);
			this.btnAsc1.TabIndex=31;
			this.btnAsc1.UseVisualStyleBackColor=true;
			this.btnAsc1.Click+=new System.EventHandler(this.BtnAsc1Click);
			// 
			// lbOrderBy
			// 
			this.lbOrderBy.Dock=System.Windows.Forms.DockStyle.Fill;
			this.lbOrderBy.Location=new System.Drawing.Point(53,3);
			this.lbOrderBy.Name="lbOrderBy";
			this.lbOrderBy.Size=new System.Drawing.Size(138,25);
			this.lbOrderBy.TabIndex=34;
			this.lbOrderBy.Text="ترتیب";
			this.lbOrderBy.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSortType
			// 
			this.lbSortType.AutoSize=true;
			this.lbSortType.Dock=System.Windows.Forms.DockStyle.Fill;
			this.lbSortType.Location=new System.Drawing.Point(1,4);
			this.lbSortType.Margin=new System.Windows.Forms.Padding(1);
			this.lbSortType.Name="lbSortType";
			this.lbSortType.Size=new System.Drawing.Size(48,23);
			this.lbSortType.TabIndex=35;
			this.lbSortType.Text="نوع";
			this.lbSortType.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrint
			// 
			this.btnPrint.Dock=System.Windows.Forms.DockStyle.Top;
			this.btnPrint.Image=TelnoVik.Properties.Resources.Report_48;
			this.btnPrint.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrint.Location=new System.Drawing.Point(0,0);
			this.btnPrint.Name="btnPrint";
			this.btnPrint.Size=new System.Drawing.Size(200,60);
			this.btnPrint.TabIndex=24;
			this.btnPrint.Text="نمایش گزارش";
			this.btnPrint.UseVisualStyleBackColor=true;
			this.btnPrint.Click+=new System.EventHandler(this.BtnShow_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                                 	this.tsbSelectAll,
			                                 	this.tsbDeselectAll,
			                                 	this.tsbDefault,
			                                 	this.tsbSave});
			this.statusStrip1.Location=new System.Drawing.Point(0,339);
			this.statusStrip1.Name="statusStrip1";
			this.statusStrip1.ShowItemToolTips=true;
			this.statusStrip1.Size=new System.Drawing.Size(200,22);
			this.statusStrip1.TabIndex=20;
			this.statusStrip1.Text="statusStrip1";
			// 
			// tsbSelectAll
			// 
			this.tsbSelectAll.DisplayStyle=System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSelectAll.Image=TelnoVik.Properties.Resources.SelectAll_16;
			this.tsbSelectAll.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.tsbSelectAll.Name="tsbSelectAll";
			this.tsbSelectAll.Size=new System.Drawing.Size(23,20);
			this.tsbSelectAll.ToolTipText="انتخاب همه";
			this.tsbSelectAll.Click+=new System.EventHandler(this.TSB_SelectAll_Click);
			// 
			// tsbDeselectAll
			// 
			this.tsbDeselectAll.DisplayStyle=System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbDeselectAll.Image=TelnoVik.Properties.Resources.DeselectAll_16;
			this.tsbDeselectAll.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.tsbDeselectAll.Name="tsbDeselectAll";
			this.tsbDeselectAll.Size=new System.Drawing.Size(23,20);
			this.tsbDeselectAll.ToolTipText="حذف انتخاب همه";
			this.tsbDeselectAll.Click+=new System.EventHandler(this.TSB_DeselectAll_Click);
			// 
			// tsbDefault
			// 
			this.tsbDefault.DisplayStyle=System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbDefault.Image=TelnoVik.Properties.Resources.SelectDefault_16;
			this.tsbDefault.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.tsbDefault.Name="tsbDefault";
			this.tsbDefault.Size=new System.Drawing.Size(23,20);
			this.tsbDefault.ToolTipText="پیش فرض";
			this.tsbDefault.Click+=new System.EventHandler(this.TSB_Default_Click);
			// 
			// tsbSave
			// 
			this.tsbSave.Alignment=System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbSave.DisplayStyle=System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSave.Image=TelnoVik.Properties.Resources.Save_16;
			this.tsbSave.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.tsbSave.Name="tsbSave";
			this.tsbSave.Size=new System.Drawing.Size(23,20);
			this.tsbSave.ToolTipText="ذخیره تنظیمات";
			this.tsbSave.Click+=new System.EventHandler(this.ToolStripButtonSaveClick);
			// 
			// webBrowser
			// 
			this.webBrowser.Dock=System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location=new System.Drawing.Point(0,0);
			this.webBrowser.MinimumSize=new System.Drawing.Size(20,20);
			this.webBrowser.Name="webBrowser";
			this.webBrowser.Size=new System.Drawing.Size(1030,361);
			this.webBrowser.TabIndex=9;
			// 
			// SaveFileDialog
			// 
			this.SaveFileDialog.FileName="Report";
			this.SaveFileDialog.Filter="Excel Files|*.xls";
			// 
			// toolStrip_Setting_Report
			// 
			this.toolStrip_Setting_Report.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.toolStrip_Setting_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                                             	this.btnSplitContainer,
			                                             	this.lbReportType,
			                                             	this.cmbReportType,
			                                             	this.lbPersons,
			                                             	this.cmbPersons,
			                                             	this.lbBanks,
			                                             	this.cmbBanks,
			                                             	this.lbDocTypes,
			                                             	this.cmbDocTypes,
			                                             	this.lbFromDate,
			                                             	this.fromDateTime,
			                                             	this.lbToDate,
			                                             	this.toDateTime,
			                                             	this.lbSetDate,
			                                             	this.cmbSetDate});
			this.toolStrip_Setting_Report.Location=new System.Drawing.Point(0,25);
			this.toolStrip_Setting_Report.Name="toolStrip_Setting_Report";
			this.toolStrip_Setting_Report.Size=new System.Drawing.Size(1234,25);
			this.toolStrip_Setting_Report.TabIndex=11;
			this.toolStrip_Setting_Report.Text="toolStrip_Setting_Report";
			// 
			// btnSplitContainer
			// 
			this.btnSplitContainer.DisplayStyle=System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSplitContainer.Image=TelnoVik.Properties.Resources.Right_1_16;
			this.btnSplitContainer.ImageTransparentColor=System.Drawing.Color.Magenta;
			this.btnSplitContainer.Name="btnSplitContainer";
			this.btnSplitContainer.Size=new System.Drawing.Size(23,22);
			this.btnSplitContainer.Click+=new System.EventHandler(this.HideToolStripClick);
			// 
			// lbReportType
			// 
			this.lbReportType.Name="lbReportType";
			this.lbReportType.Size=new System.Drawing.Size(63,22);
			this.lbReportType.Text="نوع گزارش:";
			// 
			// cmbReportType
			// 
			this.cmbReportType.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReportType.DropDownWidth=100;
			this.cmbReportType.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.cmbReportType.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.cmbReportType.Items.AddRange(new object[] {
			                                  	"اسناد",
			                                  	"خلاصه اشخاص",
			                                  	"خلاصه نوع سند"});
			this.cmbReportType.Name="cmbReportType";
			this.cmbReportType.Size=new System.Drawing.Size(125,25);
			this.cmbReportType.SelectedIndexChanged+=new System.EventHandler(this.TSP1_SelectedIndexChanged);
			// 
			// lbPersons
			// 
			this.lbPersons.Name="lbPersons";
			this.lbPersons.Size=new System.Drawing.Size(78,22);
			this.lbPersons.Text="تنخواهدار:";
			// 
			// cmbPersons
			// 
			this.cmbPersons.DropDownHeight=300;
			this.cmbPersons.DropDownWidth=150;
			this.cmbPersons.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.cmbPersons.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.cmbPersons.HighlightMatches=false;
			this.cmbPersons.IntegralHeight=false;
			this.cmbPersons.MatchingMethod=ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbPersons.Name="cmbPersons";
			this.cmbPersons.Size=new System.Drawing.Size(121,25);
			this.cmbPersons.SelectedIndexChanged+=new System.EventHandler(this.CmbPersonsSelectedIndexChanged);
			// 
			// lbBanks
			// 
			this.lbBanks.Name="lbBanks";
			this.lbBanks.Size=new System.Drawing.Size(45,22);
			this.lbBanks.Text="بانک:";
			// 
			// cmbBanks
			// 
			this.cmbBanks.DropDownHeight=300;
			this.cmbBanks.DropDownWidth=250;
			this.cmbBanks.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.cmbBanks.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.cmbBanks.HighlightMatches=false;
			this.cmbBanks.IntegralHeight=false;
			this.cmbBanks.MatchingMethod=ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbBanks.Name="cmbBanks";
			this.cmbBanks.Size=new System.Drawing.Size(121,25);
			// 
			// lbDocTypes
			// 
			this.lbDocTypes.Name="lbDocTypes";
			this.lbDocTypes.Size=new System.Drawing.Size(64,22);
			this.lbDocTypes.Text="نوع سند:";
			// 
			// cmbDocTypes
			// 
			this.cmbDocTypes.DropDownHeight=300;
			this.cmbDocTypes.DropDownWidth=150;
			this.cmbDocTypes.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.cmbDocTypes.Font=new System.Drawing.Font("Tahoma",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.cmbDocTypes.HighlightMatches=false;
			this.cmbDocTypes.IntegralHeight=false;
			this.cmbDocTypes.MatchingMethod=ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbDocTypes.Name="cmbDocTypes";
			this.cmbDocTypes.Size=new System.Drawing.Size(121,25);
			// 
			// lbFromDate
			// 
			this.lbFromDate.Name="lbFromDate";
			this.lbFromDate.Size=new System.Drawing.Size(44,22);
			this.lbFromDate.Text="از تاریخ:";
			// 
			// fromDateTime
			// 
			this.fromDateTime.BackColor=System.Drawing.SystemColors.Window;
			this.fromDateTime.CalendarRightToLeft=System.Windows.Forms.RightToLeft.Yes;
			this.fromDateTime.CalendarTitleBackColor=System.Drawing.SystemColors.GradientInactiveCaption;
			this.fromDateTime.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.fromDateTime.ForeColor=System.Drawing.SystemColors.WindowText;
			this.fromDateTime.Name="fromDateTime";
			this.fromDateTime.RightToLeft=System.Windows.Forms.RightToLeft.No;
			this.fromDateTime.Size=new System.Drawing.Size(100,22);
			this.fromDateTime.UsePersianFormat=true;
			// 
			// lbToDate
			// 
			this.lbToDate.Name="lbToDate";
			this.lbToDate.Size=new System.Drawing.Size(44,22);
			this.lbToDate.Text="تا تاریخ:";
			// 
			// toDateTime
			// 
			this.toDateTime.BackColor=System.Drawing.SystemColors.Window;
			this.toDateTime.CalendarRightToLeft=System.Windows.Forms.RightToLeft.Yes;
			this.toDateTime.CalendarTitleBackColor=System.Drawing.SystemColors.GradientInactiveCaption;
			this.toDateTime.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.toDateTime.ForeColor=System.Drawing.SystemColors.WindowText;
			this.toDateTime.Name="toDateTime";
			this.toDateTime.RightToLeft=System.Windows.Forms.RightToLeft.No;
			this.toDateTime.Size=new System.Drawing.Size(100,22);
			this.toDateTime.UsePersianFormat=true;
			// 
			// lbSetDate
			// 
			this.lbSetDate.Name="lbSetDate";
			this.lbSetDate.Size=new System.Drawing.Size(61,22);
			this.lbSetDate.Text="بازه زمانی:";
			// 
			// cmbSetDate
			// 
			this.cmbSetDate.AutoSize=false;
			this.cmbSetDate.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetDate.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.cmbSetDate.Font=new System.Drawing.Font("Tahoma",9F);
			this.cmbSetDate.Items.AddRange(new object[] {
			                               	"دلخواه",
			                               	"امروز",
			                               	"دیروز",
			                               	"هفته جاری",
			                               	"ماه جاری",
			                               	"ماه گذشته",
			                               	"سال جاری",
			                               	"سال گذشته"});
			this.cmbSetDate.Name="cmbSetDate";
			this.cmbSetDate.Size=new System.Drawing.Size(80,22);
			this.cmbSetDate.SelectedIndexChanged+=new System.EventHandler(this.cmbSetDate_SelectedIndexChanged);
			// 
			// clbxColumns
			// 
			this.clbxColumns.Dock=System.Windows.Forms.DockStyle.Fill;
			this.clbxColumns.FormattingEnabled=true;
			this.clbxColumns.Items.AddRange(new object[] {
			                                	"ردیف",
			                                	"تاریخ سند",
			                                	"حسابدار",
			                                	"تاریخ",
			                                	"تاریخ دریافت/پرداخت",
			                                	"کد سند",
			                                	"شرح سند",
			                                	"پیگیری مدیریت",
			                                	"حقوقی/غیرحقوقی",
			                                	"شماره حساب",
			                                	"پیگیری مالی",
			                                	"شماره بایگانی",
			                                	"مبلغ سند"});
			this.clbxColumns.Location=new System.Drawing.Point(0,171);
			this.clbxColumns.Name="clbxColumns";
			this.clbxColumns.Size=new System.Drawing.Size(200,168);
			this.clbxColumns.TabIndex=10;
			// 
			// AllFinanceReportForm
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize=new System.Drawing.Size(1234,411);
			this.Controls.Add(this.SplitContainer_Report);
			this.Controls.Add(this.toolStrip_Setting_Report);
			this.Controls.Add(this.toolStrip1);
			this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview=true;
			this.Name="AllFinanceReportForm";
			this.Text="گزارش اسناد";
			this.Load+=new System.EventHandler(this.AllFinanceReportForm_Load);
			this.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.KeyEventReport);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.SplitContainer_Report.Panel1.ResumeLayout(false);
			this.SplitContainer_Report.Panel1.PerformLayout();
			this.SplitContainer_Report.Panel2.ResumeLayout(false);
			this.SplitContainer_Report.ResumeLayout(false);
			this.grpSort.ResumeLayout(false);
			this.grpSort.PerformLayout();
			this.tblSetting.ResumeLayout(false);
			this.tblSetting.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip_Setting_Report.ResumeLayout(false);
			this.toolStrip_Setting_Report.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
