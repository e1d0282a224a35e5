using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Report
{
    public partial class WarehouseReportForm : LocalForm
    {
        private void BuildSummaryReport()
        {
            // j is used again at the end: the total footer needs more than one checked column.
            int j = columnCheckList.CheckedItems.Count;  // ěĺĎÇÏ ęÒáÇ Ýíáĺ ĺÇí ĎÇÑÇí ÔÝÇÝíĘ ĚĺĘ äăÇíÔ

            // With no column checked, the form shows a message and builds no report.
            if (j == 0)
            {
                MessageBoxFa.Show("Ě ă" + "ÇÜ" + "ä ď ě" + "ÝěĎíµ", "Ě ě ě ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Either date may be null. Its part is then left out of the subtitle, and the null is
            // passed on to GetDateCmd.
            DateTime? dtpStartDate = fromDatePicker.Value;
            DateTime? dtpEndDate = toDatePicker.Value;

            // Both lists are replaced, so running the report again does not append to the previous
            // one.
            TextLines = new List<string>();
            reportRows = new List<string[]>();

		    bool checked_title = true;

		    // Output mode 1 passes false as the title flag to the table builder.
		    if (outputModeCombo.SelectedIndex == 1)
            {
    		    checked_title = false;
            }

    		string strTypeName = "";
    		string strAbstractTypeName = "";

            // Index 0 in each filter box means no filter. A pick adds an " and (...)" clause to
            // the query and " (label" to the subtitle. If the selected item is not of the expected
            // type, that filter is left off.
            if (categoryFilterBox.SelectedIndex > 0)
            {
                try
                {
		    		PersonOption kv = (PersonOption)categoryFilterBox.SelectedItem;
			    	strTypeName = " and (TypeId=" + kv.Code.ToString() + ")";
				    strAbstractTypeName = " (" + kv.Label;
	    		}
		    	catch { }
	        }

            string strCateGroupName = "";
            string strCateGroupName2 = "";
            if (personFilterBox.SelectedIndex > 0)
            {
                try
                {
                    PersonOption obj = (PersonOption)personFilterBox.SelectedItem;
                    strCateGroupName = " and (GroupId=" + obj.Code.ToString() + ")";
                    strCateGroupName2 = " (" + obj.Label;
                }
                catch { }
            }

            string strCategoryName = "";
            string strCategoryName2 = "";
	    	string strSubGroupName = "";
            if (categoryCombo.SelectedIndex > 0)
            {
                // A sub-group pick from binFilterBox replaces the category filter: rows are
                // filtered on GroupId instead of CategoryId.
                if (binFilterBox.SelectedIndex > 0)
                {
                    try
                    {
                        IdNameItem obj = (IdNameItem)binFilterBox.SelectedItem;
	    		        strCategoryName = " and (GroupId=" + obj.Code.ToString() + ")";
		    	        strSubGroupName = " (" + obj.Label;
                    }
                    catch
                    {
                    }
                }
                else
                {
		    	    try
			        {
                        IdNameItem obj = (IdNameItem)categoryCombo.SelectedItem;
                        strCategoryName = " and (CategoryId=" + obj.Code.ToString() + ")";
                        strCategoryName2 = " (" + obj.Label;
    			    }
	    		    catch
		    	    {
			        }
                }
		    }

            string strMaterialName = "";
            string strMaterialName2 = "";
            if (customerCombo.SelectedIndex > 0)
            {
                try
                {
                    IdNameItem obj = (IdNameItem)customerCombo.SelectedItem;
                    strMaterialName = " and (MaterialId=" + obj.Code.ToString() + ")";
                    strMaterialName2 = " (" + obj.Label;
                }
                catch { }
	    	}


            string strStoreName = "";
            int storeId = 0;
            string strStoreName2 = "";
            // Filter mode 0 filters on StoreId, mode 1 on BranchId, and any other mode on the
            // typed Position text.
            if (filterModeCombo.SelectedIndex == 0)
            {
                if (customerFilterBox2.SelectedIndex > 0)
                {
                    strStoreName2 = " (" + customerFilterBox2.Text;
			        try {
				        storeId = ((IdNameItem)customerFilterBox2.SelectedItem).Code;
                    }
				    catch
				    {
				        // On a failed cast the clause is still added, with StoreId -1, so the
				        // filter is not dropped the way the others are.
				        storeId = -1;
				    }
				    strStoreName = " and (StoreId=" + storeId.ToString() + ")";
			    }
		    }
            else if (filterModeCombo.SelectedIndex == 1)
            {
                if (customerFilterBox.SelectedIndex > 0)
                {
                    strStoreName2 = " (" + customerFilterBox.Text;
			        try
                    {
				        storeId = ((IdNameItem)customerFilterBox.SelectedItem).Code;
                    }
				    catch
				    {
				        storeId = -1;
				    }
				    strStoreName = " and (BranchId=" + storeId.ToString() + ")";
			    }
		    }
		    else
            {
        		if (!string.IsNullOrEmpty(filterTextBox.Text))
                {
        			strStoreName2 = " (" + filterTextBox.Text.Trim();
			        // Single quotes are doubled so the text stays inside the N'...' literal. The
			        // match is exact, after trimming.
			        strStoreName = " and (Position = N'" + filterTextBox.Text.Trim().Replace("'", "''") + "')";
		        }
		    }

			string strSub = GetDocTypeTitle() + strAbstractTypeName + strCateGroupName2 + strMaterialName2 + strCategoryName2 + strSubGroupName + strStoreName2;

		    if (dtpStartDate.HasValue)
            {
                strSub += "     «Ń  ŘŮł «“ “ «—ŘŮ–°  : " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(dtpStartDate.Value));
            }

            if (dtpEndDate.HasValue)
            {
                strSub += "  ŘŮł ŘąŮł «“ “ «—ŘŮ–°  : " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(dtpEndDate.Value));
            }

            string[] footer = new string[] { StringTable.StringTable.GetString2(1483675461 ^ 1483681483), StringTable.StringTable.GetString2(-2104748461 ^ -2104749655) };

            foreach (object item in columnCheckList.CheckedItems)
            {
                TextLines.Add(item.ToString());
            }

            Utils.OpenConnection();
            double sum = 0d;

            string req = StringTable.StringTable.GetString2(1080837847 ^ 1080174945) + GetDocTypeSuffix() + StringTable.StringTable.GetString2(-295551850 ^ -294890676) +
                strTypeName + strCateGroupName + strMaterialName + strCategoryName + strStoreName +
                StringTable.StringTable.GetString2(1757446115 ^ 1758334995) + BuildSortSummary();

            // Under Inventory, RemindEntryAmount is removed from the query here and skipped in the
            // row below. That software's column list must also lack it, or every later column
            // shifts by one.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                req = req.Replace(", [#SspWarehouseTable].[RemindEntryAmount]", "");
                req = req.Replace(", #SspWarehouseTable.RemindEntryAmount", "");
            }

		    IDataReader dr = Utils.GetDateCmd(req, StringTable.StringTable.GetString2(222659791 ^ 223673369), dtpStartDate, dtpEndDate).ExecuteReader();
            bool b_show_sum_row = true;
            bool check_row = true;
            string check_code = "";

            int iRowNumber = 0;
            try
            {
            while (dr.Read())
            {
                iRowNumber++;

                int x = 0;
                // test holds one slot per item of the column list, in the same order. The
                // numbering starts at 1 per row.
                string[] test = new string[columnCheckList.Items.Count];

                test[x++] = iRowNumber.ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1200658645 ^ -1201600227)].ToString();
                test[x++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(dr[StringTable.StringTable.GetString2(-715086434 ^ -713838708)].ToString()));
                test[x++] = dr[StringTable.StringTable.GetString2(-566376396 ^ -567306900)].ToString();
                test[x++] = dr["MaterialName"].ToString();
                test[x++] = dr["FamilyName"].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1707147642 ^ -1707202494)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1606249188 ^ -1605680264)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-157420375 ^ -157380215)].ToString();
                test[x++] = PersianDateHelper.LocalizeDate(DateTime.Parse(dr[StringTable.StringTable.GetString2(-1006833710 ^ -1007839484)].ToString()));
                test[x++] = PersianDateHelper.FormatDateString(DateTime.Parse(dr[StringTable.StringTable.GetString2(-2123545504 ^ -2122428842)].ToString()));
                test[x++] = dr[StringTable.StringTable.GetString2(-1843518062 ^ -1844486976)].ToString();
                if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Inventory)
                {
                    // Only a positive RemindEntryAmount is shown; zero or negative leaves the cell
                    // blank.
                    if (int.Parse(dr["RemindEntryAmount"].ToString()) > 0)
                    {
                        test[x++] = dr["RemindEntryAmount"].ToString();
                    }
                    else
                    {
                        test[x++] = "";
                    }
                }

        		test[x++] = dr[StringTable.StringTable.GetString2(-388814185 ^ -387976871)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1263446301 ^ -1263465941)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1449846255 ^ -1449834743)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1749757769 ^ -1749775281)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(-1745065629 ^ -1745078851)].ToString();
                test[x++] = dr[StringTable.StringTable.GetString2(1409158987 ^ 1408800819)].ToString();
        		test[x++] = ValdaLor.Classes.StringTools.AddHiddenChar(dr[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337232312)].ToString());
		        test[x++] = ValdaLor.Classes.StringTools.AddHiddenChar(dr[StringTable.StringTable.GetString2(1257761383 ^ 1257340355)].ToString());
                test[x++] = dr["remainAmountCst"].ToString();
                test[x++] = dr["yearLine"].ToString();
                test[x++] = Utils.ToNumberString(double.Parse(dr["StockAmount"].ToString()), false);
        	    int y = 0;
                // Only checked columns are kept, in list order. For example, checked items 0, 2
                // and 5 give row = test[0], test[2], test[5].
                string[] row = new string[TextLines.Count];
                for (int i0 = 0; i0 < columnCheckList.Items.Count; i0++)
                {
    			    if (columnCheckList.GetItemChecked(i0))
			        {
				        row[y] = test[i0];
				        y++;
			        }
		        }
		        reportRows.Add(row);
                sum += double.Parse(dr[StringTable.StringTable.GetString2(2044708297 ^ 2043298723)].ToString());

                // The total is kept only while each row's value in the compared column equals the
                // value taken from the first row. One differing row drops the footer.
                if (check_row)
                {
                    check_code = dr[StringTable.StringTable.GetString2(-1745065629 ^ -1745079201)].ToString();
                    check_row = false;
                }

                if (check_code != dr[StringTable.StringTable.GetString2(-1617412706 ^ -1617403742)].ToString())
                {
                    b_show_sum_row = false;
                }
            }

            }
            finally
            {
                // The reader and connection are closed even if a row throws while parsing.
                dr.Close();
                DatabaseHelper.MainConnection.Close();
            }

            if (b_show_sum_row)
            {
				// The sum goes into the second footer cell only if the last column is checked and
				// more than one column is shown.
				if (columnCheckList.GetItemChecked(columnCheckList.Items.Count - 1) && j > 1)
				{
                    footer[1] = Utils.ToNumberString(sum, false);
				}
				else
				{
					footer = null;
				}
            }
            else
            {
                footer = null;
            }

            DatabaseHelper.MainConnection.Close();
            reportViewer.Refresh();

            reportViewer.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(strSub, TextLines, reportRows, footer, checked_title, null);
        }
    }
}
