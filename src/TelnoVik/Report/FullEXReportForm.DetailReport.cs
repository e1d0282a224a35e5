/*
 * Builds a box-movement report from the options picked in the form and shows it as HTML in
 * reportBrowser, with handlers to export it, fill in date presets and switch which controls are
 * visible. GenerateReport turns combo selections into SQL fragments and can first sum an opening
 * quantity. It then reads the detail rows, lays each one out across every detailColumnList item
 * and keeps only the checked columns in rowData and checkedColumnNames. ExportToExcel reads those
 * two fields, so it relies on GenerateReport having run first. Buy, sell and balance totals reach
 * the footer only when every row shares one DOC_DATE.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.AnalogClock;
using ValdaLor.Controls;
using ValdaLor.EasyMaskedTextBox;
using ValdaLor.Forms;
using ValdaLor.MdiTabStrip;
using ValdaLor.Code;
using PersianDateUtils;
using Core.Shared;

namespace TelnoVik.Report
{
	public partial class FullEXReportForm : LocalForm
	{
		private void GenerateReport()
		{
			// ops is the number of checked columns; it stops the run when zero and later helps
			// decide whether the opening row is shown.
			int ops = detailColumnList.CheckedItems.Count;
			if (ops == 0)
			{
				MessageBoxFa.Show("حداقل یک فیلد جهت نمایش را انتخاب کنید", "ابزار گزارش گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			DateTime? fromDate = fromDatePicker.Value;
			DateTime? toDate = toDatePicker.Value;
			// Both fields are rebuilt on every run, so the exports always reflect the most recent
			// report.
			checkedColumnNames = new List<string>();
			rowData = new List<string[]>();

			// db is passed to BuildTableWithFooter and is false only when the second paper size
			// entry is selected.
			bool db = true;
			if (paperSizeBox.SelectedIndex == 1)
			{
				db = false;
			}

			string boxWhereTime = "";
			string boxTitle = "";
			// Only selections after the first entry add a filter; index 0 leaves the fragments
			// empty.
			if (codeFilterBox.SelectedIndex > 0)
			{
				// If the selected item is not a CodeItem, the cast throws, the catch swallows it
				// and the filter is silently left off.
				try
				{
					CodeItem loh = (CodeItem)codeFilterBox.SelectedItem;
					boxWhereTime = " And DOC_BOX_INFO.OUT_DBI_ID=" + loh.Code.ToString() + "";
					// boxTitle is used only in the report title kh, never in a query.
					boxTitle = " And OUT_IN_BOXES.OUT6RYtAkJZ=" + loh.Title;
				}
				catch { }
			}

			string boxWhereProv = "";
			string provTitle = "";
			if (employeeBox.SelectedIndex > 0)
			{
				try
				{
					CodeItem loh = (CodeItem)employeeBox.SelectedItem;
					boxWhereProv = " And DOC_BOX_INFO.IN_DBI_ID=" + loh.Code.ToString() + "";
					provTitle = " And IN_IN_BOXES.OUT6RYtAkJZ=" + loh.Title;
				}
				catch { }
			}

			string buWhereOut = "";
			string buWhereIn = "";
			string buWhereIp = "";
			string buWhereSt = "";
			string buWhereWr = "";
			string buWhere = "";
			if (categoryBox.SelectedIndex > 0)
			{
				try
				{
					// Index feeds the DBA_ID conditions, while Text is used only in the title
					// through buWhere.
					ComboOption lzg = (ComboOption)categoryBox.SelectedItem;
					buWhereOut = " And DOC_BANKS.DBA_ID=" + lzg.Index.ToString() + " ";
					buWhereIn = " And IN_DOC_BANKS.DBA_ID=" + lzg.Index.ToString() + " ";
					buWhereIp = " And IP_DOC_BANKS.DBA_ID=" + lzg.Index.ToString() + " ";
					buWhereSt = " And ST_DOC_BANKS.DBA_ID=" + lzg.Index.ToString() + " ";
					buWhereWr = " And WR_DOC_BANKS.DBA_ID=" + lzg.Index.ToString();
					buWhere = " And DOC_BANKS.BAN_ID=" + lzg.Text;
				}
				catch { }
			}

			string tabIDWhere = "";
			string tabIDOut = "";
			string IDWhere = "";
			// A detail branch selection takes precedence over the branch itself; both set
			// tabIDWhere, but tabIDOut and IDWhere only reach the title.
			if (branchBox.SelectedIndex > 0)
			{
				if (detailBranchBox.SelectedIndex > 0)
				{
					try
					{
						ComboOption lzg = (ComboOption)detailBranchBox.SelectedItem;
						tabIDWhere = " And OUT_DOC_ID=" + lzg.Index.ToString() + "";
						IDWhere = " And DOC_ID=" + lzg.Text;
					}
					catch { }
				}
				else
				{
					try
					{
						ComboOption lzg = (ComboOption)branchBox.SelectedItem;
						tabIDWhere = " And OUT_DOC_ID=" + lzg.Index.ToString() + " ";
						tabIDOut = " And DOC_BOX_INFO.DOC_ID=" + lzg.Text;
					}
					catch { }
				}
			}

			string boxTime = "";
			string cTime = "";
			string docTime = "";
			int Tipe = 0;
			string tagh = "";
			// groupOrderBox decides where the date type comes from: periodBox, periodSubBox or the
			// free-text name in searchTextBox.
			if (groupOrderBox.SelectedIndex == 0)
			{
				if (periodBox.SelectedIndex > 0)
				{
					tagh = " نوع تاریخ کد : " + periodBox.Text;

					try
					{
						// A failed cast sets Tipe to -1, which is still nonzero and so still
						// allows the opening-balance branch.
						Tipe = ((ComboOption)periodBox.SelectedItem).Index;
					}
					catch
					{ Tipe = -1; }

					boxTime = " And DOC_TIMES.TYP_ID=" + Tipe.ToString() + "";
					cTime = " And TYPE_CODE=" + Tipe.ToString();
					// docTime keeps documents that have box rows and whose DTM_VALUE equals their
					// latest time of type Tipe.
					docTime = "	and exists (select top 1 1 from DOC_BOX_INFO dbi where dbi.DOC_ID=DOCUMENTS.DOC_ID) " + " AND DTM_VALUE=(SELECT TOP 1 dtm.DTM_VALUE from DOC_TIMES dtm WHERE dtm.DOC_ID=DOCUMENTS.DOC_ID and TYP_ID=" + Tipe + " ORDER BY dtm.DTM_VALUE desc)";
				}
			}
			else if (groupOrderBox.SelectedIndex == 1)
			{
				if (periodSubBox.SelectedIndex > 0)
				{
					tagh = " نوع تاریخ فروشگاه : " + periodSubBox.Text;
					try
					{
						Tipe = ((ComboOption)periodSubBox.SelectedItem).Index;
					}
					catch
					{ Tipe = -1; }

					boxTime = " And DOC_TIMES.TYP_ID=" + Tipe.ToString() + "";
					cTime = " And TYPE_CODE=" + Tipe.ToString();
					docTime = "	and exists (select top 1 1 from DOC_BOX_INFO dbi where dbi.DOC_ID=DOCUMENTS.DOC_ID) " + " AND DTM_VALUE=(SELECT TOP 1 dtm.DTM_VALUE from DOC_TIMES dtm WHERE dtm.DOC_ID=DOCUMENTS.DOC_ID and TYP_ID=" + Tipe + " ORDER BY dtm.DTM_VALUE desc)";
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(searchTextBox.Text))
				{
					tagh = " نام فروشگاه : " + searchTextBox.Text.Trim();
					// Single quotes are doubled so the typed name stays inside the SQL literal.
					boxTime = " And CONO.CON_DESCRIPTION='" + searchTextBox.Text.Trim().Replace("'", "''") + "'";
				}
			}

			// kh is the heading text; for example, with only a from date it becomes the base text
			// plus the localized from date.
			string kh = "لیست کلی" + boxTitle + provTitle + buWhere + tabIDOut + IDWhere + tagh;
			if (fromDate.HasValue)
			{
				kh = kh + " از تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
			}

			if (toDate.HasValue)
			{
				kh = kh + " تا تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
			}

			// fromTitle labels the first cell of the opening row.
			string fromTitle = "";
			if (fromDate.HasValue)
			{
				fromTitle = " از تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
			}

			string[] footer = new string[] { "", "", "", "" };
			string[] openingRow = new string[] { fromTitle, "" };
			foreach (Object item in detailColumnList.CheckedItems)
			{
				checkedColumnNames.Add(item.ToString());
			}
			Utils.OpenConnection();
			double balance = 0;
			double sellTotal = 0;
			double buyTotal = 0;
			string cmdStr = "";
			// An opening balance is computed only when a date type is chosen, no box, employee or
			// branch filter is set, and customSortCheck is ticked.
			if (Tipe != 0 && boxWhereTime == "" && boxWhereProv == "" && tabIDWhere == "" && customSortCheck.Checked)
			{
				double openingBalance = 0;

				cmdStr = "Select isNull(Sum(DBI_QUANTITY), 0) AS SUM_VALUE"
								 + " from DOC_BOX_INFO"
								 + " inner join DOCUMENTS on DOCUMENTS.DOC_ID=DOC_BOX_INFO.DOC_ID"
								 + "	and exists (select top 1 1 from Sync_Exchange se where se.DOC_ID=DOCUMENTS.DOC_ID)"
								 + " Where 1=1	" + cTime + buWhereWr + "";
				if (fromDate.HasValue)
				{
					cmdStr = cmdStr + "" + boxTime + buWhereOut
						+ "" + boxTime + buWhereOut
						+ "" + boxTime + buWhereOut
						+ "" + boxTime + buWhereOut
						+ "" + boxTime + buWhereIn
						+ "" + boxTime + buWhereIp
						+ "" + boxTime + buWhereOut
						+ "" + docTime + buWhereSt
						+ "";
				}
				cmdStr += "";

				using (OleDbCommand cmd = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection))
				{
					if (fromDate.HasValue)
					{
						// The parameter binds only the date part of fromDate, with the time of day
						// dropped.
						cmd.Parameters.AddWithValue("@D1", fromDate.Value.Date);
					}

					using (OleDbDataReader reader = cmd.ExecuteReader())
					{
						// An empty result leaves openingBalance at 0.
						if (reader.HasRows)
						{
							reader.Read();
							openingBalance = double.Parse(reader["SUM_VALUE"].ToString());
						}
						reader.Close();
					}
					// The opening value is shown only when the last two columns are checked and
					// more than two columns are checked in all; otherwise openingRow is null, but
					// the value still seeds balance.
					if (detailColumnList.GetItemChecked(detailColumnList.Items.Count - 1) && detailColumnList.GetItemChecked(detailColumnList.Items.Count - 2) && ops > 2)
					{
						openingRow[1] = Utils.ToNumberString(openingBalance, false);
					}
					else
					{
						openingRow = null;
					}
					balance += openingBalance;
				}
			}
			else
			{
				openingRow = null;
			}

			// Each grouped row gives DBI_BUY as the quantity where BIT_CODE=2 and DBI_SELL as the
			// quantity where BIT_CODE=1; BuildDetailSortDescription appends the ordering.
			cmdStr = "SELECT        dbo.DOCUMENTS.DOC_DATE, dbo.BOXES.BOX_NO, dbo.Employees.EMP_desc, dbo.Contractors.CON_DESCRIPTION AS outDesc, dbo.Connections.CON_DESCRIPTION AS inDesc," +
			" 			 DOC_BOX_INFO.DBI_BARCODE, dbo.DOC_BOX_INFO.DBI_QUANTITY, dbo.DOC_BOX_INFO.DBI_QUANTITY AS Expr1, dbo.DOC_BOX_INFO.DATA_ROW_ID," +
			" 			 (SELECT top 1 dtm1.QDATE_AUTO_SPLIT FROM dbo.DOC_TIMES AS dtm1 Where dtm1.DOC_ID=DOCUMENTS.DOC_ID AND TYPE_CODE =760) As DOC_TIMES," +
			" 			 (SELECT DTM_VALUE FROM dbo.DOC_TIMES AS dtm20 Where dtm20.DOC_ID=DOCUMENTS.DOC_ID AND DTM_VALUE=(SELECT top 1 dtm.DTM_VALUE from dbo.DOC_TIMES AS dtm Where dtm.DOC_ID=DOCUMENTS.DOC_ID AND TYPE_CODE=760 ORDER BY DTM_VALUE DESC)) AS TIMESDATE40," +
			" 			SUM(CASE WHEN BIT_CODE=2 THEN DBI_QUANTITY ELSE 0 END) AS DBI_BUY," +
			" 			SUM(CASE WHEN BIT_CODE=1 THEN DBI_QUANTITY ELSE 0 END) AS DBI_SELL" +
			" 			FROM dbo.Contractors INNER JOIN" +
			" 			dbo.DOCUMENTS INNER JOIN" +
			" 			dbo.DOC_BOX_INFO ON dbo.DOCUMENTS.DOC_ID = dbo.DOC_BOX_INFO.DOC_ID INNER JOIN" +
			" 			dbo.BOX_TYPES INNER JOIN" +
			" 			dbo.BOXES ON dbo.BOX_TYPES.BOT_ID = dbo.BOXES.BOT_ID ON dbo.DOC_BOX_INFO.BOX_ID=dbo.BOXES.BOX_ID LEFT OUTER JOIN" +
			" 			dbo.Employees ON dbo.DOCUMENTS.EMP_ID = dbo.Employees.EMP_ID ON dbo.Contractors.CON_ID = dbo.DOCUMENTS.CON_ID LEFT OUTER JOIN" +
			" 			dbo.Connections ON dbo.DOC_BOX_INFO.CON_ID = dbo.Connections.CON_ID " +
			" 			where 1=1 " + boxWhereTime + boxWhereProv + buWhereOut + tabIDWhere + boxTime +
			" GROUP BY dbo.DOCUMENTS.DOC_DATE, dbo.BOXES.BOX_NO, dbo.Employees.EMP_desc, dbo.Contractors.CON_DESCRIPTION,  dbo.Connections.CON_DESCRIPTION, dbo.DOC_BOX_INFO.DBI_BARCODE, " + "dbo.DOC_BOX_INFO.DBI_QUANTITY, dbo.DOC_BOX_INFO.DATA_ROW_ID,DOCUMENTS.DOC_ID" + BuildDetailSortDescription();
			OleDbCommand detailCmd = Utils.GetDateCmd(cmdStr, "", fromDate, toDate);
			OleDbDataReader detailReader = detailCmd.ExecuteReader();
			// sameDate turns false at the first row whose DOC_DATE differs from the first row's
			// and never resets; with dates A, A, B, rows 1 and 2 show a balance and row 3 onward
			// shows blank.
			bool sameDate = true;
			bool firstRow = true;
			string firstDate = "";
			int rowNo = 0;
			while (detailReader.Read())
			{
				if (firstRow)
				{
					firstDate = detailReader["DOC_DATE"].ToString();
					firstRow = false;
				}

				if (firstDate != detailReader["DOC_DATE"].ToString())
				{
					sameDate = false;
				}

				rowNo++;

				int col = 0;
				// Seventeen values are written in the same order as the detailColumnList items, so
				// the list must hold at least that many items and keep this order.
				string[] values = new string[detailColumnList.Items.Count];
				values[col++] = rowNo.ToString();
				values[col++] = detailReader["DOC_DATE"].ToString();
				values[col++] = detailReader["BOX_NO"].ToString();
				values[col++] = detailReader["EMP_desc"].ToString();
				values[col++] = detailReader["outDesc"].ToString();
				values[col++] = detailReader["inDesc"].ToString();
				values[col++] = detailReader["DBI_BARCODE"].ToString();
				values[col++] = detailReader["DBI_QUANTITY"].ToString();
				values[col++] = detailReader["Expr1"].ToString();
				values[col++] = detailReader["DATA_ROW_ID"].ToString();
				values[col++] = detailReader["DBI_BUY"].ToString();
				values[col++] = detailReader["DBI_SELL"].ToString();
				values[col++] = detailReader["DOC_TIMES"].ToString();
				values[col++] = detailReader["TIMESDATE40"].ToString();
				values[col++] = Utils.ToNumberString(double.Parse(detailReader["DBI_BUY"].ToString()), false);
				values[col++] = Utils.ToNumberString(double.Parse(detailReader["DBI_SELL"].ToString()), false);

				buyTotal += double.Parse(detailReader["DBI_BUY"].ToString());
				sellTotal += double.Parse(detailReader["DBI_SELL"].ToString());
				// Running balance: opening 50, then buy 10 and sell 4, gives 56.
				balance += double.Parse(detailReader["DBI_BUY"].ToString()) - double.Parse(detailReader["DBI_SELL"].ToString());

				if (sameDate)
				{
					values[col++] = Utils.ToNumberString(balance, false);
				}
				else
				{
					values[col++] = "";
				}

				// Only checked positions are copied, in list order; with items 0, 2 and 16
				// checked, the row becomes row number, BOX_NO and balance.
				int i = 0;
				string[] row = new string[checkedColumnNames.Count];
				for (int j = 0; j < detailColumnList.Items.Count; j++)
				{
					if (detailColumnList.GetItemChecked(j))
					{
						row[i] = values[j];
						i++;
					}
				}
				rowData.Add(row);
			}

			detailReader.Close();
			// This also closes the connection opened by Utils.OpenConnection for the
			// opening-balance query.
			DatabaseHelper.MainConnection.Close();

			if (sameDate)
			{
				// The last three list items are taken as buy, sell and balance, filling footer
				// cells 1 to 3; the footer is dropped when none of them is checked or when the
				// dates differ.
				if (detailColumnList.GetItemChecked(detailColumnList.Items.Count - 3))
				{
					footer[1] = Utils.ToNumberString(buyTotal, false);
				}

				if (detailColumnList.GetItemChecked(detailColumnList.Items.Count - 2))
				{
					footer[2] = Utils.ToNumberString(sellTotal, false);
				}

				if (detailColumnList.GetItemChecked(detailColumnList.Items.Count - 1))
				{
					footer[3] = Utils.ToNumberString(balance, false);
				}

				if (footer[1] == "" && footer[2] == "" && footer[3] == "")
				{
					footer = null;
				}
			}
			else
			{
				footer = null;
			}

			reportBrowser.Refresh();
			reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(kh, checkedColumnNames, rowData, footer, db, openingRow);
		}

		private void ExportToExcel(object sender, EventArgs e)
		{
			// Excel export needs both rendered HTML and a column list, meaning GenerateReport has
			// already run.
			if (reportBrowser.DocumentText == "" || checkedColumnNames.Count == 0)
			{
				MessageBoxFa.Show("ابتدا نتیجه گیری جدول مورد نظر را انجام دهید", "ابزار گزارش گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}

			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(saveDialog.FileName, checkedColumnNames, rowData);
			}
		}

		private void ExportToPdf(object sender, EventArgs e)
		{
			// PDF export renders whatever reportBrowser currently holds, so it only checks that
			// HTML exists.
			if (reportBrowser.DocumentText == "")
			{
				MessageBoxFa.Show("ابتدا فاکتور را ایجاد و سپس نسخه پرینت گردد", "ابزار گزارش گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}

			Utils.ExportPdf(reportBrowser);
		}

		private void ApplyDatePreset(object sender, EventArgs e)
		{
			// Index 0 leaves the pickers untouched; any other index goes to Utils.SetDates, which
			// may change both dates through ref, starting from today.
			if (sortOrderBox.SelectedIndex > 0)
			{
				DateTime? doc_date1G = DateTime.Today;
				DateTime? doc_date2G = DateTime.Today;
				Utils.SetDates(sortOrderBox.SelectedIndex, ref doc_date1G, ref doc_date2G);
				fromDatePicker.Value = doc_date1G;
				toDatePicker.Value = doc_date2G;
			}
		}

		private void UpdateGroupFilterVisibility(object sender, EventArgs e)
		{
			// Shows only the control that GenerateReport reads for the current groupOrderBox
			// index.
			if (groupOrderBox.SelectedIndex == 0)
			{
				periodBox.Visible = true;
				periodSubBox.Visible = searchTextBox.Visible = false;
			}
			else if (groupOrderBox.SelectedIndex == 1)
			{
				periodSubBox.Visible = true;
				periodBox.Visible = searchTextBox.Visible = false;
			}
			else
			{
				searchTextBox.Visible = true;
				periodBox.Visible = periodSubBox.Visible = false;
			}
		}

		private void ToggleSidePanel(object sender, EventArgs e)
		{
			// The button image is swapped on each toggle to match the panel's new state.
			if (splitContainer.Panel1Collapsed)
			{
				splitContainer.Panel1Collapsed = false;
				splitContainer.Panel1.Show();
				reloadButton.Image = Properties.Resources.Right_1_16;
			}
			else
			{
				splitContainer.Panel1Collapsed = true;
				splitContainer.Panel1.Hide();
				reloadButton.Image = Properties.Resources.Left_1_16;
			}
		}

		private void ToggleViewMode(object sender, EventArgs e)
		{
			// Index 0 shows the sorting controls; any other index shows the detail controls that
			// GenerateReport reads.
			if (outputModeBox.SelectedIndex == 0)
			{
				sortGroup.Visible = columnList.Visible = true;
				detailGroup.Visible = detailColumnList.Visible = false;
			}
			else
			{
				sortGroup.Visible = columnList.Visible = false;
				detailGroup.Visible = detailColumnList.Visible = true;
			}
		}
	}
}
