/*
 * A Windows Forms report screen that reads a product list from minproduct, then runs one query per
 * product and joins the results by row position into a table with one quantity column per product
 * plus a running total. The constructor fills products and the column check list. Load fills the
 * group and label filters and applies saved sort and hidden-column settings. ReportButton_Click
 * builds a WHERE clause from the group, label or barcode and stock filters and merges the
 * per-product result sets into ReportRow objects. It then drops rows by their total, keeps only
 * the checked columns and renders the result as HTML in reportBrowser. columnNames and tableRows
 * keep the last rendered table for the Excel export, and each method here that reads tables opens
 * DatabaseHelper.MainConnection and closes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using static ValdaLor.Code.Utils;
using Core.Shared;
using PersianDateUtils;

namespace TelnoVik.Report
{
	public class ProductStoreReportForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Every minproduct row, ordered by barcode, becomes a LookupItem in products, and its
		/// title is appended to the check list after the designer's fixed columns. The order of
		/// products therefore sets the order of the quantity columns in every report row and must
		/// stay in step with the check list.
		/// </summary>
		public ProductStoreReportForm()
		{
			this.InitializeComponent();
			ControlTools.SetFormFont(this);
			this.createReportButton.Font = ControlTools.GetSoftwareFont();
			this.sortTableLayoutPanel.Font = DisplayData.SoftwareFont;

			OpenConnection();
			OleDbDataReader reader = new OleDbCommand("select * from minproduct order by barcode", DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				ProductStoreReportForm.LookupItem product = new ProductStoreReportForm.LookupItem();
				product.Name = reader["title"].ToString();
				product.Id = (int)reader["ix"];
				this.products.Add(product);
				this.columnsCheckedListBox.Items.Add(product.Name);
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();

			// This last entry lines up with the Total value written last into allValues in
			// ReportButton_Click. Its checked state also decides whether the footer total is
			// shown.
			this.columnsCheckedListBox.Items.Add("کالاهای بدون موجودی");
		}

		/// <summary>
		/// The setter stores the flag and swaps the direction button's icon and tooltip, so the
		/// button always shows the current state; BuildOrderByClause appends DESC when the flag is
		/// false.
		/// </summary>
		protected bool Level1Ascending
		{
			get
			{
				return this.level1Ascending;
			}
			set
			{
				this.level1Ascending = value;
				this.sort1DirectionButton.Image = value ? global::TelnoVik.Properties.Resources.up_1_16 : global::TelnoVik.Properties.Resources.down_1_16;
				this.toolTip.SetToolTip(this.sort1DirectionButton, value ? StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604034938) : StringTable.StringTable.GetString2(1320919480 ^ 1320905730));
			}
		}

		/// <summary>
		/// Works like Level1Ascending but drives the second sort level and its button.
		/// </summary>
		protected bool Level2Ascending
		{
			get
			{
				return this.level2Ascending;
			}
			set
			{
				this.level2Ascending = value;
				this.sort2DirectionButton.Image = value ? global::TelnoVik.Properties.Resources.up_1_16 : global::TelnoVik.Properties.Resources.down_1_16;
				this.toolTip.SetToolTip(this.sort2DirectionButton, value ? StringTable.StringTable.GetString2(1573173967 ^ 1573156707) : StringTable.StringTable.GetString2(2104703635 ^ 2104751913));
			}
		}

		/// <summary>
		/// Setting filterTypeComboBox to 0 raises FilterTypeComboBox_SelectedIndexChanged, which
		/// shows the sub-label box. A PaperSize of 1 selects landscape (index 1) and 2 selects
		/// portrait. Any other value leaves the orientation box unselected, and ReportButton_Click
		/// then treats that as portrait.
		/// </summary>
		private void ProductStoreReportForm_Load(object sender, EventArgs e)
		{
			this.filterTypeComboBox.SelectedIndex = 0;
			if (DisplayData.PaperSize == 1)
			{
				this.orientationComboBox.SelectedIndex = 1;
			}
			else if (DisplayData.PaperSize == 2)
			{
				this.orientationComboBox.SelectedIndex = 0;
			}

			// Every column starts checked, but only entries 1 to 10 are offered for sorting. The
			// first entry, the product columns and the last entry can't be sort keys; with 3
			// products the list has 15 entries and each sort box gets 10.
			for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
			{
				this.columnsCheckedListBox.SetItemChecked(i, true);

				if (i != 0 && i < 11)
				{
					this.sort1ComboBox.Items.Add(this.columnsCheckedListBox.Items[i]);
					this.sort2ComboBox.Items.Add(this.columnsCheckedListBox.Items[i]);
				}
			}
			this.totalFilterComboBox.SelectedIndex = 0;
			this.stockFilterComboBox.SelectedIndex = 0;

			// The "all" entry has Id 0, which ReportButton_Click reads as "no group filter".
			ProductStoreReportForm.LookupItem item = new ProductStoreReportForm.LookupItem();
			item.Name = "همه";
			item.Id = 0;
			this.mainGroupComboBox.Items.Add(item);
			OpenConnection();
			OleDbDataReader reader = new OleDbCommand("select * from maxproduct order by ix", DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				item = new ProductStoreReportForm.LookupItem();
				item.Name = reader["title"].ToString();
				item.Id = (int)reader["ix"];
				this.mainGroupComboBox.Items.Add(item);
			}
			reader.Close();
			// These index-0 entries are plain strings, not LookupItems, so ReportButton_Click
			// reads an Id only when SelectedIndex is above 0.
			this.subLabelComboBox.Items.Add("همه");
			this.labelComboBox.Items.Add("همه");
			// Every subproduct row goes into the sub-label list. Only rows with a non-empty
			// barcode also go into the label list, under the same ix as Id.
			reader = new OleDbCommand("select * from subproduct order by ix", DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				item = new ProductStoreReportForm.LookupItem();
				item.Name = reader["title"].ToString();
				item.Id = (int)reader["ix"];
				this.subLabelComboBox.Items.Add(item);
				if (reader["barcode"].ToString() != "")
				{
					item = new ProductStoreReportForm.LookupItem();
					item.Name = reader["barcode"].ToString();
					item.Id = (int)reader["ix"];
					this.labelComboBox.Items.Add(item);
				}
			}
			reader.Close();

			// Saved settings are looked up by the form's Text, so changing the title changes which
			// saved sort and hidden columns are applied.
			CustomSort customSort = CustomSort.Get(this.Text);
			List<CustomShow> customShowList = CustomShow.GetList(this.Text);
			DatabaseHelper.MainConnection.Close();
			// Selecting the "all" main group, directly and through the handler call, fills
			// subGroupComboBox with that group's children and leaves it on its own "all" entry.
			this.mainGroupComboBox.SelectedIndex = 0;
			this.subLabelComboBox.SelectedIndex = 0;
			this.labelComboBox.SelectedIndex = 0;
			this.MainGroupComboBox_SelectedIndexChanged(sender, e);
			this.ApplyCustomSettings(customSort, customShowList);
		}

		/// <summary>
		/// Defaults to sort entries 1 and 2, both ascending. A saved sort overrides a level only
		/// when its saved name is still in the list. When UseCustomShow is set, every saved column
		/// name is unchecked, because the saved list holds hidden columns. This must run after Load
		/// fills the sort boxes, or indices 1 and 2 would be out of range.
		/// </summary>
		private void ApplyCustomSettings(CustomSort customSort, List<CustomShow> customShowList)
		{
			int level1Index = 1;
			int level2Index = 2;
			bool level1Asc = true;
			bool level2Asc = true;
			if (customSort != null)
			{
				int index = this.sort1ComboBox.Items.IndexOf(customSort.Level1Name);
				if (index >= 0)
				{
					level1Index = index;
				}
				level1Asc = customSort.Level1Asc;
				index = this.sort2ComboBox.Items.IndexOf(customSort.Level2Name);
				if (index >= 0)
				{
					level2Index = index;
				}
				level2Asc = customSort.Level2Asc;
				if (customSort.UseCustomShow)
				{
					foreach (CustomShow customShow in customShowList)
					{
						index = this.columnsCheckedListBox.Items.IndexOf(customShow.ColumnNameFa);
						if (index >= 0)
						{
							this.columnsCheckedListBox.SetItemChecked(index, false);
						}
					}
				}
			}
			this.sort1ComboBox.SelectedIndex = level1Index;
			this.Level1Ascending = level1Asc;
			this.sort2ComboBox.SelectedIndex = level2Index;
			this.Level2Ascending = level2Asc;
		}

		/// <summary>
		/// Text from the "(" onward is cut off, together with the character just before it: for
		/// "Name (x)", "(" is at 5, so Substring(0, 4) gives "Name". Each title is then mapped by
		/// GetSortColumn. With a descending date first and an ascending barcode second the result
		/// is " ORDER BY  ethvx.StartDate  DESC, ethvx.barcode ". If both titles map to "", the
		/// query gets no ORDER BY at all.
		/// </summary>
		private string BuildOrderByClause()
		{
			string level1Text = this.sort1ComboBox.Text;
			string level2Text = this.sort2ComboBox.Text;
			int index = level1Text.IndexOf("(");
			if (index > 0)
			{
				level1Text = level1Text.Substring(0, index - 1);
			}
			index = level2Text.IndexOf("(");
			if (index > 0)
			{
				level2Text = level2Text.Substring(0, index - 1);
			}
			string level1Column = this.GetSortColumn(level1Text);
			string level2Column = this.GetSortColumn(level2Text);
			if (level1Column == "" && level2Column == "")
			{
				return "";
			}
			string orderBy = " ORDER BY ";
			if (level1Column != "")
			{
				orderBy += level1Column;
				if (!this.Level1Ascending)
				{
					orderBy += " DESC";
				}
			}
			if (level1Column != "" && level2Column != "")
			{
				orderBy += ",";
			}
			if (level2Column != "")
			{
				orderBy += level2Column;
				if (!this.Level2Ascending)
				{
					orderBy += " DESC";
				}
			}
			return orderBy;
		}

		/// <summary>
		/// The print, preview and page-setup buttons act on whatever HTML reportBrowser last
		/// rendered.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			this.reportBrowser.ShowPrintDialog();
		}

		private void PrintPreviewButton_Click(object sender, EventArgs e)
		{
			this.reportBrowser.ShowPrintPreviewDialog();
		}

		private void PageSetupButton_Click(object sender, EventArgs e)
		{
			this.reportBrowser.ShowPageSetupDialog();
		}

		/// <summary>
		/// Builds the report in three passes: one query per product merged into reportRows, then
		/// filtering by total and keeping only the checked columns, then rendering.
		/// </summary>
		private void ReportButton_Click(object sender, EventArgs e)
		{
			this.reportRows = new List<ProductStoreReportForm.ReportRow>();
			// reportRows is reset before this check, but columnNames and tableRows are replaced
			// only after it, so an Excel export still uses the previous table.
			if (this.columnsCheckedListBox.CheckedItems.Count == 0)
			{
				MessageBoxFa.Show("حداقل باید یک ستون برای نمایش انتخاب نمائید !", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			this.columnNames = new List<string>();
			this.tableRows = new List<string[]>();
			ProductStoreReportForm.LookupItem mainGroup = (ProductStoreReportForm.LookupItem)this.mainGroupComboBox.SelectedItem;
			ProductStoreReportForm.LookupItem subGroup = (ProductStoreReportForm.LookupItem)this.subGroupComboBox.SelectedItem;
			bool portrait = true;
			if (this.orientationComboBox.SelectedIndex == 1)
			{
				portrait = false;
			}
			string filter = "";
			string mainGroupTitle = "";
			string subGroupTitle = "";
			// A chosen subgroup filters by SubParent instead of MainParent. With the "all" main
			// group (Id 0), neither group condition is added.
			if (mainGroup.Id != 0)
			{
				if (subGroup.Id == 0)
				{
					filter = " WHERE MainParent=" + mainGroup.Id.ToString();
					mainGroupTitle = " شاخه " + mainGroup.Name;
				}
				else
				{
					filter = " WHERE SubParent=" + subGroup.Id.ToString();
					subGroupTitle = " زیر شاخه " + subGroup.Name;
				}
			}
			int productId = 0;
			string labelTitle = "";
			string barcodePattern = null;
			// Filter type 0 reads the sub-label box, 1 the label box and 2 the barcode text.
			// labelTitle only feeds the report title, while productId or barcodePattern feeds the
			// query. If the selected item isn't a LookupItem, productId becomes -1.
			if (this.filterTypeComboBox.SelectedIndex == 0)
			{
				if (this.subLabelComboBox.SelectedIndex > 0)
				{
					labelTitle = " AND subproduct='" + this.subLabelComboBox.Text;
					try
					{
						productId = ((ProductStoreReportForm.LookupItem)this.subLabelComboBox.SelectedItem).Id;
					}
					catch
					{
						productId = -1;
					}
				}
			}
			else if (this.filterTypeComboBox.SelectedIndex == 1)
			{
				if (this.labelComboBox.SelectedIndex > 0)
				{
					labelTitle = " AND minproduct='" + this.labelComboBox.Text;
					try
					{
						productId = ((ProductStoreReportForm.LookupItem)this.labelComboBox.SelectedItem).Id;
					}
					catch
					{
						productId = -1;
					}
				}
			}
			else if (!string.IsNullOrEmpty(this.barcodeTextBox.Text))
			{
				// For the text "123" the bound value is "%123%". OleDb matches "?" placeholders by
				// position, so the name given to the parameter below has no effect.
				labelTitle = " AND barcode LIKE '%" + this.barcodeTextBox.Text.Trim();
				barcodePattern = "%" + this.barcodeTextBox.Text.Trim() + "%";
				if (filter == "")
				{
					filter = " WHERE barcode LIKE ?";
				}
				else
				{
					filter = filter + " AND barcode LIKE ?";
				}
			}
			// A chosen label or sub-label replaces the whole filter with a single minproduct_ix
			// test, so the group conditions built above are dropped in that case.
			if (productId != 0)
			{
				filter = " WHERE minproduct_ix=" + productId.ToString();
			}
			// Stock index 0 adds nothing, 1 keeps qs<=0 and 2 keeps qs>0. WHERE or AND is chosen
			// by whether filter is still empty.
			string stockFilter = "";
			if (this.stockFilterComboBox.SelectedIndex == 1)
			{
				if (filter == "")
				{
					stockFilter = " WHERE  qs<=0";
				}
				else
				{
					stockFilter = " AND  qs<=0";
				}
			}
			else if (this.stockFilterComboBox.SelectedIndex == 2)
			{
				if (filter == "")
				{
					stockFilter = " WHERE  qs>0";
				}
				else
				{
					stockFilter = " AND  qs>0";
				}
			}
			// When either label box has a selection beyond "all", the group-based title is
			// replaced by one built from labelTitle. A barcode filter doesn't change the title.
			string title = "گزارش خروج" + mainGroupTitle + subGroupTitle;
			if (this.subLabelComboBox.SelectedIndex > 0 || this.labelComboBox.SelectedIndex > 0)
			{
				title = " زیر برچسب " + labelTitle;
			}

			// Two footer cells; the second one receives the grand total when the footer is kept.
			string[] footer = new string[]
			{
				"",
				""
			};
			OpenConnection();
			// Each query is assembled from StringTable fragments and product-specific column names
			// built from the product's Id, for example "sr=7" and "v7" for Id 7. The same filter,
			// stock filter and ORDER BY are appended on every pass.
			for (int productIndex = 0; productIndex < this.products.Count; productIndex++)
			{
				string quantityColumn = "sr=" + this.products[productIndex].Id.ToString();
				string secondColumn = StringTable.StringTable.GetString2(~1362406075 ^ -1362455188) + this.products[productIndex].Id.ToString();
				string thirdColumn = "v" + this.products[productIndex].Id.ToString();
				OleDbCommand command = new OleDbCommand(string.Concat(new string[]
				{
					StringTable.StringTable.GetString2(-832621652 ^ -833917958),
					quantityColumn,
					StringTable.StringTable.GetString2(960977845 ^ 961742313),
					quantityColumn,
					StringTable.StringTable.GetString2(1145022130 ^ 1143732570),
					quantityColumn,
					StringTable.StringTable.GetString2(1257761383 ^ 1256426335),
					quantityColumn,
					StringTable.StringTable.GetString2(-484252410 ^ -482965626),
					quantityColumn,
					StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446883134),
					secondColumn,
					StringTable.StringTable.GetString2(1409158987 ^ 1407871661),
					thirdColumn,
					StringTable.StringTable.GetString2(1297863508 ^ 1297069244),
					quantityColumn,
					StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122764982),
					quantityColumn,
					StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1686000736),
					filter,
					stockFilter,
					this.BuildOrderByClause()
				}), DatabaseHelper.MainConnection);
				// Each pass creates a new command, so the barcode parameter is added again each
				// time.
				if (barcodePattern != null)
				{
					command.Parameters.AddWithValue("@barcode", barcodePattern);
				}
				OleDbDataReader reader = command.ExecuteReader();
				int rowIndex = 0;
				while (reader.Read())
				{
					// The first product's pass creates the rows. Later passes add their qs to
					// reportRows[rowIndex] by position, so every query must return the same rows
					// in the same order as the first. A later query with more rows makes the
					// indexer throw ArgumentOutOfRangeException.
					if (productIndex == 0)
					{
						ProductStoreReportForm.ReportRow row = new ProductStoreReportForm.ReportRow();
						row.Values = new List<double>();
						// Date, number and IsReturn are parsed from their string forms, and a
						// value that doesn't parse throws and ends the report.
						row.Date = DateTime.Parse(reader["startdate"].ToString());
						row.Number = int.Parse(reader["ethvoucher_id"].ToString());
						row.Code = reader["code"].ToString();
						row.Description = reader["title"].ToString();
						row.Unit = reader["title"].ToString();
						row.Brand = reader["barcode"].ToString();
						row.SortKeyCode = StringTools.AddHiddenChar(reader["linetext"].ToString());
						row.SortKeyName = StringTools.AddHiddenChar(reader["linetext2"].ToString());
						row.GroupName = reader["maketext"].ToString();
						row.IsActive = bool.Parse(reader["IsReturn"].ToString());
						// Values gets one entry per product, in products order. For qs values 3, 5
						// and -2 across three products, Values is [3, 5, -2] and Total is 6.
						row.Values.Add(double.Parse(reader["qs"].ToString()));
						row.Total = double.Parse(reader["qs"].ToString());
						this.reportRows.Add(row);
					}
					else
					{
						this.reportRows[rowIndex].Values.Add(double.Parse(reader["qs"].ToString()));
						this.reportRows[rowIndex].Total += double.Parse(reader["qs"].ToString());
					}
					rowIndex++;
				}
				reader.Close();
			}
			DatabaseHelper.MainConnection.Close();
			double grandTotal = 0.0;
			// sameGroup stays true only while every kept row has the GroupName of the first kept
			// row. With no kept rows it stays true.
			bool sameGroup = true;
			bool isFirstRow = true;
			string firstGroup = "";

			// CheckedItems follows list order, so header order matches the order in which cells
			// are projected below.
			foreach (object checkedItem in this.columnsCheckedListBox.CheckedItems)
			{
				this.columnNames.Add(checkedItem.ToString());
			}
			int rowNumber = 0;
			for (int i = 0; i < this.reportRows.Count; i++)
			{
				// Total-filter index 0, or no selection, keeps every row. Otherwise IsExcluded
				// decides, with 0.0 as the reference.
				if (this.totalFilterComboBox.SelectedIndex <= 0 || !this.IsExcluded(this.reportRows[i].Total, 0.0))
				{
					grandTotal += this.reportRows[i].Total;
					if (isFirstRow)
					{
						firstGroup = this.reportRows[i].GroupName;
						isFirstRow = false;
					}
					if (firstGroup != this.reportRows[i].GroupName)
					{
						sameGroup = false;
					}
					rowNumber++;
					int column = 0;
					// allValues has one slot per check-list entry: the 11 fixed values, one per
					// product, then Total last. Index k therefore matches check-list entry k
					// directly.
					string[] allValues = new string[this.columnsCheckedListBox.Items.Count];
					allValues[column++] = rowNumber.ToString();
					allValues[column++] = PersianDateHelper.LocalizeDateTime(this.reportRows[i].Date);
					allValues[column++] = this.reportRows[i].Number.ToString();
					allValues[column++] = this.reportRows[i].Code;
					allValues[column++] = this.reportRows[i].Description;
					allValues[column++] = this.reportRows[i].Unit;
					allValues[column++] = this.reportRows[i].Brand;
					allValues[column++] = this.reportRows[i].SortKeyCode;
					allValues[column++] = this.reportRows[i].SortKeyName;
					allValues[column++] = this.reportRows[i].GroupName;
					if (this.reportRows[i].IsActive)
					{
						allValues[column++] = "بله";
					}
					else
					{
						allValues[column++] = "خیر";
					}
					for (int j = 0; j < this.products.Count; j++)
					{
						allValues[column++] = ToNumberString(this.reportRows[i].Values[j], false);
					}
					allValues[column++] = ToNumberString(this.reportRows[i].Total, false);
					int selectedColumn = 0;
					string[] selectedValues = new string[this.columnNames.Count];
					// Only cells whose check-list entry is checked are copied, in list order, so
					// each row has columnNames.Count cells.
					for (int k = 0; k < this.columnsCheckedListBox.Items.Count; k++)
					{
						if (this.columnsCheckedListBox.GetItemChecked(k))
						{
							selectedValues[selectedColumn] = allValues[k];
							selectedColumn++;
						}
					}
					this.tableRows.Add(selectedValues);
				}
			}
			// The footer is shown only if the last column (Total) is checked and all kept rows
			// share a group. Otherwise the table is rendered without a footer.
			if (this.columnsCheckedListBox.GetItemChecked(this.columnsCheckedListBox.Items.Count - 1) & sameGroup)
			{
				footer[1] = ToNumberString(grandTotal, false);
			}
			else
			{
				footer = null;
			}
			this.reportBrowser.Refresh();
			this.reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, this.columnNames, this.tableRows, footer, portrait, null);
		}

		/// <summary>
		/// Rebuilds the subgroup list for the chosen main group: an "all" entry with Id 0, then the
		/// subproduct rows whose parent equals the group's ix. Ending on index 0 means
		/// ReportButton_Click always finds a LookupItem there.
		/// </summary>
		private void MainGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ProductStoreReportForm.LookupItem mainGroup = (ProductStoreReportForm.LookupItem)this.mainGroupComboBox.SelectedItem;
			this.subGroupComboBox.Items.Clear();
			ProductStoreReportForm.LookupItem item = new ProductStoreReportForm.LookupItem();
			item.Name = "همه";
			item.Id = 0;
			this.subGroupComboBox.Items.Add(item);
			OpenConnection();
			OleDbDataReader reader = new OleDbCommand("select * from subproduct where parent=" + mainGroup.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				item = new ProductStoreReportForm.LookupItem();
				item.Name = reader["title"].ToString();
				item.Id = (int)reader["ix"];
				this.subGroupComboBox.Items.Add(item);
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			this.subGroupComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Exports the cached columnNames and tableRows from the last report without querying
		/// again. The || check looks at DocumentText first, so columnNames is read only once a
		/// document exists.
		/// </summary>
		private void ExcelButton_Click(object sender, EventArgs e)
		{
			if (this.reportBrowser.DocumentText == "" || this.columnNames.Count == 0)
			{
				MessageBoxFa.Show("حداقل باید یک ستون برای نمایش انتخاب نمائید !", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (this.saveExcelDialog.ShowDialog() == DialogResult.OK)
			{
				ExportExcel(this.saveExcelDialog.FileName, this.columnNames, this.tableRows);
			}
		}

		/// <summary>
		/// The PDF is produced from the browser's current content, so a report must be rendered
		/// first.
		/// </summary>
		private void PdfButton_Click(object sender, EventArgs e)
		{
			if (this.reportBrowser.DocumentText == "")
			{
				MessageBoxFa.Show("ابتدا گزارش را در مانتور چاپ کنید !", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			ExportPdf(this.reportBrowser);
		}

		/// <summary>
		/// Shows only the input that matches the filter type. ReportButton_Click reads the control
		/// for the same index, so what is visible and what is queried stay in step.
		/// </summary>
		private void FilterTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.filterTypeComboBox.SelectedIndex == 0)
			{
				this.subLabelComboBox.Visible = true;
				this.labelComboBox.Visible = (this.barcodeTextBox.Visible = false);
				return;
			}
			if (this.filterTypeComboBox.SelectedIndex == 1)
			{
				this.labelComboBox.Visible = true;
				this.subLabelComboBox.Visible = (this.barcodeTextBox.Visible = false);
				return;
			}
			this.barcodeTextBox.Visible = true;
			this.subLabelComboBox.Visible = (this.labelComboBox.Visible = false);
		}

		/// <summary>
		/// Returns true when a row should be dropped. Both numbers are first formatted with
		/// ToNumberStringList and parsed back without commas, so comparisons use the formatted
		/// precision. Indices 1 to 5 keep totals that are &lt; 0, &lt;= 0, == 0, &gt;= 0 and &gt; 0
		/// respectively; for example, with index 5 a total of 0 is excluded. Indices 6 to 10 make
		/// the same comparisons against reference.
		/// </summary>
		private bool IsExcluded(double value, double reference)
		{
			double number = double.Parse(ToNumberStringList(value, false).Replace(",", ""));
			if (value < 0.0)
			{
				number *= -1.0;
			}
			double referenceNumber = double.Parse(ToNumberStringList(reference, false).Replace(",", ""));
			if (reference < 0.0)
			{
				referenceNumber *= -1.0;
			}
			if (this.totalFilterComboBox.SelectedIndex == 1)
			{
				if (!(number < 0.0))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 2)
			{
				if (!(number <= 0.0))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 3)
			{
				if (number != 0.0)
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 4)
			{
				if (!(number >= 0.0))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 5)
			{
				if (!(number > 0.0))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 6)
			{
				if (!(number < referenceNumber))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 7)
			{
				if (!(number <= referenceNumber))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 8)
			{
				if (number != referenceNumber)
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 9)
			{
				if (!(number >= referenceNumber))
				{
					return true;
				}
			}
			else if (this.totalFilterComboBox.SelectedIndex == 10 && !(number > referenceNumber))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Collapsing Panel1 gives the whole width to the report browser; the arrow icon shows
		/// which way the next click moves the panel.
		/// </summary>
		private void TogglePanelButton_Click(object sender, EventArgs e)
		{
			if (this.splitContainer.Panel1Collapsed)
			{
				this.splitContainer.Panel1Collapsed = false;
				this.splitContainer.Panel1.Show();
				this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
				return;
			}
			this.splitContainer.Panel1Collapsed = true;
			this.splitContainer.Panel1.Hide();
			this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Left_1_16;
		}

		/// <summary>
		/// The designer sets KeyPreview, so these Ctrl shortcuts reach the form before the focused
		/// control does.
		/// </summary>
		private void ProductStoreReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				this.ReportButton_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				this.reportBrowser.ShowPrintDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.Q)
			{
				this.reportBrowser.ShowPrintPreviewDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				this.ExcelButton_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.T)
			{
				this.PdfButton_Click(sender, e);
			}
		}

		private void SelectAllButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
			{
				this.columnsCheckedListBox.SetItemChecked(i, true);
			}
		}

		private void DeselectAllButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
			{
				this.columnsCheckedListBox.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Checks every column, then unchecks each saved hidden column whose name is still in the
		/// list. Unlike ApplyCustomSettings, it doesn't look at UseCustomShow.
		/// </summary>
		private void SelectDefaultButton_Click(object sender, EventArgs e)
		{
			List<CustomShow> list = CustomShow.GetList(this.Text);
			for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
			{
				this.columnsCheckedListBox.SetItemChecked(i, true);
			}

			foreach (CustomShow customShow in list)
			{
				int index = this.columnsCheckedListBox.Items.IndexOf(customShow.ColumnNameFa);
				if (index >= 0)
				{
					this.columnsCheckedListBox.SetItemChecked(index, false);
				}
			}
		}

		/// <summary>
		/// Both filter strips are shown or hidden together, and the arrow icon follows.
		/// </summary>
		private void ToggleFiltersButton_Click(object sender, EventArgs e)
		{
			if (this.filterToolStrip.Visible)
			{
				this.filterToolStrip.Visible = (this.optionsToolStrip.Visible = false);
				this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.down_1_16;
				return;
			}
			this.filterToolStrip.Visible = (this.optionsToolStrip.Visible = true);
			this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
		}

		private void Sort1DirectionButton_Click(object sender, EventArgs e)
		{
			this.Level1Ascending = !this.Level1Ascending;
		}

		private void Sort2DirectionButton_Click(object sender, EventArgs e)
		{
			this.Level2Ascending = !this.Level2Ascending;
		}

		/// <summary>
		/// Inserts or updates the CustomSort record keyed by the form's Text, always with
		/// UseCustomShow set. The unchecked column titles are then saved as the hidden list. A
		/// saved title that later disappears, such as a renamed product, is skipped by the IndexOf
		/// &gt;= 0 checks when settings are applied.
		/// </summary>
		private void SaveSettingsButton_Click(object sender, EventArgs e)
		{
			CustomSort existingSort = CustomSort.Get(this.Text);
			CustomSort customSort = new CustomSort(0, this.Text)
			{
				Level1Name = this.sort1ComboBox.Text,
				Level1Asc = this.Level1Ascending,
				Level2Name = this.sort2ComboBox.Text,
				Level2Asc = this.Level2Ascending,
				UseCustomShow = true
			};
			if (existingSort == null)
			{
				customSort.ID = CustomSort.Insert(customSort);
			}
			else
			{
				customSort.ID = existingSort.ID;
				CustomSort.Update(customSort);
			}
			List<CustomShow> list = new List<CustomShow>();
			for (int i = 0; i < this.columnsCheckedListBox.Items.Count; i++)
			{
				if (!this.columnsCheckedListBox.GetItemChecked(i))
				{
					CustomShow customShow = new CustomShow
					{
						FormName = this.Text,
						ColumnNameFa = (string)this.columnsCheckedListBox.Items[i]
					};
					list.Add(customShow);
				}
			}
			CustomShow.InsertGroup(this.Text, list);
			MessageBoxFa.Show("ذخیره شد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Maps a sort title to the SQL expression used in ORDER BY. Several titles share a column,
		/// and the cint forms sort numerically. An unknown title gives "", which BuildOrderByClause
		/// leaves out.
		/// </summary>
		private string GetSortColumn(string columnTitle)
		{
			string result = "";
			if (columnTitle == "تاریخ")
			{
				result = " ethvx.StartDate ";
			}
			else if (columnTitle == "بارکد کالا")
			{
				result = " ethvx.barcode ";
			}
			else if (columnTitle == "بارکد")
			{
				result = " ethvx.barcode ";
			}
			else if (columnTitle == "بدون موجودی")
			{
				result = " ethvx.IsReturn ";
			}
			else if (columnTitle == "شناسه کالا")
			{
				result = " cint(ethvx.ethvoucher_id) ";
			}
			else if (columnTitle == StringTable.StringTable.GetString2(-1900315197 ^ -1900522903))
			{
				result = "barcode";
			}
			else if (columnTitle == "بارکد سند")
			{
				result = " cint(ethvx.barcode) ";
			}
			else if (columnTitle == StringTable.StringTable.GetString2((690454965 << 6) ^ 1239630470))
			{
				result = StringTable.StringTable.GetString2(~797863334 ^ -797028697);
			}
			else if (columnTitle == "نوع قیمت")
			{
				result = " ethvx.linetext ";
			}
			else if (columnTitle == "تاریخ سند")
			{
				result = " ethvx.StartDate ";
			}
			return result;
		}

		/// <summary>
		/// Releases the designer components container along with the form.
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
		/// Creates and lays out the controls. It supplies the 11 fixed check-list columns that come
		/// before the product columns, wires every event handler used above and turns on
		/// KeyPreview.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::TelnoVik.Report.ProductStoreReportForm));
			this.pageSetupButton = new ToolStripButton();
			this.printPreviewButton = new ToolStripButton();
			this.printButton = new ToolStripButton();
			this.mainToolStrip = new ToolStrip();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.orientationComboBox = new ToolStripComboBox();
			this.reportButton = new ToolStripButton();
			this.excelButton = new ToolStripButton();
			this.pdfButton = new ToolStripButton();
			this.toggleFiltersButton = new ToolStripButton();
			this.splitContainer = new SplitContainer();
			this.columnsCheckedListBox = new CheckedListBox();
			this.sortGroupBox = new GroupBox();
			this.sortTableLayoutPanel = new TableLayoutPanel();
			this.sort2DirectionButton = new Button();
			this.sort1ComboBox = new ComboBox();
			this.sort2ComboBox = new ComboBox();
			this.sort1DirectionButton = new Button();
			this.parameterLabel = new Label();
			this.orderLabel = new Label();
			this.createReportButton = new Button();
			this.columnsStatusStrip = new StatusStrip();
			this.selectAllButton = new ToolStripButton();
			this.deselectAllButton = new ToolStripButton();
			this.selectDefaultButton = new ToolStripButton();
			this.saveSettingsButton = new ToolStripButton();
			this.reportBrowser = new WebBrowser();
			this.saveExcelDialog = new SaveFileDialog();
			this.filterToolStrip = new ToolStrip();
			this.togglePanelButton = new ToolStripButton();
			this.fromLabel = new ToolStripLabel();
			this.mainGroupComboBox = new ToolStripComboBox();
			this.toLabel = new ToolStripLabel();
			this.subGroupComboBox = new ToolStripComboBox();
			this.filterTypeComboBox = new ToolStripComboBox();
			this.subLabelComboBox = new EasyCompletionToolStripComboBox();
			this.labelComboBox = new EasyCompletionToolStripComboBox();
			this.barcodeTextBox = new ToolStripTextBox();
			this.optionsToolStrip = new ToolStrip();
			this.reportLabel = new ToolStripLabel();
			this.totalFilterComboBox = new ToolStripComboBox();
			this.showLabel = new ToolStripLabel();
			this.stockFilterComboBox = new ToolStripComboBox();
			this.toolTip = new ToolTip(this.components);
			this.mainToolStrip.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.sortGroupBox.SuspendLayout();
			this.sortTableLayoutPanel.SuspendLayout();
			this.columnsStatusStrip.SuspendLayout();
			this.filterToolStrip.SuspendLayout();
			this.optionsToolStrip.SuspendLayout();
			base.SuspendLayout();
			this.pageSetupButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
			this.pageSetupButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.pageSetupButton.Name = "tBMTu7d4s8p";
			this.pageSetupButton.Size = new global::System.Drawing.Size(101, 22);
			this.pageSetupButton.Text = "تنظیمات صفحه";
			this.pageSetupButton.Click += this.PageSetupButton_Click;
			this.printPreviewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
			this.printPreviewButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.printPreviewButton.Name = "bT2TuCJqzs1";
			this.printPreviewButton.Size = new global::System.Drawing.Size(87, 22);
			this.printPreviewButton.Text = "نمایش چاپ";
			this.printPreviewButton.ToolTipText = "کلید های میانبر: Ctrl + Q";
			this.printPreviewButton.Click += this.PrintPreviewButton_Click;
			this.printButton.Image = global::TelnoVik.Properties.Resources.Print_16;
			this.printButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.printButton.Name = "UNBTuIQ8mXt";
			this.printButton.Size = new global::System.Drawing.Size(49, 22);
			this.printButton.Text = "چاپ";
			this.printButton.ToolTipText = "کلید های میانبر: Ctrl + P";
			this.printButton.Click += this.PrintButton_Click;
			this.mainToolStrip.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.mainToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.printButton,
				this.printPreviewButton,
				this.pageSetupButton,
				this.toolStripSeparator1,
				this.orientationComboBox,
				this.reportButton,
				this.excelButton,
				this.pdfButton,
				this.toggleFiltersButton
			});
			this.mainToolStrip.Location = new global::System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = "nN6TuOqJxRd";
			this.mainToolStrip.Size = new global::System.Drawing.Size(1362, 25);
			this.mainToolStrip.TabIndex = 7;
			this.mainToolStrip.Text = "toolStrip1";
			this.toolStripSeparator1.Name = "eGXTu4vqJk8";
			this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 25);
			this.orientationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.orientationComboBox.FlatStyle = FlatStyle.Standard;
			this.orientationComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.orientationComboBox.Items.AddRange(new object[]
			{
				"عمودی",
				"افقی"
			});
			this.orientationComboBox.Name = "cRcTuXN3VVE";
			this.orientationComboBox.Size = new global::System.Drawing.Size(75, 25);
			this.reportButton.Image = global::TelnoVik.Properties.Resources.Report_16;
			this.reportButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.reportButton.Name = "tlqTuoIoItj";
			this.reportButton.Size = new global::System.Drawing.Size(60, 22);
			this.reportButton.Text = "گزارش";
			this.reportButton.ToolTipText = "کلید های میانبر: Ctrl + R";
			this.reportButton.Click += this.ReportButton_Click;
			this.excelButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
			this.excelButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.excelButton.Name = "QBQTuJeEwni";
			this.excelButton.Size = new global::System.Drawing.Size(102, 22);
			this.excelButton.Text = "خروجی excel";
			this.excelButton.ToolTipText = "کلید های میانبر: Ctrl + X";
			this.excelButton.Click += this.ExcelButton_Click;
			this.pdfButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
			this.pdfButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.pdfButton.Name = "FPQTuiyrBZh";
			this.pdfButton.Size = new global::System.Drawing.Size(92, 22);
			this.pdfButton.Text = "خروجی Pdf";
			this.pdfButton.ToolTipText = "کلید های میانبر: Ctrl + T";
			this.pdfButton.Click += this.PdfButton_Click;
			this.toggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
			this.toggleFiltersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
			this.toggleFiltersButton.ImageScaling = ToolStripItemImageScaling.None;
			this.toggleFiltersButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.toggleFiltersButton.Name = "TKeTu7iO4gY";
			this.toggleFiltersButton.Size = new global::System.Drawing.Size(23, 22);
			this.toggleFiltersButton.Click += this.ToggleFiltersButton_Click;
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.FixedPanel = FixedPanel.Panel1;
			this.splitContainer.Location = new global::System.Drawing.Point(0, 75);
			this.splitContainer.Name = "vmZTuLsmlTO";
			this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
			this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
			this.splitContainer.Panel1.Controls.Add(this.createReportButton);
			this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
			this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
			this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
			this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
			this.splitContainer.Size = new global::System.Drawing.Size(1362, 341);
			this.splitContainer.SplitterDistance = 200;
			this.splitContainer.TabIndex = 9;
			this.columnsCheckedListBox.Dock = DockStyle.Fill;
			this.columnsCheckedListBox.FormattingEnabled = true;
			this.columnsCheckedListBox.Items.AddRange(new object[]
			{
				StringTable.StringTable.GetString2(523185688 ^ 523179588),
				"تاریخ",
				"بارکد کالا",
				"بارکد",
				"بدون موجودی",
				"شناسه کالا",
				StringTable.StringTable.GetString2(-1006833710 ^ -1006649224),
				"بارکد سند",
				StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275719103),
				"نوع قیمت",
				"تاریخ سند"
			});
			this.columnsCheckedListBox.Location = new global::System.Drawing.Point(0, 171);
			this.columnsCheckedListBox.Name = "t4gSEbJhU98";
			this.columnsCheckedListBox.Size = new global::System.Drawing.Size(200, 148);
			this.columnsCheckedListBox.TabIndex = 10;
			this.sortGroupBox.AutoSize = true;
			this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
			this.sortGroupBox.Dock = DockStyle.Top;
			this.sortGroupBox.Location = new global::System.Drawing.Point(0, 60);
			this.sortGroupBox.Name = "gbpkTu52l7a";
			this.sortGroupBox.Size = new global::System.Drawing.Size(200, 111);
			this.sortGroupBox.TabIndex = 32;
			this.sortGroupBox.TabStop = false;
			this.sortGroupBox.Text = "مرتب سازی";
			this.sortTableLayoutPanel.AutoSize = true;
			this.sortTableLayoutPanel.ColumnCount = 2;
			this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
			this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.sortTableLayoutPanel.Controls.Add(this.sort2DirectionButton, 1, 2);
			this.sortTableLayoutPanel.Controls.Add(this.sort1ComboBox, 0, 1);
			this.sortTableLayoutPanel.Controls.Add(this.sort2ComboBox, 0, 2);
			this.sortTableLayoutPanel.Controls.Add(this.sort1DirectionButton, 1, 1);
			this.sortTableLayoutPanel.Controls.Add(this.parameterLabel, 0, 0);
			this.sortTableLayoutPanel.Controls.Add(this.orderLabel, 1, 0);
			this.sortTableLayoutPanel.Dock = DockStyle.Fill;
			this.sortTableLayoutPanel.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
			this.sortTableLayoutPanel.Location = new global::System.Drawing.Point(3, 17);
			this.sortTableLayoutPanel.Margin = new Padding(1);
			this.sortTableLayoutPanel.Name = "tlpTuTejzO9";
			this.sortTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
			this.sortTableLayoutPanel.RowCount = 3;
			this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			this.sortTableLayoutPanel.Size = new global::System.Drawing.Size(194, 91);
			this.sortTableLayoutPanel.TabIndex = 23;
			this.sort2DirectionButton.Dock = DockStyle.Fill;
			this.sort2DirectionButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
			this.sort2DirectionButton.Location = new global::System.Drawing.Point(1, 59);
			this.sort2DirectionButton.Margin = new Padding(1);
			this.sort2DirectionButton.Name = "btnTuYmRk7oz";
			this.sort2DirectionButton.Size = new global::System.Drawing.Size(48, 28);
			this.sort2DirectionButton.TabIndex = 32;
			this.sort2DirectionButton.UseVisualStyleBackColor = true;
			this.sort2DirectionButton.Click += this.Sort2DirectionButton_Click;
			this.sort1ComboBox.Dock = DockStyle.Fill;
			this.sort1ComboBox.DropDownHeight = 300;
			this.sort1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.sort1ComboBox.DropDownWidth = 142;
			this.sort1ComboBox.FormattingEnabled = true;
			this.sort1ComboBox.IntegralHeight = false;
			this.sort1ComboBox.Location = new global::System.Drawing.Point(51, 29);
			this.sort1ComboBox.Margin = new Padding(1);
			this.sort1ComboBox.Name = "cmbTu2aeDZi0";
			this.sort1ComboBox.Size = new global::System.Drawing.Size(142, 22);
			this.sort1ComboBox.TabIndex = 30;
			this.sort2ComboBox.Dock = DockStyle.Fill;
			this.sort2ComboBox.DropDownHeight = 300;
			this.sort2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.sort2ComboBox.FormattingEnabled = true;
			this.sort2ComboBox.IntegralHeight = false;
			this.sort2ComboBox.Location = new global::System.Drawing.Point(51, 59);
			this.sort2ComboBox.Margin = new Padding(1);
			this.sort2ComboBox.Name = "cmbTuv8flpR2";
			this.sort2ComboBox.Size = new global::System.Drawing.Size(142, 22);
			this.sort2ComboBox.TabIndex = 29;
			this.sort1DirectionButton.Dock = DockStyle.Fill;
			this.sort1DirectionButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
			this.sort1DirectionButton.Location = new global::System.Drawing.Point(1, 29);
			this.sort1DirectionButton.Margin = new Padding(1);
			this.sort1DirectionButton.Name = "btnTuFkvP0Aa";
			this.sort1DirectionButton.Size = new global::System.Drawing.Size(48, 28);
			this.sort1DirectionButton.TabIndex = 31;
			this.sort1DirectionButton.UseVisualStyleBackColor = true;
			this.sort1DirectionButton.Click += this.Sort1DirectionButton_Click;
			this.parameterLabel.Dock = DockStyle.Fill;
			this.parameterLabel.Location = new global::System.Drawing.Point(53, 3);
			this.parameterLabel.Name = "lblTuZpAuSSu";
			this.parameterLabel.Size = new global::System.Drawing.Size(138, 25);
			this.parameterLabel.TabIndex = 34;
			this.parameterLabel.Text = "نام پارامتر";
			this.parameterLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.orderLabel.AutoSize = true;
			this.orderLabel.Dock = DockStyle.Fill;
			this.orderLabel.Location = new global::System.Drawing.Point(1, 4);
			this.orderLabel.Margin = new Padding(1);
			this.orderLabel.Name = "lblTuH5ZIKui";
			this.orderLabel.Size = new global::System.Drawing.Size(48, 23);
			this.orderLabel.TabIndex = 35;
			this.orderLabel.Text = "ترتیب";
			this.orderLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.createReportButton.Dock = DockStyle.Top;
			this.createReportButton.Image = global::TelnoVik.Properties.Resources.Report_48;
			this.createReportButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.createReportButton.Location = new global::System.Drawing.Point(0, 0);
			this.createReportButton.Name = "xuXTuJDrRoU";
			this.createReportButton.Size = new global::System.Drawing.Size(200, 60);
			this.createReportButton.TabIndex = 29;
			this.createReportButton.Text = "ایجاد گزارش";
			this.createReportButton.UseVisualStyleBackColor = true;
			this.createReportButton.Click += this.ReportButton_Click;
			this.columnsStatusStrip.Items.AddRange(new ToolStripItem[]
			{
				this.selectAllButton,
				this.deselectAllButton,
				this.selectDefaultButton,
				this.saveSettingsButton
			});
			this.columnsStatusStrip.Location = new global::System.Drawing.Point(0, 319);
			this.columnsStatusStrip.Name = "ssnetvnmcC";
			this.columnsStatusStrip.ShowItemToolTips = true;
			this.columnsStatusStrip.Size = new global::System.Drawing.Size(200, 22);
			this.columnsStatusStrip.TabIndex = 28;
			this.columnsStatusStrip.Text = "..";
			this.selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.selectAllButton.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
			this.selectAllButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.selectAllButton.Name = "rNLTuFn9HrQ";
			this.selectAllButton.Size = new global::System.Drawing.Size(23, 20);
			this.selectAllButton.ToolTipText = "انتخاب همه";
			this.selectAllButton.Click += this.SelectAllButton_Click;
			this.deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.deselectAllButton.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
			this.deselectAllButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.deselectAllButton.Name = "ew4Tu70hPxb";
			this.deselectAllButton.Size = new global::System.Drawing.Size(23, 20);
			this.deselectAllButton.ToolTipText = "پاک کردن همه";
			this.deselectAllButton.Click += this.DeselectAllButton_Click;
			this.selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.selectDefaultButton.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
			this.selectDefaultButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.selectDefaultButton.Name = "p1YTuAVkE8v";
			this.selectDefaultButton.Size = new global::System.Drawing.Size(23, 20);
			this.selectDefaultButton.ToolTipText = "انتخاب پیش فرض";
			this.selectDefaultButton.Click += this.SelectDefaultButton_Click;
			this.saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
			this.saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.saveSettingsButton.Image = global::TelnoVik.Properties.Resources.Save_16;
			this.saveSettingsButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.saveSettingsButton.Name = "bVWTuJ0oYkW";
			this.saveSettingsButton.Size = new global::System.Drawing.Size(23, 20);
			this.saveSettingsButton.ToolTipText = "ذخیره تنظیمات";
			this.saveSettingsButton.Click += this.SaveSettingsButton_Click;
			this.reportBrowser.Dock = DockStyle.Fill;
			this.reportBrowser.Location = new global::System.Drawing.Point(0, 0);
			this.reportBrowser.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.reportBrowser.Name = "wbDTunHgrH6";
			this.reportBrowser.Size = new global::System.Drawing.Size(1158, 341);
			this.reportBrowser.TabIndex = 9;
			this.saveExcelDialog.FileName = "Customers";
			this.saveExcelDialog.Filter = "فایل اکسل (*.xlsx)|*.xlsx";
			this.filterToolStrip.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.filterToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.togglePanelButton,
				this.fromLabel,
				this.mainGroupComboBox,
				this.toLabel,
				this.subGroupComboBox,
				this.filterTypeComboBox,
				this.subLabelComboBox,
				this.labelComboBox,
				this.barcodeTextBox
			});
			this.filterToolStrip.Location = new global::System.Drawing.Point(0, 25);
			this.filterToolStrip.Name = "tanTuMFP3n5q";
			this.filterToolStrip.Size = new global::System.Drawing.Size(1362, 25);
			this.filterToolStrip.TabIndex = 10;
			this.filterToolStrip.Text = "toolStrip2";
			this.togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
			this.togglePanelButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.togglePanelButton.Name = "XnBTuEjJ17e";
			this.togglePanelButton.Size = new global::System.Drawing.Size(23, 22);
			this.togglePanelButton.Click += this.TogglePanelButton_Click;
			this.fromLabel.Name = "qgsTuJRfpIO";
			this.fromLabel.Size = new global::System.Drawing.Size(33, 22);
			this.fromLabel.Text = "از تاریخ";
			this.mainGroupComboBox.AccessibleName = "TypeTuKjWeFl6";
			this.mainGroupComboBox.DropDownHeight = 300;
			this.mainGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.mainGroupComboBox.FlatStyle = FlatStyle.Standard;
			this.mainGroupComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.mainGroupComboBox.IntegralHeight = false;
			this.mainGroupComboBox.Name = "pjDTuuJDlNK";
			this.mainGroupComboBox.Size = new global::System.Drawing.Size(120, 25);
			this.mainGroupComboBox.SelectedIndexChanged += this.MainGroupComboBox_SelectedIndexChanged;
			this.toLabel.Name = "TnVTuSWnZ7A";
			this.toLabel.Size = new global::System.Drawing.Size(45, 22);
			this.toLabel.Text = "تا";
			this.subGroupComboBox.AccessibleName = "TypeTu7kS4OA7";
			this.subGroupComboBox.DropDownHeight = 300;
			this.subGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.subGroupComboBox.FlatStyle = FlatStyle.Standard;
			this.subGroupComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.subGroupComboBox.IntegralHeight = false;
			this.subGroupComboBox.Name = "CnqTuy4CUC1";
			this.subGroupComboBox.Size = new global::System.Drawing.Size(120, 25);
			this.filterTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.filterTypeComboBox.FlatStyle = FlatStyle.Standard;
			this.filterTypeComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.filterTypeComboBox.Items.AddRange(new object[]
			{
				"زیر برچسب",
				"برچسب",
				"بارکد"
			});
			this.filterTypeComboBox.Name = "cmBTustua3F";
			this.filterTypeComboBox.Size = new global::System.Drawing.Size(100, 25);
			this.filterTypeComboBox.SelectedIndexChanged += this.FilterTypeComboBox_SelectedIndexChanged;
			this.subLabelComboBox.AccessibleName = "TypeTujLQ3bM";
			this.subLabelComboBox.DropDownHeight = 300;
			this.subLabelComboBox.DropDownWidth = 300;
			this.subLabelComboBox.FlatStyle = FlatStyle.Standard;
			this.subLabelComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.subLabelComboBox.HighlightMatches = false;
			this.subLabelComboBox.IntegralHeight = false;
			this.subLabelComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.subLabelComboBox.Name = "u36TuzD1hY0";
			this.subLabelComboBox.Size = new global::System.Drawing.Size(200, 25);
			this.labelComboBox.AccessibleName = "TypeTuC38XS2k";
			this.labelComboBox.DropDownHeight = 300;
			this.labelComboBox.FlatStyle = FlatStyle.Standard;
			this.labelComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelComboBox.HighlightMatches = false;
			this.labelComboBox.IntegralHeight = false;
			this.labelComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.labelComboBox.Name = "u9JTuGqKiTO";
			this.labelComboBox.Size = new global::System.Drawing.Size(200, 25);
			this.labelComboBox.Visible = false;
			this.barcodeTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.barcodeTextBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.barcodeTextBox.Name = "bVUTumZYyev";
			this.barcodeTextBox.Size = new global::System.Drawing.Size(200, 25);
			this.barcodeTextBox.Visible = false;
			this.optionsToolStrip.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.optionsToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.reportLabel,
				this.totalFilterComboBox,
				this.showLabel,
				this.stockFilterComboBox
			});
			this.optionsToolStrip.Location = new global::System.Drawing.Point(0, 50);
			this.optionsToolStrip.Name = "tslvTusc4XW";
			this.optionsToolStrip.Size = new global::System.Drawing.Size(1362, 25);
			this.optionsToolStrip.TabIndex = 11;
			this.optionsToolStrip.Text = "toolStrip3";
			this.reportLabel.Name = "lbltbzTuIQdjP";
			this.reportLabel.Size = new global::System.Drawing.Size(51, 22);
			this.reportLabel.Text = "گزارش :";
			this.totalFilterComboBox.AccessibleName = "TypeTuBjHNS7S";
			this.totalFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.totalFilterComboBox.FlatStyle = FlatStyle.Standard;
			this.totalFilterComboBox.Font = new global::System.Drawing.Font("Tahoma", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.totalFilterComboBox.Items.AddRange(new object[]
			{
				StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178609063),
				StringTable.StringTable.GetString2(1751747483 ^ 1751394723),
				StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722958378),
				StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354971676),
				StringTable.StringTable.GetString2((1084379799 >> 6) ^ 17771484),
				StringTable.StringTable.GetString2(1297863508 ^ 1297510894)
			});
			this.totalFilterComboBox.Name = "cmbTuJ8qukfk";
			this.totalFilterComboBox.Size = new global::System.Drawing.Size(150, 25);
			this.showLabel.Name = "lblTuIXgf1tI";
			this.showLabel.Size = new global::System.Drawing.Size(46, 22);
			this.showLabel.Text = "نمایش :";
			this.stockFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.stockFilterComboBox.FlatStyle = FlatStyle.Standard;
			this.stockFilterComboBox.Font = new global::System.Drawing.Font("Tahoma", 8.25f);
			this.stockFilterComboBox.Items.AddRange(new object[]
			{
				"همه",
				"بدون موجودی",
				"موجودی"
			});
			this.stockFilterComboBox.Name = "cmbTug1TQlNp";
			this.stockFilterComboBox.Size = new global::System.Drawing.Size(75, 25);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(1362, 416);
			base.Controls.Add(this.splitContainer);
			base.Controls.Add(this.optionsToolStrip);
			base.Controls.Add(this.filterToolStrip);
			base.Controls.Add(this.mainToolStrip);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("Y9iW2vDfK7KrjdIlt4WJ.Icon3TJekBihsqyEVZImFrrV");
			base.KeyPreview = true;
			base.Name = "e7DWpcqXJpduJGJgZeOO";
			this.Text = "گزارش خروج";
			base.Load += this.ProductStoreReportForm_Load;
			base.KeyDown += this.ProductStoreReportForm_KeyDown;
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.sortGroupBox.ResumeLayout(false);
			this.sortGroupBox.PerformLayout();
			this.sortTableLayoutPanel.ResumeLayout(false);
			this.sortTableLayoutPanel.PerformLayout();
			this.columnsStatusStrip.ResumeLayout(false);
			this.columnsStatusStrip.PerformLayout();
			this.filterToolStrip.ResumeLayout(false);
			this.filterToolStrip.PerformLayout();
			this.optionsToolStrip.ResumeLayout(false);
			this.optionsToolStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Header texts from the last report; ExcelButton_Click exports them.
		/// </summary>
		private List<string> columnNames;

		/// <summary>
		/// Cell rows of the last report, already cut down to the checked columns; ExcelButton_Click
		/// exports them.
		/// </summary>
		private List<string[]> tableRows;

		/// <summary>
		/// Per-run buffer that is rebuilt on each click of the report button and merged across the
		/// per-product queries.
		/// </summary>
		private List<ProductStoreReportForm.ReportRow> reportRows;

		private IContainer components;

		private ToolStripButton pageSetupButton;

		private ToolStripButton printPreviewButton;

		private ToolStripButton printButton;

		private ToolStrip mainToolStrip;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton reportButton;

		private ToolStripComboBox orientationComboBox;

		private SplitContainer splitContainer;

		private CheckedListBox columnsCheckedListBox;

		private WebBrowser reportBrowser;

		private ToolStripButton excelButton;

		private SaveFileDialog saveExcelDialog;

		private ToolStrip filterToolStrip;

		private ToolStripLabel fromLabel;

		private ToolStripComboBox mainGroupComboBox;

		private ToolStripLabel toLabel;

		private ToolStripComboBox subGroupComboBox;

		private EasyCompletionToolStripComboBox subLabelComboBox;

		private ToolStripButton pdfButton;

		private ToolStripComboBox filterTypeComboBox;

		private EasyCompletionToolStripComboBox labelComboBox;

		private ToolStripButton togglePanelButton;

		private ToolStrip optionsToolStrip;

		private ToolStripLabel reportLabel;

		private ToolStripComboBox totalFilterComboBox;

		private ToolStripLabel showLabel;

		private ToolStripComboBox stockFilterComboBox;

		private ToolStripTextBox barcodeTextBox;

		private StatusStrip columnsStatusStrip;

		private ToolStripButton selectAllButton;

		private ToolStripButton deselectAllButton;

		private ToolStripButton selectDefaultButton;

		private Button createReportButton;

		private ToolStripButton toggleFiltersButton;

		private ToolStripButton saveSettingsButton;

		private ToolTip toolTip;

		private GroupBox sortGroupBox;

		private TableLayoutPanel sortTableLayoutPanel;

		private Button sort2DirectionButton;

		private ComboBox sort1ComboBox;

		private ComboBox sort2ComboBox;

		private Button sort1DirectionButton;

		private Label parameterLabel;

		private Label orderLabel;

		/// <summary>
		/// Filled once in the constructor; its order defines the order of the product columns in
		/// both the check list and each ReportRow.Values.
		/// </summary>
		private List<ProductStoreReportForm.LookupItem> products = new List<ProductStoreReportForm.LookupItem>();

		/// <summary>
		/// Starts as true, matching the up icon that the designer assigns to both direction
		/// buttons.
		/// </summary>
		private bool level1Ascending = true;

		private bool level2Ascending = true;

		/// <summary>
		/// ToString returns Name, so combo boxes display the title while the code reads Id from
		/// SelectedItem.
		/// </summary>
		private class LookupItem
		{
			public override string ToString()
			{
				return this.Name;
			}

			public int Id;

			public string Name;
		}

		/// <summary>
		/// One output line of the report. Values holds one quantity per entry of products, and
		/// Total is their sum.
		/// </summary>
		private class ReportRow
		{
			public DateTime Date;

			public int Number;

			public string Code;

			public string Description;

			public string Unit;

			public string Brand;

			public string SortKeyCode;

			public string SortKeyName;

			public string GroupName;

			public bool IsActive;

			public List<double> Values;

			public double Total;
		}
	}
}
