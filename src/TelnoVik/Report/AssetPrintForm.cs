/*
 * Builds and prints asset label sheets from the KALA table. On load, the form fills the code and
 * group pickers from the database, restores any saved sort and column choices, and renders a first
 * preview. Cmd_show_Click then checks the option boxes and runs a filtered, ordered query. It
 * keeps only the checked columns of each row in _Caption and _Data and hands them to
 * LabelSheetBuilder, which returns HTML for the embedded browser. Printing, preview, PDF and Excel
 * export all read that browser content or the same _Caption and _Data lists.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;

using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;
using Core.Shared;
using PersianDateUtils;
using BarcodeLabels;

namespace TelnoVik.Report
{
	public class AssetPrintForm : LocalForm
	{
		/// <summary>
		/// Headings of the checked columns, in list order; rebuilt by each successful run of
		/// Cmd_show_Click and read by the Excel export.
		/// </summary>
		private List<string> _Caption;
		/// <summary>
		/// One array per label, each holding the checked columns' values in the same order as
		/// _Caption.
		/// </summary>
		private List<string[]> _Data;
		/// <summary>
		/// Group id passed in by the caller; when non-zero, the load step preselects the matching
		/// group in the group picker.
		/// </summary>
		private int _Id;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton prn_butSetting;
		private System.Windows.Forms.ToolStripButton prn_butPrintView;
		private System.Windows.Forms.ToolStripButton prn_butPrint;
		private System.Windows.Forms.ToolStrip Bar_main;
		private System.Windows.Forms.ToolStripSeparator Sep_main;
		private System.Windows.Forms.ToolStripButton Cmd_show;
		private System.Windows.Forms.ToolStripComboBox Cmb_size;
		private System.Windows.Forms.SplitContainer Box_Setting;
		private System.Windows.Forms.CheckedListBox Check_column;
		private System.Windows.Forms.WebBrowser prn_print;
		private System.Windows.Forms.SaveFileDialog prn_save;
		private System.Windows.Forms.ToolStrip Box_Width_Ok;
		private System.Windows.Forms.ToolStripLabel Lbl_queryCode;
		private EasyCompletionToolStripComboBox Txt_queryCode;
		private System.Windows.Forms.ToolStripButton Cmd_pdf;
		private System.Windows.Forms.ToolStrip Box_Width_Ok_RealWidth;
		private ToolStripCheckBox chk_change;
		private System.Windows.Forms.ToolStripSeparator Sep_option1;
		private System.Windows.Forms.ToolStripLabel Lbl_border;
		private System.Windows.Forms.ToolStripComboBox Cmb_border;
		private System.Windows.Forms.ToolStripLabel Lbl_fonts;
		private System.Windows.Forms.ToolStripComboBox Cmb_fonts;
		private System.Windows.Forms.ToolStripLabel Lbl_direction;
		private System.Windows.Forms.ToolStripComboBox Cmb_direction;
		private System.Windows.Forms.ToolStripButton cmd_showOption;
		private System.Windows.Forms.ToolStripLabel Lbl_copy;
		private System.Windows.Forms.ToolStripTextBox Txt_copy;
		private System.Windows.Forms.ToolStripButton cmd_InstallFont;
		private System.Windows.Forms.StatusStrip Bar_column;
		private System.Windows.Forms.ToolStripButton cmd_selectAll;
		private System.Windows.Forms.ToolStripButton cmd_deselectAll;
		private System.Windows.Forms.ToolStripButton cmd_selectDefault;
		private System.Windows.Forms.Button Cmd_queryExcel;
		private System.Windows.Forms.ToolStripButton Btn_ExpandBox;
		private System.Windows.Forms.ToolStripLabel Lbl_status;
		private System.Windows.Forms.ToolStripComboBox Cmb_status;
		private ToolStripCheckBox chk_seri;
		private System.Windows.Forms.ToolStripSeparator Sep_option2;
		private System.Windows.Forms.ToolStripLabel txt_sl1;
		private System.Windows.Forms.ToolStripTextBox txt_s1;
		private System.Windows.Forms.ToolStripLabel Lbl_sy1;
		private System.Windows.Forms.ToolStripTextBox txt_sy1;
		private System.Windows.Forms.ToolStripLabel Lbl_sy2;
		private System.Windows.Forms.ToolStripTextBox txt_sy2;
		private System.Windows.Forms.ToolStripButton mnu_setting_save;
		private System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.GroupBox Grp_sort;
		private System.Windows.Forms.TableLayoutPanel Table_group;
		private System.Windows.Forms.Button Img_sort2;
		private System.Windows.Forms.ComboBox Cmb_sort1;
		private System.Windows.Forms.ComboBox Cmb_sort2;
		private System.Windows.Forms.Button Img_sort1;
		private System.Windows.Forms.Label Lbl_sortField;
		private System.Windows.Forms.Label Lbl_sortType;
		private System.Windows.Forms.ToolStripLabel Lbl_queryGroup;
		private EasyCompletionToolStripComboBox Txt_queryGroup;

		/// <summary>
		/// Setting this also swaps the arrow image on Img_sort1 and its tooltip, so the button
		/// shows the current direction; Where_address reads it to decide whether to add desc.
		/// </summary>
		protected bool Level1Ascending
		{
			set
			{
				_Level1Asc = value;
				Img_sort1.Image = (_Level1Asc ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16);
				ToolTip1.SetToolTip(Img_sort1, (_Level1Asc ? "انتخاب نوع مرتب سازی نزولی" : "انتخاب نوع مرتب سازی صعودی"));
			}
			get
			{
				return _Level1Asc;
			}
		}

		/// <summary>
		/// Same as Level1Ascending, but for the second sort level and Img_sort2.
		/// </summary>
		protected bool Level2Ascending
		{
			set
			{
				_Level2Asc = value;
				Img_sort2.Image = (_Level2Asc ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16);
				ToolTip1.SetToolTip(Img_sort2, (_Level2Asc ? "انتخاب نوع مرتب سازی نزولی" : "انتخاب نوع مرتب سازی صعودی"));
			}
			get
			{
				return _Level2Asc;
			}
		}

		private bool _Level1Asc = true;
		private bool _Level2Asc = true;
		/// <summary>
		/// Display text of the group whose ID equals _Id, found while the group list is loaded;
		/// stays empty when no row matches.
		/// </summary>
		private string _GroupText = "";

		/// <summary>
		/// The column list must already be filled by InitializeComponent, because the constructor
		/// overwrites item 1 by index with the company type appended.
		/// </summary>
		public AssetPrintForm(int id)
			: base()
		{
			InitializeComponent();
			this._Id = id;

			ControlTools.SetFormFont(this);

			Cmd_queryExcel.Font = ControlTools.GetSoftwareFont();
			Table_group.Font = Utils.DisplayData.SoftwareFont;
			Utils.EditCheckedListCurrency(ref Check_column);

			// گواهي استفاده براي مسئول گروه ()
			Check_column.Items[1] = "گواهي استفاده براي مسئول گروه  " + Utils.DisplayData.CompanyType;
		}

		/// <summary>
		/// Paper size 1 selects entry 1 and size 2 selects entry 0; any other value leaves the size
		/// picker as it is. Every column starts checked. The sort pickers get every column except
		/// indexes 0, 1, 18 and 19, so a sort picker index is not the same as a column list index.
		/// </summary>
		private void AssetPrintForm_Load(object sender, EventArgs e)
		{
			if (Utils.DisplayData.PaperSize == 1)
			{
				Cmb_size.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				Cmb_size.SelectedIndex = 0;
			}

			for (int i = 0; i < Check_column.Items.Count; i++)
			{
				Check_column.SetItemChecked(i, true);

				if (i != 0 && i != 1 && i != 18 && i != 19) // گواهي ثبت ، اردر خريد
				{
					Cmb_sort1.Items.Add(Check_column.Items[i]);
					Cmb_sort2.Items.Add(Check_column.Items[i]);
				}
			}
			Cmb_status.SelectedIndex = 1;
			Cmb_border.SelectedIndex = 2;
			Cmb_fonts.SelectedIndex = 1;
			Cmb_direction.SelectedIndex = 1;

			// The connection stays open through both readers and the saved-setting lookups, and is
			// closed only after CustomSort and CustomShow have been read.
			Utils.OpenConnection();

			Txt_queryCode.Items.Add("همه کالاها");
			Txt_queryGroup.Items.Add("همه گروه ها");

			// Top-level rows (ParentID = 0) fill the code picker. Their IDs later filter on
			// KALA.Group10ID.
			OleDbDataReader red = new OleDbCommand("select Code, ID from KALA where ParentID = 0 order by Code", DatabaseHelper.MainConnection).ExecuteReader();
			while (red.Read())
			{
				AssetOption item = new AssetOption();
				item.Name = red["Code"].ToString();
				item.ID = (int)red["ID"];

				Txt_queryCode.Items.Add(item);
			}
			red.Close();

			// Child rows fill the group picker with "Code - NameFa - " text. Their IDs later
			// filter on KALA.Group1ID.
			red = new OleDbCommand("select Code, NameFa, ID from KALA where ParentID <> 0 order by Code", DatabaseHelper.MainConnection).ExecuteReader();
			while (red.Read())
			{
				AssetOption item = new AssetOption();
				item.Name = red["Code"].ToString() + " - " + red["NameFa"].ToString() + " - ";
				item.ID = (int)red["ID"];

				Txt_queryGroup.Items.Add(item);

				if (_Id != 0 && _Id == item.ID)
				{
					_GroupText = item.Name;
				}
			}
			red.Close();

			CustomSort sort = CustomSort.Get(this.Text);
			List<CustomShow> customShowList = CustomShow.GetList(this.Text);

			DatabaseHelper.MainConnection.Close();

			// Entry 0 of each picker is the "all" item, so the run starts unfiltered unless a
			// group id was passed in.
			Txt_queryCode.SelectedIndex = 0;
			Txt_queryGroup.SelectedIndex = 0;
			if (_Id != 0)
			{
				// Setting Text rather than SelectedIndex selects the group by its display text
				// taken from _GroupText.
				Txt_queryGroup.Text = _GroupText;
			}

			WithCustomSort(sort, customShowList);

			// Renders the first preview right away, using the defaults set above.
			Cmd_show_Click(sender, e);
		}

		/// <summary>
		/// Without a saved sort, level 1 uses sort picker entry 1 and level 2 uses entry 2, both
		/// ascending. A saved level name that is no longer in the picker falls back to that default
		/// index, but its saved direction is still applied. When UseCustomShow is set, every column
		/// named in the saved list is unchecked.
		/// </summary>
		private void WithCustomSort(CustomSort sort, List<CustomShow> customShowList)
		{
			int _Sort1 = 1;
			int _Sort2 = 2;
			bool _Asc1 = true;
			bool _Asc2 = true;

			if (sort != null)
			{
				int index = Cmb_sort1.Items.IndexOf(sort.Level1Name);
				if (index >= 0)
				{
					_Sort1 = index;
				}
				_Asc1 = sort.Level1Asc;

				index = Cmb_sort2.Items.IndexOf(sort.Level2Name);
				if (index >= 0)
				{
					_Sort2 = index;
				}
				_Asc2 = sort.Level2Asc;

				if (sort.UseCustomShow)
				{
					foreach (CustomShow show in customShowList)
					{
						index = Check_column.Items.IndexOf(show.ColumnNameFa);
						if (index >= 0)
						{
							Check_column.SetItemChecked(index, false);
						}
					}
				}
			}

			// Going through the properties, not the fields, keeps the arrow images and tooltips in
			// step with the loaded directions.
			Cmb_sort1.SelectedIndex = _Sort1;
			Level1Ascending = _Asc1;
			Cmb_sort2.SelectedIndex = _Sort2;
			Level2Ascending = _Asc2;
		}

		/// <summary>
		/// This builds the ORDER BY clause from the chosen levels, first level first. It returns "" when neither level maps to a
		/// column, leaving the query unordered.
		/// </summary>
		private string Where_address()
		{
			string sort1 = Cmb_sort1.Text;
			string sort2 = Cmb_sort2.Text;

			// Keeps the text up to one character before the first " - ". A name without the
			// separator, or one that starts with it, is passed on whole.
			int i = sort1.IndexOf(" - ");
			if (i > 0)
			{
				sort1 = sort1.Substring(0, i - 1);
			}
			i = sort2.IndexOf(" - ");
			if (i > 0)
			{
				sort2 = sort2.Substring(0, i - 1);
			}

			string s1 = ColumnName(sort1);
			string s2 = ColumnName(sort2);

			if (s1 == "" && s2 == "")
			{
				return "";
			}

			// The two chosen levels lead the clause and set the order across assets.
			string result = " order by ";
			
			if (s1 != "")
			{
				result = result + s1;
				if (!Level1Ascending)
				{
					result = result + " desc";
				}
			}

			if (s1 != "" && s2 != "")
			{
				result = result + ", ";
			}

			if (s2 != "")
			{
				result = result + s2;
				if (!Level2Ascending)
				{
					result = result + " desc";
				}
			}

			return result;
		}

		private void prn_butPrint_Click(object sender, EventArgs e)
		{
			prn_print.ShowPrintDialog();
		}

		private void prn_butPrintView_Click(object sender, EventArgs e)
		{
			prn_print.ShowPrintPreviewDialog();
		}

		private void prn_butSetting_Click(object sender, EventArgs e)
		{
			prn_print.ShowPageSetupDialog();
		}

		/// <summary>
		/// Validation stops at the first bad input with a message. Copies must be 1 to 100. The
		/// serial number must be 5 to 200, and is checked only when chk_seri is ticked; otherwise 0
		/// is passed. Top and bottom margins must be 0 to 50.
		/// </summary>
		private void Cmd_show_Click(object sender, EventArgs e)
		{
			#region Check Valid Input
			if (Check_column.CheckedItems.Count == 0)
			{
				// گزارش حداقل بايد شامل يک فيلد باشد 
				MessageBoxFa.Show("گزارش حداقل بايد شامل يک فيلد باشد ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			int _tc = 1;
			if (!int.TryParse(Txt_copy.Text, out _tc))
			{
				// تعداد تکرار به درستي وارد نشده است 
				MessageBoxFa.Show("تعداد تکرار به درستي وارد نشده است ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (_tc < 1 || _tc > 100)
			{
				// تعداد تکرار نباید کمتر از 1 و بیشتر از 100 باشد 
				MessageBoxFa.Show("تعداد تکرار نباید کمتر از 1 و بیشتر از 100 باشد ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			
			int _sn = 0;
			if (chk_seri.Checked)
			{
				if (!int.TryParse(txt_s1.Text, out _sn))
				{
					// شماره سریال به درستي وارد نشده است 
					MessageBoxFa.Show("شماره سریال به درستي وارد نشده است ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
				if (_sn < 5 || _sn > 200)
				{
					// شماره سریال نباید کمتر از 5 و بیشتر از 200 باشد 
					MessageBoxFa.Show("شماره سریال نباید کمتر از 5 و بیشتر از 200 باشد ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
			}
			
			int _sp = 30;
			if (!int.TryParse(txt_sy1.Text, out _sp))
			{
				// حاشيه بالا به درستي وارد نشده است 
				MessageBoxFa.Show("حاشيه بالا به درستي وارد نشده است ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (_sp < 0 || _sp > 50)
			{
				// حاشيه بالا نباید کمتر از 0 و بیشتر از 50 باشد 
				MessageBoxFa.Show("حاشيه بالا نباید کمتر از 0 و بیشتر از 50 باشد ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// Margins above 1 are passed on one less than entered, so 30 becomes 29, while 0 and 1
			// go through unchanged.
			if (_sp > 1)
			{
				_sp--;
			}
			
			int _sm = 30;
			if (!int.TryParse(txt_sy2.Text, out _sm))
			{
				// حاشيه پايين به درستي وارد نشده است 
				MessageBoxFa.Show("حاشيه پايين به درستي وارد نشده است ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (_sm < 0 || _sm > 50)
			{
				// حاشيه پايين نباید کمتر از 0 و بیشتر از 50 باشد 
				MessageBoxFa.Show("حاشيه پايين نباید کمتر از 0 و بیشتر از 50 باشد ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (_sm > 1)
			{
				_sm--;
			}
			#endregion

			_Caption = new List<string>();
			_Data = new List<string[]>();
			bool showNoAsset = true;

			#region Copy
			// Size entry 1 turns off showNoAsset for the standard sheet; it is passed to
			// RenderLabelSheet only.
			if (Cmb_size.SelectedIndex == 1)
			{
				showNoAsset = false;
			}

			string kala = "";
			int kalaid = 0;
			if (Txt_queryCode.SelectedIndex > 0)
			{
				try
				{
					kalaid = ((AssetOption)Txt_queryCode.SelectedItem).ID;
				}
				catch
				{
					// If the selected entry is not an AssetOption, the id becomes -1 and the
					// filter is still added.
					kalaid = -1;
				}
			}
			if (kalaid != 0)
			{
				kala = " AND KALA.Group10ID = " + kalaid.ToString();
			}

			int grpid = 0;
			if (Txt_queryGroup.SelectedIndex > 0)
			{
				try
				{
					grpid = ((AssetOption)Txt_queryGroup.SelectedItem).ID;
				}
				catch
				{
					grpid = -1;
				}
			}
			if (grpid != 0)
			{
				// This assigns rather than appends, so a chosen group replaces any code filter
				// built above and only the group condition reaches the query.
				kala = " AND KALA.Group1ID = " + grpid.ToString();
			}

			string query_Deleted = "";
			// Status entry 0 adds no Deleted condition, entry 1 keeps rows that are not deleted,
			// and entry 2 keeps only deleted rows.
			if (Cmb_status.SelectedIndex == 1)
			{
				query_Deleted = " and Deleted = false";
			}
			else if (Cmb_status.SelectedIndex == 2)
			{
				query_Deleted = " and Deleted = true";
			}

			foreach (object o in Check_column.CheckedItems)
			{
				_Caption.Add(o.ToString());
			}

			// تاریخ خالی در فرم چاپ گواهی قابل مشاهده و استفاده 
			DateTime dateLimit = new DateTime(1900, 1, 2);

			Utils.OpenConnection();
			// The base select comes from the string table. The code or group filter, the status
			// filter and the ORDER BY from Where_address are appended in that order.
			OleDbDataReader red = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433496763) + kala + query_Deleted + Where_address(), DatabaseHelper.MainConnection).ExecuteReader();
			int num = 0;
			while (red.Read())
			{
				num++;
				int tmpindex = 0;
				// The array is sized to the full column list and filled in the list's fixed order,
				// 20 values in all. Position i must match column i of Check_column, because the
				// loop below copies by that index.
				string[] obj = new string[Check_column.Items.Count];

				// کالا شماره  
				obj[tmpindex++] = "2.1.";

				obj[tmpindex++] = Utils.DisplayData.NameText;

				// کالا صورت شماره 
				obj[tmpindex++] = red["Code"].ToString();

				// نام کالا 
				obj[tmpindex++] = red["Name"].ToString();

				// نام واحد سنجش
				obj[tmpindex++] = red["NameMeasurement"].ToString();

				// گروه اصلي
				obj[tmpindex++] = red["Group1"].ToString();

				// گروه فرعي 1
				obj[tmpindex++] = red["Group2"].ToString();

				// گروه فرعي 2
				obj[tmpindex++] = red["Group3"].ToString();

				// گروه فرعي 3
				obj[tmpindex++] = red["Group4"].ToString();

				// گروه فرعي 4
				obj[tmpindex++] = red["Group5"].ToString();

				// گروه فرعي 5
				obj[tmpindex++] = red["Group6"].ToString();

				// گروه فرعي 6
				obj[tmpindex++] = red["Group7"].ToString();

        // The BarCode field goes through DateTime.Parse and is localized, so a value that cannot
        // be parsed as a date throws here.
        obj[tmpindex++] = PersianDateHelper.LocalizeDate(DateTime.Parse(red["BarCode"].ToString()));
        DateTime dt1 = (DateTime)red["GroupDate6"];
		    if (dt1 > dateLimit)
		    {
          obj[tmpindex++] = PersianDateHelper.LocalizeDate(dt1);
		    }
		    else
		    {
		      obj[tmpindex++] = "";
		    }
        dt1 = (DateTime)red["GroupDate7"];
        if (dt1 > dateLimit)
        {
          obj[tmpindex++] = PersianDateHelper.LocalizeDate(dt1);
        }
        else
        {
          obj[tmpindex++] = "";
        }
        obj[tmpindex++] = Utils.ToNumberStringList(double.Parse(red["Group17Value"].ToString()), false);
        obj[tmpindex++] = Utils.ToNumberStringList(double.Parse(red["GroupValue1"].ToString()), true);
        obj[tmpindex++] = red["GroupString11"].ToString();
        obj[tmpindex++] = red["CostCenter"].ToString();
        obj[tmpindex++] = red["NameFaTozih1"].ToString();

				// Projects the full row onto the checked columns. For example, if only columns 2
				// and 3 are checked, tmpobj holds obj[2] and obj[3].
				int tmpindex2 = 0;
				string[] tmpobj = new string[_Caption.Count];

				for (int i = 0; i < Check_column.Items.Count; i++)
				{
					if (Check_column.GetItemChecked(i))
					{
						tmpobj[tmpindex2] = obj[i];
						tmpindex2++;
					}
				}
				
				_Data.Add(tmpobj);
			}
			red.Close();

			// Copies apply only when the copy box is enabled, which happens when a group is
			// picked, and the query returned exactly one row. For example, 3 copies of one row
			// give three entries that all share the same array.
			if (Txt_copy.Enabled && _tc > 1 && _Data.Count == 1)
			{
				for (int i = 0; i < _tc - 1; i++)
				{
					_Data.Add(_Data[0]);
				}
			}
			DatabaseHelper.MainConnection.Close();
			#endregion

			// If the font for the chosen font entry is not found, the install dialog is shown
			// first, and rendering continues either way.
			if (!FontHelper.HasFont(GetPageType(Cmb_fonts.SelectedIndex)))
			{
				FontInstallForm form = new FontInstallForm();
				form.ShowDialog();
			}
			prn_print.Refresh();
			// Size entry 2 uses the fish sheet renderer, which takes no showNoAsset flag. The
			// border index is passed one higher than the picker index.
			if (Cmb_size.SelectedIndex == 2)
			{
				prn_print.DocumentText = LabelSheetBuilder.RenderFishLabelSheet(_Caption, _Data, chk_change.Checked, Cmb_border.SelectedIndex + 1, Cmb_fonts.SelectedIndex, Cmb_direction.SelectedIndex, _sn, _sp, _sm);
			}
			else
			{
				prn_print.DocumentText = LabelSheetBuilder.RenderLabelSheet(_Caption, _Data, showNoAsset, chk_change.Checked, Cmb_border.SelectedIndex + 1, Cmb_fonts.SelectedIndex, Cmb_direction.SelectedIndex, _sn, _sp, _sm);
			}
		}

		/// <summary>
		/// Maps the font picker index to the name that FontHelper.HasFont checks. Indexes outside 0
		/// to 5 give an empty string.
		/// </summary>
		private string GetPageType(int index)
		{
			switch (index)
			{
				case 0:
					return "Windows-1256";
				case 1:
					return "Windows-1252";
				case 2:
					return "ISO-8859-1";
				case 3:
					return "ISO-8859-6";
				case 4:
					return "DOS-720";
				case 5:
					return "DOS-720B";
			}
			return "";
		}

		private void Cmd_excel_Click(object sender, EventArgs e)
		{
			// Export needs a rendered document and at least one caption. It writes the stored
			// _Caption and _Data, not the HTML.
			if (prn_print.DocumentText == "" || _Caption.Count == 0)
			{
				MessageBoxFa.Show("هیچ چیزی جهت خروجی اکسل وجود ندارد. تابحال چیزی را چاپ نکرده اید و یا چاپ شما اشتباه بوده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (prn_save.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(prn_save.FileName, _Caption, _Data);
			}
		}

		private void Cmd_pdf_Click(object sender, EventArgs e)
		{
			if (prn_print.DocumentText == "")
			{
				// هیچ چیزی جهت خروجی پی دی اف وجود ندارد 
				MessageBoxFa.Show("هیچ چیزی جهت خروجی پی دی اف وجود ندارد ", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			Utils.ExportPdf(prn_print);
		}

		private void cmd_showOption_Click(object sender, EventArgs e)
		{
			if (Box_Setting.Panel1Collapsed)
			{
				Box_Setting.Panel1Collapsed = false;
				Box_Setting.Panel1.Show();
				cmd_showOption.Image = TelnoVik.Properties.Resources.Right_1_16;
			}
			else
			{
				Box_Setting.Panel1Collapsed = true;
				Box_Setting.Panel1.Hide();
				cmd_showOption.Image = TelnoVik.Properties.Resources.Left_1_16;
			}
		}

		private void cmd_InstallFont_Click(object sender, EventArgs e)
		{
			FontInstallForm form = new FontInstallForm();
			form.ShowDialog();
		}

		/// <summary>
		/// Choosing the fish sheet resets the border picker to its first entry.
		/// </summary>
		private void Cmb_size_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Cmb_size.SelectedIndex == 2)
			{
				Cmb_border.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The form has KeyPreview set, so these Ctrl shortcuts reach it from any control: R shows,
		/// P prints, Q previews, X exports to Excel and T exports to PDF.
		/// </summary>
		private void AssetPrintForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				Cmd_show_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				prn_print.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q)
			{
				prn_print.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				Cmd_excel_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
        Cmd_pdf_Click(sender, e);
      }
		}

		private void cmd_selectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < Check_column.Items.Count; i++)
			{
				Check_column.SetItemChecked(i, true);
			}
		}

		private void cmd_deselectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < Check_column.Items.Count; i++)
			{
				Check_column.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Checks every column, then unchecks those in the saved hidden-column list for this form
		/// title. Sort settings are left unchanged.
		/// </summary>
		private void cmd_selectDefault_Click(object sender, EventArgs e)
		{
			List<CustomShow> customShowList = CustomShow.GetList(this.Text);
			for (int i = 0; i < Check_column.Items.Count; i++)
			{
				Check_column.SetItemChecked(i, true);
			}
			foreach (CustomShow show in customShowList)
			{
				int index = Check_column.Items.IndexOf(show.ColumnNameFa);
				if (index >= 0)
				{
					Check_column.SetItemChecked(index, false);
				}
			}
		}

		/// <summary>
		/// Both option strips are shown or hidden together, and the arrow image shows which way the
		/// next click goes.
		/// </summary>
		private void ShowExpandBoxPanel(object sender, EventArgs e)
		{
			if (Box_Width_Ok.Visible)
			{
				Box_Width_Ok.Visible = Box_Width_Ok_RealWidth.Visible = false;
				Btn_ExpandBox.Image = TelnoVik.Properties.Resources.down_1_16;
			}
			else
			{
				Box_Width_Ok.Visible = Box_Width_Ok_RealWidth.Visible = true;
				Btn_ExpandBox.Image = TelnoVik.Properties.Resources.up_1_16;
			}
		}

		/// <summary>
		/// The serial number box and its label follow the checkbox; Cmd_show_Click also skips
		/// serial validation when it is unticked.
		/// </summary>
		private void chk_seri_CheckedChanged(object sender, EventArgs e)
		{
			txt_s1.Enabled = txt_sl1.Enabled = chk_seri.Checked;
		}

		private void img_sort1_Click(object sender, EventArgs e)
		{
			Level1Ascending = !_Level1Asc;
		}

		private void img_sort2_Click(object sender, EventArgs e)
		{
			Level2Ascending = !_Level2Asc;
		}

		/// <summary>
		/// The settings are keyed by the form title. The existing row is updated in place, or a new
		/// one is inserted. UseCustomShow is set to true, so the unchecked columns saved below are
		/// applied on the next load.
		/// </summary>
		private void mnu_setting_save_Click(object sender, EventArgs e)
		{
			CustomSort sort = CustomSort.Get(this.Text);
			CustomSort newSort = new CustomSort(0, this.Text);
			newSort.Level1Name = Cmb_sort1.Text;
			newSort.Level1Asc = _Level1Asc;
			newSort.Level2Name = Cmb_sort2.Text;
			newSort.Level2Asc = _Level2Asc;
			newSort.UseCustomShow = true;
			if (sort == null)
			{
				newSort.ID = CustomSort.Insert(newSort);
			}
			else
			{
				newSort.ID = sort.ID;
				CustomSort.Update(newSort);
			}
			// Only unchecked columns are stored; on load, those names are unchecked again by
			// matching the column text exactly.
			List<CustomShow> customShowList = new List<CustomShow>();
			for (int i = 0; i < Check_column.Items.Count; i++)
			{
				if (!Check_column.GetItemChecked(i))
				{
					CustomShow show = new CustomShow();
					show.FormName = this.Text;
					show.ColumnNameFa = (string)Check_column.Items[i];
					customShowList.Add(show);
				}
			}
			CustomShow.InsertGroup(this.Text, customShowList);

			// برای این فرم می توانید مرتب سازی و انتخاب ستون ها را سفارشی سازی نمایید 
			MessageBoxFa.Show("برای این فرم می توانید مرتب سازی و انتخاب ستون ها را سفارشی سازی نمایید ", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

		}

		/// <summary>
		/// Maps a sort picker name to a query column by comparing it against string table entries.
		/// An unmatched name gives "", which Where_address leaves out of the ORDER BY.
		/// </summary>
		private string ColumnName(string name)
		{
			string result = "";
			if (name == StringTable.StringTable.GetString2(~830851839 ^ -830925782))
			{
				result = StringTable.StringTable.GetString2(-715086434 ^ -714037666);
			}
			else if (name == StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757120011))
			{
				result = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240890584);
			}
			else if (name == StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757128791))
			{
				result = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046095736);
			}
			else if (name == StringTable.StringTable.GetString2(-(-817955613) ^ 817969953))
			{
				result = StringTable.StringTable.GetString2(121189729 ^ 121203135);
			}
			else if (name == StringTable.StringTable.GetString2((-1577891880 - -1941986335) ^ 364092287))
			{
				result = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15090124);
			}
			else if (name == StringTable.StringTable.GetString2(53269270 ^ 54318592))
			{
				result = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045067868);
			}
			else if (name == StringTable.StringTable.GetString2(-1105059125 ^ -1105132555))
			{
				result = StringTable.StringTable.GetString2((-1577891880 - -1941986335) ^ 363046903);
			}
			else if (name == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275719123))
			{
				result = StringTable.StringTable.GetString2(783123034 ^ 784178366);
			}
			else if (name == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148851709))
			{
				result = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043665089);
			}
			else if (name == StringTable.StringTable.GetString2(-144061167 ^ -143990057))
			{
				result = StringTable.StringTable.GetString2(1314539880 ^ 1313494598);
			}
			else if (name == StringTable.StringTable.GetString2(-(-228108386) ^ 228097850))
			{
				result = StringTable.StringTable.GetString2((-1482147772 - 641397732) ^ -2122491266);
			}
			else if (name == StringTable.StringTable.GetString2(-566376396 ^ -567416604))
			{
				result = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109591062);
			}
			else if (name == StringTable.StringTable.GetString2(-(1601474887) ^ -1600434607))
			{
				result = StringTable.StringTable.GetString2(1243953438 ^ 1244997218);
			}
			else if (name == StringTable.StringTable.GetString2(-(-1235189090) ^ 1234132298))
			{
				result = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446630064);
			}
			else if (name == StringTable.StringTable.GetString2(53269270 ^ 54326118))
			{
				result = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1276830335);
			}
			else if (name == StringTable.StringTable.GetString2((-1577891880 - -1941986335) ^ 363892307))
			{
				result = StringTable.StringTable.GetString2(-625316183 ^ -626364149);
			}
			return result;
		}

		/// <summary>
		/// Copies are offered only when a specific group is picked; entry 0, the all-groups item,
		/// disables the copy box and its label.
		/// </summary>
		private void Txt_queryGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			Lbl_copy.Enabled = Txt_copy.Enabled = false;
			if (Txt_queryGroup.SelectedIndex > 0)
			{
				Lbl_copy.Enabled = Txt_copy.Enabled = true;
			}
		}

		/// <summary>
		/// Frees the designer container, which owns ToolTip1, before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out all the controls and wires their events. The column list gets 20
		/// items here, and their order must match the row array built in Cmd_show_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetPrintForm));
			this.prn_save = new System.Windows.Forms.SaveFileDialog();
			this.Box_Setting = new System.Windows.Forms.SplitContainer();
			this.Check_column = new System.Windows.Forms.CheckedListBox();
			this.Grp_sort = new System.Windows.Forms.GroupBox();
			this.Table_group = new System.Windows.Forms.TableLayoutPanel();
			this.Img_sort2 = new System.Windows.Forms.Button();
			this.Cmb_sort1 = new System.Windows.Forms.ComboBox();
			this.Cmb_sort2 = new System.Windows.Forms.ComboBox();
			this.Img_sort1 = new System.Windows.Forms.Button();
			this.Lbl_sortField = new System.Windows.Forms.Label();
			this.Lbl_sortType = new System.Windows.Forms.Label();
			this.Cmd_queryExcel = new System.Windows.Forms.Button();
			this.Bar_column = new System.Windows.Forms.StatusStrip();
			this.cmd_selectAll = new System.Windows.Forms.ToolStripButton();
			this.cmd_deselectAll = new System.Windows.Forms.ToolStripButton();
			this.cmd_selectDefault = new System.Windows.Forms.ToolStripButton();
			this.mnu_setting_save = new System.Windows.Forms.ToolStripButton();
			this.prn_print = new System.Windows.Forms.WebBrowser();
			this.Box_Width_Ok = new System.Windows.Forms.ToolStrip();
			this.Lbl_status = new System.Windows.Forms.ToolStripLabel();
			this.Cmb_status = new System.Windows.Forms.ToolStripComboBox();
			this.Lbl_queryCode = new System.Windows.Forms.ToolStripLabel();
			this.Txt_queryCode = new EasyCompletionToolStripComboBox();
			this.Lbl_queryGroup = new System.Windows.Forms.ToolStripLabel();
			this.Txt_queryGroup = new EasyCompletionToolStripComboBox();
			this.Lbl_copy = new System.Windows.Forms.ToolStripLabel();
			this.Txt_copy = new System.Windows.Forms.ToolStripTextBox();
			this.Bar_main = new System.Windows.Forms.ToolStrip();
			this.prn_butPrint = new System.Windows.Forms.ToolStripButton();
			this.prn_butPrintView = new System.Windows.Forms.ToolStripButton();
			this.prn_butSetting = new System.Windows.Forms.ToolStripButton();
			this.Sep_main = new System.Windows.Forms.ToolStripSeparator();
			this.Cmb_size = new System.Windows.Forms.ToolStripComboBox();
			this.Cmd_show = new System.Windows.Forms.ToolStripButton();
			this.Cmd_pdf = new System.Windows.Forms.ToolStripButton();
			this.Btn_ExpandBox = new System.Windows.Forms.ToolStripButton();
			this.cmd_InstallFont = new System.Windows.Forms.ToolStripButton();
			this.Box_Width_Ok_RealWidth = new System.Windows.Forms.ToolStrip();
			this.cmd_showOption = new System.Windows.Forms.ToolStripButton();
			this.chk_change = new ToolStripCheckBox();
			this.Sep_option1 = new System.Windows.Forms.ToolStripSeparator();
			this.Lbl_border = new System.Windows.Forms.ToolStripLabel();
			this.Cmb_border = new System.Windows.Forms.ToolStripComboBox();
			this.Lbl_fonts = new System.Windows.Forms.ToolStripLabel();
			this.Cmb_fonts = new System.Windows.Forms.ToolStripComboBox();
			this.Lbl_direction = new System.Windows.Forms.ToolStripLabel();
			this.Cmb_direction = new System.Windows.Forms.ToolStripComboBox();
			this.chk_seri = new ToolStripCheckBox();
			this.Sep_option2 = new System.Windows.Forms.ToolStripSeparator();
			this.txt_sl1 = new System.Windows.Forms.ToolStripLabel();
			this.txt_s1 = new System.Windows.Forms.ToolStripTextBox();
			this.Lbl_sy1 = new System.Windows.Forms.ToolStripLabel();
			this.txt_sy1 = new System.Windows.Forms.ToolStripTextBox();
			this.Lbl_sy2 = new System.Windows.Forms.ToolStripLabel();
			this.txt_sy2 = new System.Windows.Forms.ToolStripTextBox();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Box_Setting.Panel1.SuspendLayout();
			this.Box_Setting.Panel2.SuspendLayout();
			this.Box_Setting.SuspendLayout();
			this.Grp_sort.SuspendLayout();
			this.Table_group.SuspendLayout();
			this.Bar_column.SuspendLayout();
			this.Box_Width_Ok.SuspendLayout();
			this.Bar_main.SuspendLayout();
			this.Box_Width_Ok_RealWidth.SuspendLayout();
			this.SuspendLayout();
			// 
			// prn_save
			// 
			this.prn_save.FileName = StringTable.StringTable.GetString2(-1283141262 ^ -1282732986);
			this.prn_save.Filter = StringTable.StringTable.GetString2(206248768 ^ 206275128);
			// 
			// Box_Setting
			// 
			this.Box_Setting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Box_Setting.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.Box_Setting.Location = new System.Drawing.Point(0, 75);
			this.Box_Setting.Name = "Box_Setting";
			// 
			// Box_Setting.Panel1
			// 
			this.Box_Setting.Panel1.Controls.Add(this.Check_column);
			this.Box_Setting.Panel1.Controls.Add(this.Grp_sort);
			this.Box_Setting.Panel1.Controls.Add(this.Cmd_queryExcel);
			this.Box_Setting.Panel1.Controls.Add(this.Bar_column);
			this.Box_Setting.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// Box_Setting.Panel2
			// 
			this.Box_Setting.Panel2.Controls.Add(this.prn_print);
			this.Box_Setting.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Box_Setting.Size = new System.Drawing.Size(1370, 330);
			this.Box_Setting.SplitterDistance = 200;
			this.Box_Setting.TabIndex = 9;
			// 
			// Check_column
			// 
			this.Check_column.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Check_column.FormattingEnabled = true;
			this.Check_column.Items.AddRange(new object[] {
				StringTable.StringTable.GetString2(1716354657 ^ 1716407995),
				StringTable.StringTable.GetString2(1473887095 ^ 1472855271),
				StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240701162),
				StringTable.StringTable.GetString2(1065793432 ^ 1065724194),
				StringTable.StringTable.GetString2(-(1601474887) ^ -1601675681),
				StringTable.StringTable.GetString2(-566376396 ^ -566366200),
				StringTable.StringTable.GetString2(-699391404 ^ -699393316),
				StringTable.StringTable.GetString2(-395201980 << 6 ^ 477926422),
				StringTable.StringTable.GetString2((-1577891880 - -1941986335) ^ 363889353),
				StringTable.StringTable.GetString2(-157420375 ^ -157361405),
				StringTable.StringTable.GetString2(1257761383 ^ 1257555423),
				StringTable.StringTable.GetString2(867080685 ^ 867022379),
				StringTable.StringTable.GetString2(973781915 ^ 973761731),
				StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1614303632),
				StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446636546),
				StringTable.StringTable.GetString2(1297863508 ^ 1296823164),
				StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685724822),
				StringTable.StringTable.GetString2(-1283141262 ^ -1282933546),
				StringTable.StringTable.GetString2(-1747812338 ^ -1747683578),
				StringTable.StringTable.GetString2(1573173967 ^ 1573014993)});
			this.Check_column.Location = new System.Drawing.Point(0, 171);
			this.Check_column.Name = "Check_column";
			this.Check_column.Size = new System.Drawing.Size(200, 137);
			this.Check_column.TabIndex = 10;
			// 
			// Grp_sort
			// 
			this.Grp_sort.AutoSize = true;
			this.Grp_sort.Controls.Add(this.Table_group);
			this.Grp_sort.Dock = System.Windows.Forms.DockStyle.Top;
			this.Grp_sort.Location = new System.Drawing.Point(0, 60);
			this.Grp_sort.Name = "Grp_sort";
			this.Grp_sort.Size = new System.Drawing.Size(200, 111);
			this.Grp_sort.TabIndex = 33;
			this.Grp_sort.TabStop = false;
			this.Grp_sort.Text = StringTable.StringTable.GetString2((-381207570 - -1736924280) ^ 1354844014);
			// 
			// Table_group
			// 
			this.Table_group.AutoSize = true;
			this.Table_group.ColumnCount = 2;
			this.Table_group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table_group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.Table_group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.Table_group.Controls.Add(this.Img_sort2, 1, 2);
			this.Table_group.Controls.Add(this.Cmb_sort1, 0, 1);
			this.Table_group.Controls.Add(this.Cmb_sort2, 0, 2);
			this.Table_group.Controls.Add(this.Img_sort1, 1, 1);
			this.Table_group.Controls.Add(this.Lbl_sortField, 0, 0);
			this.Table_group.Controls.Add(this.Lbl_sortType, 1, 0);
			this.Table_group.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table_group.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-(1438627681) ^ -1438627047), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Table_group.Location = new System.Drawing.Point(3, 17);
			this.Table_group.Margin = new System.Windows.Forms.Padding(1);
			this.Table_group.Name = "Table_group";
			this.Table_group.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.Table_group.RowCount = 3;
			this.Table_group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.Table_group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table_group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table_group.Size = new System.Drawing.Size(194, 91);
			this.Table_group.TabIndex = 23;
			// 
			// Img_sort2
			// 
			this.Img_sort2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Img_sort2.Image = TelnoVik.Properties.Resources.up_1_16;
			this.Img_sort2.Location = new System.Drawing.Point(1, 59);
			this.Img_sort2.Margin = new System.Windows.Forms.Padding(1);
			this.Img_sort2.Name = "Img_sort2";
			this.Img_sort2.Size = new System.Drawing.Size(48, 28);
			this.Img_sort2.TabIndex = 32;
			this.Img_sort2.UseVisualStyleBackColor = true;
			this.Img_sort2.Click += new System.EventHandler(this.img_sort2_Click);
			// 
			// Cmb_sort1
			// 
			this.Cmb_sort1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Cmb_sort1.DropDownHeight = 300;
			this.Cmb_sort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_sort1.DropDownWidth = 142;
			this.Cmb_sort1.FormattingEnabled = true;
			this.Cmb_sort1.IntegralHeight = false;
			this.Cmb_sort1.Location = new System.Drawing.Point(51, 29);
			this.Cmb_sort1.Margin = new System.Windows.Forms.Padding(1);
			this.Cmb_sort1.Name = "Cmb_sort1";
			this.Cmb_sort1.Size = new System.Drawing.Size(142, 22);
			this.Cmb_sort1.TabIndex = 30;
			// 
			// Cmb_sort2
			// 
			this.Cmb_sort2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Cmb_sort2.DropDownHeight = 300;
			this.Cmb_sort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_sort2.FormattingEnabled = true;
			this.Cmb_sort2.IntegralHeight = false;
			this.Cmb_sort2.Location = new System.Drawing.Point(51, 59);
			this.Cmb_sort2.Margin = new System.Windows.Forms.Padding(1);
			this.Cmb_sort2.Name = "Cmb_sort2";
			this.Cmb_sort2.Size = new System.Drawing.Size(142, 22);
			this.Cmb_sort2.TabIndex = 29;
			// 
			// Img_sort1
			// 
			this.Img_sort1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Img_sort1.Image = TelnoVik.Properties.Resources.up_1_16;
			this.Img_sort1.Location = new System.Drawing.Point(1, 29);
			this.Img_sort1.Margin = new System.Windows.Forms.Padding(1);
			this.Img_sort1.Name = "Img_sort1";
			this.Img_sort1.Size = new System.Drawing.Size(48, 28);
			this.Img_sort1.TabIndex = 31;
			this.Img_sort1.UseVisualStyleBackColor = true;
			this.Img_sort1.Click += new System.EventHandler(this.img_sort1_Click);
			// 
			// Lbl_sortField
			// 
			this.Lbl_sortField.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lbl_sortField.Location = new System.Drawing.Point(53, 3);
			this.Lbl_sortField.Name = "Lbl_sortField";
			this.Lbl_sortField.Size = new System.Drawing.Size(138, 25);
			this.Lbl_sortField.TabIndex = 34;
			this.Lbl_sortField.Text = StringTable.StringTable.GetString2(-(1438627681) ^ -1437624487);
			this.Lbl_sortField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lbl_sortType
			// 
			this.Lbl_sortType.AutoSize = true;
			this.Lbl_sortType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lbl_sortType.Location = new System.Drawing.Point(1, 4);
			this.Lbl_sortType.Margin = new System.Windows.Forms.Padding(1);
			this.Lbl_sortType.Name = "Lbl_sortType";
			this.Lbl_sortType.Size = new System.Drawing.Size(48, 23);
			this.Lbl_sortType.TabIndex = 35;
			this.Lbl_sortType.Text = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788719208);
			this.Lbl_sortType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cmd_queryExcel
			// 
			this.Cmd_queryExcel.Dock = System.Windows.Forms.DockStyle.Top;
			this.Cmd_queryExcel.Image = TelnoVik.Properties.Resources.Report_48;
			this.Cmd_queryExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Cmd_queryExcel.Location = new System.Drawing.Point(0, 0);
			this.Cmd_queryExcel.Name = "Cmd_queryExcel";
			this.Cmd_queryExcel.Size = new System.Drawing.Size(200, 60);
			this.Cmd_queryExcel.TabIndex = 29;
			this.Cmd_queryExcel.Text = StringTable.StringTable.GetString2(~1745065628 ^ -1745647163);
			this.Cmd_queryExcel.UseVisualStyleBackColor = true;
			this.Cmd_queryExcel.Click += new System.EventHandler(this.Cmd_show_Click);
			// 
			// Bar_column
			// 
			this.Bar_column.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cmd_selectAll,
				this.cmd_deselectAll,
				this.cmd_selectDefault,
				this.mnu_setting_save});
			this.Bar_column.Location = new System.Drawing.Point(0, 308);
			this.Bar_column.Name = "Bar_column";
			this.Bar_column.ShowItemToolTips = true;
			this.Bar_column.Size = new System.Drawing.Size(200, 22);
			this.Bar_column.TabIndex = 28;
			this.Bar_column.Text = StringTable.StringTable.GetString2(~1449846254 ^ -1449821729);
			// 
			// cmd_selectAll
			// 
			this.cmd_selectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmd_selectAll.Image = TelnoVik.Properties.Resources.SelectAll_16;
			this.cmd_selectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmd_selectAll.Name = "cmd_selectAll";
			this.cmd_selectAll.Size = new System.Drawing.Size(23, 20);
			this.cmd_selectAll.ToolTipText = StringTable.StringTable.GetString2(~830851839 ^ -830844642);
			this.cmd_selectAll.Click += new System.EventHandler(this.cmd_selectAll_Click);
			// 
			// cmd_deselectAll
			// 
			this.cmd_deselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmd_deselectAll.Image = TelnoVik.Properties.Resources.DeselectAll_16;
			this.cmd_deselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmd_deselectAll.Name = "cmd_deselectAll";
			this.cmd_deselectAll.Size = new System.Drawing.Size(23, 20);
			this.cmd_deselectAll.ToolTipText = StringTable.StringTable.GetString2((-1513597700 + 357454206) ^ -1156136428);
			this.cmd_deselectAll.Click += new System.EventHandler(this.cmd_deselectAll_Click);
			// 
			// cmd_selectDefault
			// 
			this.cmd_selectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmd_selectDefault.Image = TelnoVik.Properties.Resources.SelectDefault_16;
			this.cmd_selectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmd_selectDefault.Name = "cmd_selectDefault";
			this.cmd_selectDefault.Size = new System.Drawing.Size(23, 20);
			this.cmd_selectDefault.ToolTipText = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123704026);
			this.cmd_selectDefault.Click += new System.EventHandler(this.cmd_selectDefault_Click);
			// 
			// mnu_setting_save
			// 
			this.mnu_setting_save.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.mnu_setting_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnu_setting_save.Image = TelnoVik.Properties.Resources.Save_16;
			this.mnu_setting_save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnu_setting_save.Name = "mnu_setting_save";
			this.mnu_setting_save.Size = new System.Drawing.Size(23, 20);
			this.mnu_setting_save.ToolTipText = StringTable.StringTable.GetString2(1473887095 ^ 1473665619);
			this.mnu_setting_save.Click += new System.EventHandler(this.mnu_setting_save_Click);
			// 
			// prn_print
			// 
			this.prn_print.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prn_print.Location = new System.Drawing.Point(0, 0);
			this.prn_print.MinimumSize = new System.Drawing.Size(20, 20);
			this.prn_print.Name = "prn_print";
			this.prn_print.Size = new System.Drawing.Size(1166, 330);
			this.prn_print.TabIndex = 9;
			// 
			// Box_Width_Ok
			// 
			this.Box_Width_Ok.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1073899485 ^ -1073898587), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Box_Width_Ok.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Lbl_status,
				this.Cmb_status,
				this.Lbl_queryCode,
				this.Txt_queryCode,
				this.Lbl_queryGroup,
				this.Txt_queryGroup,
				this.Lbl_copy,
				this.Txt_copy});
			this.Box_Width_Ok.Location = new System.Drawing.Point(0, 25);
			this.Box_Width_Ok.Name = "Box_Width_Ok";
			this.Box_Width_Ok.Size = new System.Drawing.Size(1370, 25);
			this.Box_Width_Ok.TabIndex = 10;
			this.Box_Width_Ok.Text = StringTable.StringTable.GetString2((830306330 - -655362845) ^ 1485648341);
			// 
			// Lbl_status
			// 
			this.Lbl_status.Name = "Lbl_status";
			this.Lbl_status.Size = new System.Drawing.Size(46, 22);
			this.Lbl_status.Text = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494775505);
			// 
			// Cmb_status
			// 
			this.Cmb_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_status.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cmb_status.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786403194), 8.25F);
			this.Cmb_status.Items.AddRange(new object[] {
				StringTable.StringTable.GetString2(~388814184 ^ -388086063),
				StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579673897),
				StringTable.StringTable.GetString2(341681863 ^ 340623601)});
			this.Cmb_status.Name = "Cmb_status";
			this.Cmb_status.Size = new System.Drawing.Size(75, 25);
			// 
			// Lbl_queryCode
			// 
			this.Lbl_queryCode.Name = "Lbl_queryCode";
			this.Lbl_queryCode.Size = new System.Drawing.Size(46, 22);
			this.Lbl_queryCode.Text = StringTable.StringTable.GetString2(1065793432 ^ 1066036208);
			// 
			// Txt_queryCode
			// 
			this.Txt_queryCode.DropDownHeight = 300;
			this.Txt_queryCode.DropDownWidth = 350;
			this.Txt_queryCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Txt_queryCode.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(867080685 ^ 867080811), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_queryCode.HighlightMatches = false;
			this.Txt_queryCode.IntegralHeight = false;
			this.Txt_queryCode.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.Txt_queryCode.Name = "Txt_queryCode";
			this.Txt_queryCode.Size = new System.Drawing.Size(200, 25);
			// 
			// Lbl_queryGroup
			// 
			this.Lbl_queryGroup.Name = "Lbl_queryGroup";
			this.Lbl_queryGroup.Size = new System.Drawing.Size(54, 22);
			this.Lbl_queryGroup.Text = StringTable.StringTable.GetString2(443561907 ^ 442527769);
			// 
			// Txt_queryGroup
			// 
			this.Txt_queryGroup.DropDownHeight = 300;
			this.Txt_queryGroup.DropDownWidth = 350;
			this.Txt_queryGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Txt_queryGroup.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1844724841 ^ 1844725743), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_queryGroup.HighlightMatches = false;
			this.Txt_queryGroup.IntegralHeight = false;
			this.Txt_queryGroup.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.Txt_queryGroup.Name = "Txt_queryGroup";
			this.Txt_queryGroup.Size = new System.Drawing.Size(200, 25);
			this.Txt_queryGroup.SelectedIndexChanged += new System.EventHandler(this.Txt_queryGroup_SelectedIndexChanged);
			// 
			// Lbl_copy
			// 
			this.Lbl_copy.Enabled = false;
			this.Lbl_copy.Name = "Lbl_copy";
			this.Lbl_copy.Size = new System.Drawing.Size(61, 22);
			this.Lbl_copy.Text = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1755897691);
			// 
			// Txt_copy
			// 
			this.Txt_copy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Txt_copy.Enabled = false;
			this.Txt_copy.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(650809123 >> 3 ^ 80288226), 9F);
			this.Txt_copy.MaxLength = 3;
			this.Txt_copy.Name = "Txt_copy";
			this.Txt_copy.Size = new System.Drawing.Size(50, 25);
			this.Txt_copy.Text = StringTable.StringTable.GetString2(1485183426 ^ 1485179792);
			// 
			// Bar_main
			// 
			this.Bar_main.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1257761383 ^ 1257761249), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bar_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.prn_butPrint,
				this.prn_butPrintView,
				this.prn_butSetting,
				this.Sep_main,
				this.Cmb_size,
				this.Cmd_show,
				this.Cmd_pdf,
				this.Btn_ExpandBox,
				this.cmd_InstallFont});
			this.Bar_main.Location = new System.Drawing.Point(0, 0);
			this.Bar_main.Name = "Bar_main";
			this.Bar_main.Size = new System.Drawing.Size(1370, 25);
			this.Bar_main.TabIndex = 7;
			this.Bar_main.Text = StringTable.StringTable.GetString2(~-642583602 ^ 642628645);
			// 
			// prn_butPrint
			// 
			this.prn_butPrint.Image = TelnoVik.Properties.Resources.Print_16;
			this.prn_butPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.prn_butPrint.Name = "prn_butPrint";
			this.prn_butPrint.Size = new System.Drawing.Size(49, 22);
			this.prn_butPrint.Text = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045876018);
			this.prn_butPrint.ToolTipText = StringTable.StringTable.GetString2(~1967697360 ^ -1967397741);
			this.prn_butPrint.Click += new System.EventHandler(this.prn_butPrint_Click);
			// 
			// prn_butPrintView
			// 
			this.prn_butPrintView.Image = TelnoVik.Properties.Resources.PrintPreview_16;
			this.prn_butPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.prn_butPrintView.Name = "prn_butPrintView";
			this.prn_butPrintView.Size = new System.Drawing.Size(87, 22);
			this.prn_butPrintView.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477514706);
			this.prn_butPrintView.ToolTipText = StringTable.StringTable.GetString2(-832621652 ^ -833361528);
			this.prn_butPrintView.Click += new System.EventHandler(this.prn_butPrintView_Click);
			// 
			// prn_butSetting
			// 
			this.prn_butSetting.Image = TelnoVik.Properties.Resources.PrintSetup_16;
			this.prn_butSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.prn_butSetting.Name = "prn_butSetting";
			this.prn_butSetting.Size = new System.Drawing.Size(101, 22);
			this.prn_butSetting.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209109088);
			this.prn_butSetting.Click += new System.EventHandler(this.prn_butSetting_Click);
			// 
			// Sep_main
			// 
			this.Sep_main.Name = "Sep_main";
			this.Sep_main.Size = new System.Drawing.Size(6, 25);
			// 
			// Cmb_size
			// 
			this.Cmb_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_size.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cmb_size.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1483675461 ^ 1483674819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cmb_size.Items.AddRange(new object[] {
				StringTable.StringTable.GetString2(872718484 ^ 872711330),
				StringTable.StringTable.GetString2(690454965 << 6 ^ 1239436222),
				StringTable.StringTable.GetString2(-1239388477 ^ -1239356953)});
			this.Cmb_size.Name = "Cmb_size";
			this.Cmb_size.Size = new System.Drawing.Size(75, 25);
			this.Cmb_size.SelectedIndexChanged += new System.EventHandler(this.Cmb_size_SelectedIndexChanged);
			// 
			// Cmd_show
			// 
			this.Cmd_show.Image = TelnoVik.Properties.Resources.Report_16;
			this.Cmd_show.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Cmd_show.Name = "Cmd_show";
			this.Cmd_show.Size = new System.Drawing.Size(60, 22);
			this.Cmd_show.Text = StringTable.StringTable.GetString2(~1449846254 ^ -1449582405);
			this.Cmd_show.ToolTipText = StringTable.StringTable.GetString2(1473887095 ^ 1473665357);
			this.Cmd_show.Click += new System.EventHandler(this.Cmd_show_Click);
			// 
			// Cmd_pdf
			// 
			this.Cmd_pdf.Image = TelnoVik.Properties.Resources.Pdf_16;
			this.Cmd_pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Cmd_pdf.Name = "Cmd_pdf";
			this.Cmd_pdf.Size = new System.Drawing.Size(92, 22);
			this.Cmd_pdf.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984036456);
			this.Cmd_pdf.ToolTipText = StringTable.StringTable.GetString2(-702945589 ^ -703251353);
			this.Cmd_pdf.Click += new System.EventHandler(this.Cmd_pdf_Click);
			// 
			// Btn_ExpandBox
			// 
			this.Btn_ExpandBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_ExpandBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Btn_ExpandBox.Image = TelnoVik.Properties.Resources.up_1_16;
			this.Btn_ExpandBox.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Btn_ExpandBox.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_ExpandBox.Name = "Btn_ExpandBox";
			this.Btn_ExpandBox.Size = new System.Drawing.Size(23, 22);
			this.Btn_ExpandBox.Click += new System.EventHandler(this.ShowExpandBoxPanel);
			// 
			// cmd_InstallFont
			// 
			this.cmd_InstallFont.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmd_InstallFont.Image = TelnoVik.Properties.Resources.BarcodeCircle_16;
			this.cmd_InstallFont.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmd_InstallFont.Name = "cmd_InstallFont";
			this.cmd_InstallFont.Size = new System.Drawing.Size(106, 22);
			this.cmd_InstallFont.Text = StringTable.StringTable.GetString2((-151842137 - 1027628168) ^ -1180500365);
			this.cmd_InstallFont.Click += new System.EventHandler(this.cmd_InstallFont_Click);
			// 
			// Box_Width_Ok_RealWidth
			// 
			this.Box_Width_Ok_RealWidth.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-(-1235189090) ^ 1235189476), 9F);
			this.Box_Width_Ok_RealWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cmd_showOption,
				this.chk_change,
				this.Sep_option1,
				this.Lbl_border,
				this.Cmb_border,
				this.Lbl_fonts,
				this.Cmb_fonts,
				this.Lbl_direction,
				this.Cmb_direction,
				this.chk_seri,
				this.Sep_option2,
				this.txt_sl1,
				this.txt_s1,
				this.Lbl_sy1,
				this.txt_sy1,
				this.Lbl_sy2,
				this.txt_sy2});
			this.Box_Width_Ok_RealWidth.Location = new System.Drawing.Point(0, 50);
			this.Box_Width_Ok_RealWidth.Name = "Box_Width_Ok_RealWidth";
			this.Box_Width_Ok_RealWidth.Size = new System.Drawing.Size(1370, 25);
			this.Box_Width_Ok_RealWidth.TabIndex = 11;
			this.Box_Width_Ok_RealWidth.Text = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111441060);
			// 
			// cmd_showOption
			// 
			this.cmd_showOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmd_showOption.Image = TelnoVik.Properties.Resources.Right_1_16;
			this.cmd_showOption.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmd_showOption.Name = "cmd_showOption";
			this.cmd_showOption.Size = new System.Drawing.Size(23, 22);
			this.cmd_showOption.Click += new System.EventHandler(this.cmd_showOption_Click);
			// 
			// chk_change
			// 
			this.chk_change.BackColor = System.Drawing.Color.Transparent;
			this.chk_change.Checked = false;
			this.chk_change.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chk_change.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(341681863 ^ 341681473), 9F);
			this.chk_change.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
			this.chk_change.Name = "chk_change";
			this.chk_change.Size = new System.Drawing.Size(83, 22);
			this.chk_change.Text = StringTable.StringTable.GetString2(-1239388477 ^ -1238358431);
			// 
			// Sep_option1
			// 
			this.Sep_option1.Name = "Sep_option1";
			this.Sep_option1.Size = new System.Drawing.Size(6, 25);
			// 
			// Lbl_border
			// 
			this.Lbl_border.Name = "Lbl_border";
			this.Lbl_border.Size = new System.Drawing.Size(69, 22);
			this.Lbl_border.Text = StringTable.StringTable.GetString2(-(-1235189090) ^ 1234122200);
			// 
			// Cmb_border
			// 
			this.Cmb_border.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_border.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cmb_border.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-(101133407) ^ -101134297), 8.25F);
			this.Cmb_border.Items.AddRange(new object[] {
				StringTable.StringTable.GetString2((-1577891880 - -1941986335) ^ 363064099),
				StringTable.StringTable.GetString2(523185688 ^ 524248830),
				StringTable.StringTable.GetString2(1757446115 ^ 1758476059),
				StringTable.StringTable.GetString2(-500968699 ^ -499934705),
				StringTable.StringTable.GetString2(120645507 >> 3 ^ 16143824),
				StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579684859),
				StringTable.StringTable.GetString2(~388814184 ^ -389848111),
				StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62563829),
				StringTable.StringTable.GetString2(-1900315197 ^ -1901382483),
				StringTable.StringTable.GetString2(-844885141 ^ -843818261)});
			this.Cmb_border.Name = "Cmb_border";
			this.Cmb_border.Size = new System.Drawing.Size(85, 25);
			// 
			// Lbl_fonts
			// 
			this.Lbl_fonts.Name = "Lbl_fonts";
			this.Lbl_fonts.Size = new System.Drawing.Size(54, 22);
			this.Lbl_fonts.Text = StringTable.StringTable.GetString2(-395201980 << 6 ^ 477943970);
			// 
			// Cmb_fonts
			// 
			this.Cmb_fonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_fonts.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cmb_fonts.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(~1478348767 ^ -1478347866), 8.25F);
			this.Cmb_fonts.Items.AddRange(new object[] {
				StringTable.StringTable.GetString2((-255096722 + -1468754158) ^ -1722788294),
				StringTable.StringTable.GetString2(-1707147642 ^ -1708214452),
				StringTable.StringTable.GetString2(1614549262 ^ 1613519080),
				StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446610192),
				StringTable.StringTable.GetString2(-295551850 ^ -294488434),
				StringTable.StringTable.GetString2(1473887095 ^ 1472852317)});
			this.Cmb_fonts.Name = "Cmb_fonts";
			this.Cmb_fonts.Size = new System.Drawing.Size(150, 25);
			// 
			// Lbl_direction
			// 
			this.Lbl_direction.Name = "Lbl_direction";
			this.Lbl_direction.Size = new System.Drawing.Size(65, 22);
			this.Lbl_direction.Text = StringTable.StringTable.GetString2(-702945589 ^ -704009067);
			// 
			// Cmb_direction
			// 
			this.Cmb_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_direction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cmb_direction.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(121189729 ^ 121190119), 8.25F);
			this.Cmb_direction.Items.AddRange(new object[] {
				StringTable.StringTable.GetString2(~388814184 ^ -388780857),
				StringTable.StringTable.GetString2(-625316183 ^ -626383659),
				StringTable.StringTable.GetString2((-151842137 - 1027628168) ^ -1179504573)});
			this.Cmb_direction.Name = "Cmb_direction";
			this.Cmb_direction.Size = new System.Drawing.Size(85, 25);
			// 
			// chk_seri
			// 
			this.chk_seri.BackColor = System.Drawing.Color.Transparent;
			this.chk_seri.Checked = true;
			this.chk_seri.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_seri.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1916253098 ^ 1916252204), 9F);
			this.chk_seri.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
			this.chk_seri.Name = "chk_seri";
			this.chk_seri.Size = new System.Drawing.Size(105, 22);
			this.chk_seri.Text = StringTable.StringTable.GetString2((1087424773 + -1729382709) ^ -643025560);
			this.chk_seri.CheckedChanged += new System.EventHandler(this.chk_seri_CheckedChanged);
			// 
			// Sep_option2
			// 
			this.Sep_option2.Name = "Sep_option2";
			this.Sep_option2.Size = new System.Drawing.Size(6, 25);
			// 
			// txt_sl1
			// 
			this.txt_sl1.Name = "txt_sl1";
			this.txt_sl1.Size = new System.Drawing.Size(95, 22);
			this.txt_sl1.Text = StringTable.StringTable.GetString2(-(-817955613) ^ 819022311);
			// 
			// txt_s1
			// 
			this.txt_s1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_s1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446610156), 9F);
			this.txt_s1.MaxLength = 3;
			this.txt_s1.Name = "txt_s1";
			this.txt_s1.Size = new System.Drawing.Size(50, 25);
			this.txt_s1.Text = StringTable.StringTable.GetString2(-(-228108386) ^ 228077424);
			// 
			// Lbl_sy1
			// 
			this.Lbl_sy1.Name = "Lbl_sy1";
			this.Lbl_sy1.Size = new System.Drawing.Size(103, 22);
			this.Lbl_sy1.Text = StringTable.StringTable.GetString2((1490324054 + -1726259448) ^ -234904984);
			// 
			// txt_sy1
			// 
			this.txt_sy1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_sy1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-699391404 ^ -700421550), 9F);
			this.txt_sy1.MaxLength = 3;
			this.txt_sy1.Name = "txt_sy1";
			this.txt_sy1.Size = new System.Drawing.Size(50, 25);
			this.txt_sy1.Text = StringTable.StringTable.GetString2(-1283141262 ^ -1283142224);
			// 
			// Lbl_sy2
			// 
			this.Lbl_sy2.Name = "Lbl_sy2";
			this.Lbl_sy2.Size = new System.Drawing.Size(119, 22);
			this.Lbl_sy2.Text = StringTable.StringTable.GetString2(-715086434 ^ -714019102);
			// 
			// txt_sy2
			// 
			this.txt_sy2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_sy2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1916253098 ^ 1915222956), 9F);
			this.txt_sy2.MaxLength = 3;
			this.txt_sy2.Name = "txt_sy2";
			this.txt_sy2.Size = new System.Drawing.Size(50, 25);
			this.txt_sy2.Text = StringTable.StringTable.GetString2(-58935414 ^ -58938552);
			// 
			// AssetPrintForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1370, 405);
			this.Controls.Add(this.Box_Setting);
			this.Controls.Add(this.Box_Width_Ok_RealWidth);
			this.Controls.Add(this.Box_Width_Ok);
			this.Controls.Add(this.Bar_main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(-484252410 ^ -484292714))));
			this.KeyPreview = true;
			this.Name = "AssetPrintForm";
			this.Text = StringTable.StringTable.GetString2(1133865176 ^ 1132798782);
			this.Load += new System.EventHandler(this.AssetPrintForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssetPrintForm_KeyDown);
			this.Box_Setting.Panel1.ResumeLayout(false);
			this.Box_Setting.Panel1.PerformLayout();
			this.Box_Setting.Panel2.ResumeLayout(false);
			this.Box_Setting.ResumeLayout(false);
			this.Grp_sort.ResumeLayout(false);
			this.Grp_sort.PerformLayout();
			this.Table_group.ResumeLayout(false);
			this.Table_group.PerformLayout();
			this.Bar_column.ResumeLayout(false);
			this.Bar_column.PerformLayout();
			this.Box_Width_Ok.ResumeLayout(false);
			this.Box_Width_Ok.PerformLayout();
			this.Bar_main.ResumeLayout(false);
			this.Bar_main.PerformLayout();
			this.Box_Width_Ok_RealWidth.ResumeLayout(false);
			this.Box_Width_Ok_RealWidth.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Picker entry that shows Name through ToString and carries the KALA row ID used for
		/// filtering.
		/// </summary>
		private class AssetOption
		{
			public int ID;
			public string Name;

			public override string ToString()
			{
				return Name;
			}
		}
	}
}
