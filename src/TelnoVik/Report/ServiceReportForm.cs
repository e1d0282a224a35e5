/*
 * Lets the user choose report columns, two sort levels and an optional area filter, then queries
 * service records over OleDb and shows them as an HTML table in the embedded browser for printing,
 * PDF or Excel export. On load, the column list and sort boxes are filled, and any sort order and
 * hidden columns saved under the form's title are restored. ReportBtn_Click builds the SQL, with
 * its order-by clause coming from OrderString and DisplayData. It fills ColumnNames and Datas,
 * which the Excel export reuses. When SoftwareSetup.SelectedSoftware is Order, two columns are
 * dropped and the select list and row layout change to match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using Core.Shared;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Report
{
    public partial class ServiceReportForm : LocalForm
    {
        /// <summary>
        /// Headers of the checked columns from the last report run; null until ReportBtn_Click has
        /// run once.
        /// </summary>
        List<string> ColumnNames;
        /// <summary>
        /// One string array per result row, holding only the checked columns in list order; read
        /// back by the Excel export.
        /// </summary>
        List<string[]> Datas;

        bool level1Ascending = true;
        bool level2Ascending = true;

        /// <summary>
        /// Use this property rather than the field, because the setter also swaps the arrow image
        /// and tooltip so the button always shows the current direction.
        /// </summary>
        protected bool Level1Ascending
        {
            get
            {
                return level1Ascending;
            }
            set
            {
                level1Ascending = value;
                Asc1_btn.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(Asc1_btn, value ? "???" : "???");
            }
        }

        protected bool Level2Ascending
        {
            get
            {
                return level2Ascending;
            }
            set
            {
                level2Ascending = value;
                Asc2_btn.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(Asc2_btn, value ? "???" : "???");
            }
        }
        //--------------------------------
        public ServiceReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            reportBtn.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;

            // The Order build removes item 7 twice; the second call removes the item that was at
            // 8, since the first removal shifts it down. This leaves 12 columns, matching the 12
            // values ReportBtn_Click writes per row in that build.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref checkedListBox1);
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                checkedListBox1.Items.RemoveAt(7);
                checkedListBox1.Items.RemoveAt(7);
            }
            else
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // In other builds, every label has the same substring replaced by a prefix
                    // plus the configured tax text, so later lookups by label see the edited text.
                    checkedListBox1.Items[i] = checkedListBox1.Items[i].ToString().Replace("???????", "???" + ValdaLor.Code.Utils.DisplayData.TaxText);
                }
        }
        //--------------------------------
        void ReportForm_Load(object sender, EventArgs e)
        {
            vozeBox.SelectedIndex = 0;
            // A PaperSize other than 1 or 2 leaves pageType_box unselected (index -1).
            // ReportBtn_Click treats that the same as index 0.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                pageType_box.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                pageType_box.SelectedIndex = 0;
            }
            //--------------------------------
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                // Every column starts checked; KryChange runs afterwards and unchecks the saved
                // hidden ones, so this order matters.
                checkedListBox1.SetItemChecked(i, true);
                // Item 0 holds the running row number filled in ReportBtn_Click, so it is kept out
                // of both sort boxes; sort box index k therefore matches checklist item k+1.
                if (i != 0)
                {
                    sort1_box.Items.Add(checkedListBox1.Items[i]);
                    sort2_box.Items.Add(checkedListBox1.Items[i]);
                }
            }
            //--------------------------------
            easyCompletionToolStripComboBox1.Items.Add("????????");
            ValdaLor.Code.Utils.OpenConnection();
            string query = "select name,id from AreaAdmin";
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                query = "select name,id from AreaAdmin where id2=0";
            }
            // Each AreaAdmin row becomes a ServiceItem whose ToString supplies the displayed name
            // and whose ServiceId later becomes the area_admin_id filter.
            OleDbDataReader oconn = new OleDbCommand(query, DatabaseHelper.MainConnection).ExecuteReader();
            while (oconn.Read())
            {
                ServiceItem item = new ServiceItem();
                item.ServiceName = oconn["name"].ToString();
                item.ServiceId = (int)oconn["id"];
                easyCompletionToolStripComboBox1.Items.Add(item);
            }
            oconn.Close();

            // The saved settings are keyed by the form's Text, so changing the window title
            // detaches the form from what was saved before. They are fetched before the main
            // connection is closed.
            CustomSort cs = CustomSort.Get(Text);
            List<CustomShow> cShow = CustomShow.GetList(Text);

            DatabaseHelper.MainConnection.Close();

            easyCompletionToolStripComboBox1.SelectedIndex = 0;
            //--------------------------------                
            KryChange(cs, cShow);
            //--------------------------------

        }
        //--------------------------------
        void KryChange(CustomSort cs, List<CustomShow> cShow)
        {

            // Defaults pick the second and third sortable columns (checklist items 2 and 3), both
            // ascending; they apply when nothing is saved or a saved name is no longer in the
            // list.
            int sort1_index = 1;
            int sort2_index = 2;
            bool sortAsc1 = true;
            bool sortAsc2 = true;

            if (cs != null)
            {
                // IndexOf returns -1 when the saved label is missing, for example after the labels
                // were edited in the constructor; the default index is then kept.
                int index = sort1_box.Items.IndexOf(cs.Level1Name);
                if (index >= 0)
                    sort1_index = index;
                sortAsc1 = cs.Level1Asc;
                //-
                index = sort2_box.Items.IndexOf(cs.Level2Name);
                if (index >= 0)
                    sort2_index = index;
                sortAsc2 = cs.Level2Asc;

                //بازگردانی ستون های پنهان
                if (cs.UseCustomShow)
                    foreach (CustomShow item in cShow)
                    {
                        index = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                            checkedListBox1.SetItemChecked(index, false);
                    }
            }

            sort1_box.SelectedIndex = sort1_index;
            // Assigned through the property so the arrow buttons reflect the restored direction.
            Level1Ascending = sortAsc1;

            sort2_box.SelectedIndex = sort2_index;
            Level2Ascending = sortAsc2;
        }

        //--------------------------------
        string OrderString()
        {
            string b1 = sort1_box.Text;
            string b2 = sort2_box.Text;

            // Cuts a label at its first parenthesis and also drops the character before it; for
            // "Total (Rial)" the "(" is at 6, giving Substring(0, 5) = "Total". A "(" at position
            // 0 is left alone.
            int pos = b1.IndexOf("(");
            if (pos > 0) b1 = b1.Substring(0, pos - 1);
            pos = b2.IndexOf("(");
            if (pos > 0) b2 = b2.Substring(0, pos - 1);

            // Labels not known to DisplayData map to "", and that level is then left out of the
            // clause.
            string sort1 = DisplayData(b1);
            string sort2 = DisplayData(b2);

            // With neither level mapped, no order by clause is added and rows come in whatever
            // order the database returns.
            if (sort1 == "" && sort2 == "") return "";

            string c1 = " order by ";
            if (sort1 != "")
            {
                c1 += sort1;
                if (!Level1Ascending) c1 += " desc";
            }

            // Example: sort1 "A1" descending and sort2 "A5" ascending give " order by A1 desc,
            // A5".
            if (sort1 != "" && sort2 != "") c1 += ", ";

            if (sort2 != "")
            {
                c1 += sort2;
                if (!Level2Ascending) c1 += " desc";
            }
            return c1;
        }

        //--------------------------------
        void PrintTB_Click(object sender, EventArgs e)
        {
            reportweb.ShowPrintDialog();
        }
        //--------------------------------
        void PrintPreviewTB_Click(object sender, EventArgs e)
        {
            reportweb.ShowPrintPreviewDialog();
        }
        //--------------------------------
        void PrintSetupTB_Click(object sender, EventArgs e)
        {
            reportweb.ShowPageSetupDialog();
        }
        //--------------------------------
        void ReportBtn_Click(object sender, EventArgs e)
        {
            // With no checked columns there would be nothing to show, so the run stops before
            // touching the database.
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("???? ?????? ????? ???? ??????? ???", "?????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            ColumnNames = new List<string>();
            Datas = new List<string[]>();

            int area_adminID = 0;
            // The try/catch leaves area_adminID at 0 if the selected item is not a ServiceItem.
            if (easyCompletionToolStripComboBox1.SelectedIndex > 0)
            {
                try
                {
                    area_adminID = ((ServiceItem)easyCompletionToolStripComboBox1.SelectedItem).ServiceId;
                }
                catch
                { }
            }
            string[] footers = { "??? ????? ?? ??? ??????? ?????", "???? ???crystal" };

            bool niaz = true;
            // Index 1 passes false as the niaz argument to the builder; index 0 or no selection
            // passes true.
            if (pageType_box.SelectedIndex == 1) niaz = false;

            string areaStr = "";
            string reportTitle = "????? ???? ?????";
            if (easyCompletionToolStripComboBox1.SelectedIndex > 0)
            {
                areaStr = "and area_admin_id=" + area_adminID.ToString();
                reportTitle = "????? ???????? ?????" + easyCompletionToolStripComboBox1.Text;
            }
            string pageLayout = "";
            if (vozeBox.SelectedIndex == 1)
            {
                pageLayout = "landscape";
            }
            else if (vozeBox.SelectedIndex == 2)
            {
                pageLayout = "portrait";
            }
            foreach (object item in
            checkedListBox1.CheckedItems)
            {
                // CheckedItems keeps list order, so these headers line up with the values datas2
                // collects below.
                ColumnNames.Add(item.ToString());
            }
            ValdaLor.Code.Utils.OpenConnection();

            string query0 = "select c.date as A1,c.id as A2,c.ser_faktor_no as A3,c.plak as A4,cs.name as A5,c.type as A6,(IIF(c.no_is_paid=true,'?????? ??? ????','????? ???')&space(9999)) as A7, (IIF(c.type=1,'????','?????')&space(9999)) as A8,c.code_cartable as A9,c.cartable as A10,p.name as A11,a.km as A12,c.niaz as A13, (I.tedad_mohlat_day&space(9999)) as A14,(IIF(c.no_vat=true,300,900)&space(9999)) as A15, (iif(a.gheymat_khadamat>c.total_price,a.gheymat_khadamat,c.total_price)&space(9999)) as A16,(IIF(c.associated_taxincome=true,round(a.gheymat_khadamat,0)-a.tax_number,c.total_price-c.tax_number)&space(9999)) as A17,c.sal as A19";
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
            {
                query0 +=
                 ",(IIF(c.associated_taxincome=true,0,a.tax_number)&space(9999)) as A18";
            }

            string build = @" from (((((((((ServiceReport as c left join Personnell as p on p.id=c.personell_id) left join independentServicePersoCost as I on c.contractdate=I.application_date)inner join Car as cc on c.car_id=cc.id) left join Project as prj on c.project_id=prj.id) left join Carservice as cs on c.service = cs.sconumber) left join Area as a on a.id=c.area_id) left join AreaAdmin as a_s on c.area_admin_id=a_s.id) left join CarOwner as o on c.idowner=o.ID) inner join car as k on k.id=c.car_id) 
where cc.density=true ";

            // areaStr starts with "and", so it only works because build ends with a where clause.
            // pageLayout is not part of the SQL text; the order by follows the filter directly.
            string query = query0 + build + areaStr + OrderString();

            // Each row is written into a full-width array in checklist order, then reduced to the
            // checked columns, so position j in datas must stay the same column as list item j.
            OleDbDataReader oconn = new OleDbCommand(query, DatabaseHelper.MainConnection).ExecuteReader();
            int ii = 0;
            while (oconn.Read())
            {
                ii++;
                int index = 0;
                string[] datas = new string[checkedListBox1.Items.Count];
                // Slot 0 is a 1-based running row number, not a database value.
                datas[index++] = ii.ToString();
                // DateTime.Parse throws if A1 is null or not a date, which ends the report run.
                datas[index++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(oconn["A1"].ToString()));
                datas[index++] = oconn["A3"].ToString();
                datas[index++] = oconn["A4"].ToString();
                datas[index++] = oconn["A5"].ToString();
                // In the Order build there are 12 slots: number, A1, A3, A4, A5, A13, A16, A19
                // text, A14, A15, A16, A17. Other builds fill 14 slots, with A14, A15, A17 and A18
                // in place of A13 and A16.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                {
                    datas[index++] = StringTools.AddHiddenChar(oconn["A13"].ToString());
                    datas[index++] = StringTools.AddHiddenChar(oconn["A16"].ToString());
                }
                else
                {
                    datas[index++] = StringTools.AddHiddenChar(oconn["A14"].ToString());
                    datas[index++] = StringTools.AddHiddenChar(oconn["A15"].ToString());
                    datas[index++] = oconn["A17"].ToString();
                    datas[index++] = oconn["A18"].ToString();
                }
                // A19 and A17 are read in every build, so query0 selects them; only A18 depends on
                // the build.
                if (bool.Parse(oconn["A19"].ToString()))
                    datas[index++] = "???";
                else
                    datas[index++] = "?????";

                datas[index++] = oconn["A14"].ToString();
                // A15 and A16 must parse as doubles, since they are formatted as numbers here.
                datas[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(oconn["A15"].ToString()), true);
                datas[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(oconn["A16"].ToString()), true);
                datas[index++] = oconn["A17"].ToString();

                int count = 0;
                string[] datas2 = new string[ColumnNames.Count];
                // Walks every list position and copies only the checked ones, so datas2 has
                // exactly ColumnNames.Count entries.
                for (int j = 0; j < checkedListBox1.Items.Count; j++)
                {
                    if (checkedListBox1.GetItemChecked(j))
                    {
                        datas2[count] = datas[j];
                        count++;
                    }
                }
                Datas.Add(datas2);
            }
            footers = null;
            oconn.Close();
            DatabaseHelper.MainConnection.Close();
            // The whole HTML page is replaced on each run; nothing from the previous report is
            // kept.
            this.reportweb.Refresh();
            this.reportweb.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(reportTitle, ColumnNames, Datas, footers, niaz, null);
        }

        //--------------------------------
        void ExcelBookBtn_Click(object sender, EventArgs e)
        {
            // The export writes the data collected by the last report run. Checking or unchecking
            // columns afterwards has no effect until the report is run again.
            if (reportweb.DocumentText == "" || ColumnNames.Count == 0)
            {
                MessageBoxFa.Show("?? ?????? ??? ???? ???? ???", "Excel", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (Exportexcel_dlg.ShowDialog() == DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(Exportexcel_dlg.FileName, ColumnNames, Datas);
        }

        //--------------------------------
        void PdfBtn_Click(object sender, EventArgs e)
        {
            if (reportweb.DocumentText == "")
            {
                MessageBoxFa.Show("?????? ?????? ????", "????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Exports whatever the browser currently shows rather than re-running the query.
            ValdaLor.Code.Utils.ExportPdf(reportweb);
        }
        //--------------------------------
        void rptTools_Click(object sender, EventArgs e)
        {
            // Both the collapsed flag and Show/Hide are set, and the arrow image is swapped so it
            // points the way the next click will move the panel.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                hideTB.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                hideTB.Image = Properties.Resources.Left_1_16;
            }
        }
        //--------------------------------
        void KeyEvent(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form before the focused control.
            // Ctrl+R runs the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and
            // Ctrl+T exports to PDF.
            if (e.Control && e.KeyCode == Keys.R) ReportBtn_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.P) reportweb.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q) reportweb.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X) ExcelBookBtn_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T) PdfBtn_Click(sender, e);
        }
        //--------------------------------
        void CheckAllTB_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        void RemoveAllTB_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
        }

        void DefaultTB_Click(object sender, EventArgs e)
        {
            //تمام ستون هایی که باید از دید کاربر پنهاد باشند را از لیست پیدا کنید
            List<CustomShow> cShow = CustomShow.GetList(Text);

            //تمام ستون ها را به نمایش درآورید
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);

            // ستون هایی که باید به دید کاربر پنهان باشند را اصلاح کنید
            foreach (CustomShow item in cShow)
            {
                int index = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                if (index >= 0)
                    checkedListBox1.SetItemChecked(index, false);
            }
        }

        private void setupTools_Click(object sender, EventArgs e)
        {
            // Shows or hides the second toolbar with the filter and layout boxes, and flips the
            // arrow to match.
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                setupTools.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                setupTools.Image = Properties.Resources.up_1_16;
            }
        }

        private void Asc1_btn_Click(object sender, EventArgs e)
        {
            // Toggling through the property updates both the stored direction and the button
            // image; the new order is used on the next report run.
            Level1Ascending = !Level1Ascending;
        }

        private void Asc2_btn_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        private void saveCustomShowSort_Click(object sender, EventArgs e)
        {
            //برای ثبت فرمت نمایشی گزارش

            //ایا از قبل موجود هست؟
            CustomSort cs = CustomSort.Get(Text);

            // ID 0 is a placeholder; it is replaced with the id returned by Insert, or with the
            // existing record's id when updating. UseCustomShow is set so that KryChange will
            // restore the hidden columns on the next load.
            CustomSort cs_new = new CustomSort(0, Text)
            {
                Level1Name = sort1_box.Text,
                Level1Asc = Level1Ascending,
                Level2Name = sort2_box.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            if (cs == null)
            {
                cs_new.ID = CustomSort.Insert(cs_new);
            }
            else
            {
                cs_new.ID = cs.ID;
                CustomSort.Update(cs_new);
            }

            //ستون هایی را که انتخاب نشده اند را پیدا کنید
            List<CustomShow> newDisableColumnList = new List<CustomShow>();
            // Only unchecked columns are recorded; a column missing from the saved list is shown
            // by default.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                if (!checkedListBox1.GetItemChecked(i))
                {
                    CustomShow newDisable = new CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)checkedListBox1.Items[i]
                    };
                    newDisableColumnList.Add(newDisable);
                }

            CustomShow.InsertGroup(Text, newDisableColumnList);

            ValdaLor.Controls.MessageBoxFa.Show("???????? ???????? ???? ???? ???", "???????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        //--------------------------------
        string DisplayData(string item)
        {
            string result = string.Empty;

            // Maps a trimmed sort label to the column alias used in the SQL select list, so the
            // order by clause can refer to the computed columns by alias.
            switch (item)
            {
                case "????":
                    result = "A1";
                    break;
                case "????? ????? ?? ???":
                    result = "A2";
                    break;
                case "???? ????":
                    result = "A3";
                    break;
                case "???? ????? ?? ???":
                    result = "A4";
                    break;
                case "???? ?????":
                    result = "A5";
                    break;
                case "???? ??????":
                    result = "A7";
                    break;
                case "??? ??????":
                    result = "A8";
                    break;
                case "???":
                    // The same label sorts on A13 in the Order build and on A14 in other builds,
                    // in line with the different values each build shows for that column.
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        result = "A13";
                    else
                        result = "A14";
                    break;
                case "?????? ???":
                    result = "A14";
                    break;
                case "?????? ?????? ???":
                    result = "A15";
                    break;
                case "?????: ?? ??? ???":
                    result = "A16";
                    break;
                case "???????????":
                    result = "A17";
                    break;
                case "?? ??? ??????":
                    result = "A19";
                    break;
                default:
                    // Unmatched labels, including any that still carry a parenthesis suffix, yield
                    // "", which OrderString skips.
                    result = "";
                    break;
            }

            return result;
        }
        //--------------------------------
        private class ServiceItem
        {
            public int ServiceId;
            public string ServiceName;

            /// <summary>
            /// The completion combo shows items by their ToString, so this makes the area name
            /// visible while ServiceId stays hidden.
            /// </summary>
            public override string ToString()
            {
                return ServiceName;
            }
        }
    }
}
