/*
 * Builds a filtered warehouse-document report and renders it as an HTML table, then lets the user
 * export it to PDF or Excel. BuildReport reads the filter combos, the date pickers and the checked
 * columns. It turns them into two strings: a title, and a condition string that goes to
 * Utils.GetDateCmd together with the dates. It then fills the TextLines and reportRows fields,
 * which ExportExcelClick reuses. The docType field selects the title prefix and the type codes,
 * and the event handlers show or hide the controls that BuildReport reads and fill the
 * sub-category list it filters on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

using System.Resources;
using TelnoVik.Report;
using Ionic.Zip;
using Newtonsoft.Json;
using Core.Shared;
using PersianDateUtils;
using Launcher2;

namespace TelnoVik.Report
{
    public partial class WarehouseReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Builds the report from the checked columns, the filters and the date range, and renders
        /// it as an HTML table in reportViewer. TextLines and reportRows are rebuilt on every run,
        /// and the export handlers read them afterwards.
        /// </summary>
        private void BuildReport()
        {
            int ct = columnList.CheckedItems.Count;

            // An empty selection returns here, before TextLines and reportRows are reset, so data
            // from a previous run stays in place for the export handlers.
            if (ct == 0)
            {
                MessageBoxFa.Show("پارمتر مورد نظر را انتخاب کنید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            DateTime? da = fromDatePicker.Value;
            DateTime? db = toDatePicker.Value;

            TextLines = new List<string>();
            reportRows = new List<string[]>();
            bool flag = true;

            // flag is passed as the fifth argument of BuildTableWithFooter; only output mode index
            // 1 turns it off.
            if (outputModeCombo.SelectedIndex == 1)
                flag = false;

            string kErr = "";
            string pErr = "";
            // Index 0 of each filter combo means "no filter". Each block yields one fragment for
            // the condition string (kErr and the like) and one for the title (pErr and the like).
            // If the selected item is not of the cast type, the empty catch leaves both fragments
            // empty, so that filter is dropped without notice.
            if (categoryFilterBox.SelectedIndex > 0)
            {
                try
                {
                    PersonOption st = (PersonOption)categoryFilterBox.SelectedItem;
                    kErr = " کل " + st.Code.ToString() + " - ";
                    pErr = " از کل : " + st.Label;
                }
                catch { }
            }

            string kkErr = "";
            string ppErr = "";
            if (personFilterBox.SelectedIndex > 0)
            {
                try
                {
                    PersonOption st = (PersonOption)personFilterBox.SelectedItem;
                    kkErr = " تا کل " + st.Code.ToString() + " - ";
                    ppErr = " تا کل : " + st.Label;
                }
                catch { }
            }

            string mErr = "";
            string nErr = "";
            if (customerCombo.SelectedIndex > 0)
            {
                try
                {
                    IdNameItem tk = (IdNameItem)customerCombo.SelectedItem;
                    mErr = " معین " + tk.Code.ToString() + " - ";
                    nErr = " معین : " + tk.Label;
                }
                catch { }
            }

            string mmErr = "";
            string nnErr = "";
            string nsErr = "";

            // A sub-item chosen in binFilterBox takes precedence over the categoryCombo item. Only
            // one of nsErr and nnErr is ever set, so the title shows a single label.
            if (categoryCombo.SelectedIndex > 0) //تفصیلی
            {
                if (binFilterBox.SelectedIndex > 0)
                {
                    try
                    {
                        IdNameItem tk = (IdNameItem)binFilterBox.SelectedItem;
                        mmErr = " تفصیل " + tk.Code.ToString() + " - ";
                        nsErr = " تفصیل : " + tk.Label;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        IdNameItem tk = (IdNameItem)categoryCombo.SelectedItem;
                        mmErr = " تفصیل " + tk.Code.ToString() + " - ";
                        nnErr = " تفصیل : " + tk.Label;
                    }
                    catch { }
                }
            }

            string pCond = "";
            int wK = 0;
            string queryErr = "";
            // Mode 0 filters on SP.SPKasa, mode 1 on SP.SPHesab, and any other mode on a SPExt
            // substring. If the cast fails, wK becomes -1 and the condition is still added with
            // that value.
            if (filterModeCombo.SelectedIndex == 0)
            {
                if (customerFilterBox2.SelectedIndex > 0)
                {
                    queryErr = " کالا " + this.customerFilterBox2.Text;
                    try
                    {
                        wK = ((IdNameItem)this.customerFilterBox2.SelectedItem).Code;
                    }
                    catch { wK = -1; }
                    pCond = " AND SP.SPKasa = " + wK.ToString() + " "; //Kala
                }
            }
            else if (filterModeCombo.SelectedIndex == 1)
            {
                if (customerFilterBox.SelectedIndex > 0)
                {
                    queryErr = " طرف " + this.customerFilterBox.Text;
                    try
                    {
                        wK = ((IdNameItem)this.customerFilterBox.SelectedItem).Code;
                    }
                    catch { wK = -1; }
                    pCond = " AND SP.SPHesab = " + wK.ToString() + " ";  //طرف
                }
            }
            else  //قلم
            {
                if (!string.IsNullOrEmpty(filterTextBox.Text))
                {
                    queryErr = " قلم " + this.filterTextBox.Text.Trim();
                    // Single quotes are doubled so the typed text stays inside the N'...' literal.
                    pCond = " AND SP.SPExt Like N'%" + filterTextBox.Text.Trim().Replace("'", "''") + "%' "; //Ext
                }
            }


            // The title is the doc-type prefix followed by the filter labels and, below, the date
            // range in Persian digits; a date picker with no value adds no date text.
            string query = GetDocTypePrefix() + pErr + ppErr + nErr + nnErr + nsErr + queryErr;

            #region dates

            if (da != null)
            {
                query += " از تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(da.Value));
            }
            if (db != null)
            {
                query += " تا تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(db.Value));
            }

            #endregion

            // Footer row: a label in the first cell and the grand total in the second, filled only
            // if the checks after the loop pass.
            string[] dTurn = new string[2] { "جمع کل", "" };

            // Header texts come from the checked items in list order, matching the projection of
            // each row below.
            foreach (object obj in columnList.CheckedItems)
            {
                TextLines.Add(obj.ToString());
            }

            ValdaLor.Code.Utils.OpenConnection();
            double fTur = 0.00;
            string kasl = "";
            // The condition string starts with the comma-separated type codes from
            // GetDocTypeSuffix, followed by the hierarchy filters and pCond.
            kasl = "" + GetDocTypeSuffix() + "" + kErr + kkErr + mErr + mmErr + pCond + "" + BuildDetailSortSummary();
            // Under the Inventory setup, two join clauses are removed by exact text match; they
            // must appear verbatim in the string for the removal to take effect.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                kasl = kasl.Replace(" inner join CGTrt AS DK on dk.trid = sp.sptype ", "");
                kasl = kasl.Replace(" inner join CGLasl AS LLK on llk.lKasl = dk.trlKhalf ", "");
            }
            OleDbDataReader a = Utils.GetDateCmd(kasl, " order by sptype desc, spdate, splineord ", da, db).ExecuteReader();
            bool f = true;
            bool t = true;
            string r = "";
            int rowNum = 0;
            try
            {
            while (a.Read())
            {
                rowNum++;
                int y = 0;
                // Fourteen values are written by position, so columnList must hold at least
                // fourteen items in this same order, with MaliVolume last.
                string[] k = new string[columnList.Items.Count];
                k[y++] = rowNum.ToString();
                k[y++] = a["SPDate"].ToString();
                k[y++] = a["SPDoc"].ToString();
                k[y++] = a["TNName"].ToString();
                k[y++] = a["SPExt"].ToString();

                k[y++] = a["KsbName"].ToString();
                k[y++] = a["TLName"].ToString();
                k[y++] = a["HSbName"].ToString();
                k[y++] = a["HesName"].ToString();
                k[y++] = a["SPTankh"].ToString();
                k[y++] = a["SPDescr"].ToString();
                k[y++] = a["SPMasool"].ToString();

                k[y++] = a["TankhVolume"].ToString();

                // double.Parse throws on a null or non-numeric MaliVolume; the finally block still
                // closes the reader and the connection.
                k[y++] = Utils.ToNumberString(double.Parse(a["MaliVolume"].ToString()), false);

                // Keeps only the checked columns. Example: with items 0, 2 and 13 checked, o
                // becomes {row number, SPDoc, formatted MaliVolume}.
                int i = 0;
                string[] o = new string[TextLines.Count];
                for (int j = 0; j < columnList.Items.Count; j++)
                {
                    if (columnList.GetItemChecked(j))
                    {
                        o[i] = k[j];
                        i++;
                    }
                }

                reportRows.Add(o);

                // The total adds the raw MaliVolume values, not the formatted strings.
                fTur += double.Parse(a["MaliVolume"].ToString());
                // The first row records its LName; f turns false once any later row has a
                // different LName.
                if (t)
                {
                    r = a["LName"].ToString();
                    t = false;
                }
                if (r != a["LName"].ToString())
                {
                    f = false;
                }
            }
            }
            finally
            {
                a.Close();
                DatabaseHelper.MainConnection.Close();
            }

            // A total footer appears only when every row shares one LName, the last column
            // (MaliVolume) is checked and at least one other column is checked. With zero rows f
            // stays true, so the footer shows 0 under the same column conditions.
            if (f)
            {
                if (columnList.GetItemChecked(columnList.Items.Count - 1) && ct > 1)
                {
                    dTurn[1] = Utils.ToNumberString(fTur, false);
                }
                else
                {
                    dTurn = null;
                }
            }
            else
            {
                dTurn = null;
            }
            DatabaseHelper.MainConnection.Close();

            reportViewer.Refresh();
            // Setting DocumentText is what the export handlers later test to decide whether a
            // report exists.
            reportViewer.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(query, TextLines, reportRows, dTurn, flag, null);
        }

        /// <summary>
        /// Returns a plural heading for each of the four handled doc types, and an empty string for
        /// any other value.
        /// </summary>
        private string GetDocTypeTitle()
        {
            string gErr = "";
            switch (docType)
            {
                case DocTypes.Enter:
                    gErr = "اسناد ورود";
                    break;
                case DocTypes.Exit:
                    gErr = "اسناد خروج";
                    break;
                case DocTypes.InBack:
                    gErr = "اسناد برگشت از فروش";
                    break;
                case DocTypes.OutBack:
                    gErr = "اسناد برگشت از خرید";
                    break;
            }
            return gErr;
        }

        /// <summary>
        /// Supplies the opening words of the report title; any unhandled doc type yields an empty
        /// prefix.
        /// </summary>
        private string GetDocTypePrefix()
        {
            string hErr = "";
            switch (docType)
            {
                case DocTypes.Enter:
                    hErr = "ورودی انبار";
                    break;
                case DocTypes.Exit:
                    hErr = "خروجی انبار";
                    break;
                case DocTypes.InBack:
                    hErr = "برگشت از فروش";
                    break;
                case DocTypes.OutBack:
                    hErr = "برگشت از خرید";
                    break;
            }
            return hErr;
        }

        /// <summary>
        /// Returns the enum values as integers joined by commas. For Enter and Exit it also adds
        /// the matching opening-balance type unless exitOnlyCheckBox is checked, giving for example
        /// "Enter,InEftetah" as two numbers. Other types return an empty string.
        /// </summary>
        private string GetDocTypeSuffix()
        {
            string mErr = "";
            switch (docType)
            {
                case DocTypes.Enter:
                    mErr = Convert.ToInt32(DocTypes.Enter).ToString();
                    if (!exitOnlyCheckBox.Checked)  //واسط هم باشه
                    {
                        mErr += "," + Convert.ToInt32(DocTypes.InEftetah).ToString();
                    }
                    break;
                case DocTypes.Exit:
                    mErr = Convert.ToInt32(DocTypes.Exit).ToString();
                    if (!exitOnlyCheckBox.Checked)  //واسط هم باشه
                    {
                        mErr += "," + Convert.ToInt32(DocTypes.OutEftetah).ToString();
                    }
                    break;
                case DocTypes.InBack:
                    mErr = Convert.ToInt32(DocTypes.InBack).ToString();
                    break;
                case DocTypes.OutBack:
                    mErr = Convert.ToInt32(DocTypes.OutBack).ToString();
                    break;
            }
            return mErr;
        }

        void ExportPdfClick(object sender, EventArgs e)
        {
            // An empty DocumentText means BuildReport has not yet rendered anything.
            if (reportViewer.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش مورد نظر را تهیه نمائید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(reportViewer);
        }

        void ExportExcelClick(object sender, EventArgs e)
        {
            // TextLines must also be non-empty, because the Excel export writes these headers and
            // reportRows rather than the HTML.
            if (reportViewer.DocumentText == "" || TextLines.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش قابل خروجی را تهیه نمائید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveDialog.FileName, TextLines, reportRows);
            }
        }

        /// <summary>
        /// Index 0 is left as a free choice, so the typed dates are kept; other presets let
        /// Utils.SetDates overwrite both dates through ref.
        /// </summary>
        void PeriodPresetChanged(object sender, EventArgs e)
        {
            if (periodPresetCombo.SelectedIndex > 0)
            {
                DateTime? t1 = DateTime.Today;
                DateTime? t2 = DateTime.Today;

                Utils.SetDates(periodPresetCombo.SelectedIndex, ref t1, ref t2);

                this.fromDatePicker.Value = t1;
                this.toDatePicker.Value = t2;
            }
        }

        /// <summary>
        /// Grouping index 0 shows the options group; any other index shows the columns group and
        /// columnList, which BuildReport reads.
        /// </summary>
        void ViewModeChanged(object sender, EventArgs e)
        {
            if (groupingBox.SelectedIndex == 0)
            {
                optionsGroup.Visible = columnCheckList.Visible = true;
                columnsGroup.Visible = columnList.Visible = false;
            }
            else
            {
                optionsGroup.Visible = columnCheckList.Visible = false;
                columnsGroup.Visible = columnList.Visible = true;
            }
        }

        void LoadSubCategories(object sender, EventArgs e)
        {
            // The placeholder always sits at index 0, which is why BuildReport treats only
            // SelectedIndex > 0 as a real sub-category.
            binFilterBox.Items.Clear();
            binFilterBox.Items.Add("فعال کنید");
            binFilterBox.SelectedIndex = 0;
            if (categoryCombo.SelectedIndex > 0)
            {
                IdNameItem ty = (IdNameItem)categoryCombo.SelectedItem;

                Utils.OpenConnection();
                OleDbDataReader ls = new OleDbCommand("SELECT * FROM CGLt2 WHERE LKCat2 = " + ty.Code.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (ls.Read())
                {
                    IdNameItem gy = new IdNameItem();
                    gy.Label = ls["LName"].ToString();
                    // The direct cast requires LKat2 to come back as a 32-bit integer; any other
                    // type throws.
                    gy.Code = (int)ls["LKat2"];
                    binFilterBox.Items.Add (gy);
                }
                ls.Close();
                DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// Shows only the input that BuildReport reads for the chosen filter mode.
        /// </summary>
        void FilterModeChanged(object sender, EventArgs e)
        {
            if (filterModeCombo.SelectedIndex == 0)
            {
                customerFilterBox2.Visible = true;
                customerFilterBox.Visible = filterTextBox.Visible = false;
            }
            else if (filterModeCombo.SelectedIndex == 1)
            {
                customerFilterBox.Visible = true;
                customerFilterBox2.Visible = filterTextBox.Visible = false;
            }
            else
            {
                filterTextBox.Visible = true;
                customerFilterBox2.Visible = customerFilterBox.Visible = false;
            }
        }

        /// <summary>
        /// Collapsing and showing the first panel are kept in step, and applyButton's arrow icon is
        /// swapped to point the way the panel will move next.
        /// </summary>
        void TogglePanelClick(object sender, EventArgs e)
        {
            if (contentSplitter.Panel1Collapsed)
            {
                contentSplitter.Panel1Collapsed = false;
                contentSplitter.Panel1.Show();
                applyButton.Image = TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                contentSplitter.Panel1Collapsed = true;
                contentSplitter.Panel1.Hide();
                applyButton.Image = TelnoVik.Properties.Resources.Left_1_16;
            }
        }
    }
}
