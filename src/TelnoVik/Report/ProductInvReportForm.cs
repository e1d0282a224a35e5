/*
 * Builds a stock-balance report from an OleDb database and shows it as HTML in an embedded
 * WebBrowser, where it can be printed, previewed or exported. On load, ReportForm_Load fills the
 * filter combos from lookup tables and copies the column checklist into two sort-level combos. It
 * then applies any sort order and hidden-column list saved under the form's Text.
 * ReportButton_Click turns the filter selections into WHERE fragments and appends the ORDER BY
 * from BuildOrderBy. It drops rows that IsFilteredOut rejects and projects each remaining row onto
 * the checked columns, keeping headings and cells in reportColumns and reportRows, which the Excel
 * export reads. Each handler that runs its own queries opens DatabaseHelper.MainConnection through
 * Utils.OpenConnection and closes it before returning.
 */
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Report
{
    /// <summary>
    /// Report form whose working state is the column checklist, the two sort directions and the
    /// columns and rows of the last report built.
    /// </summary>
    public class ProductInvReportForm : LocalForm
    {
        public ProductInvReportForm()
        {
            // InitializeComponent has to run first, because every later statement and the Load
            // handler use controls it creates.
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // The checklist is passed by ref to the currency helper before Load reads its items,
            // so whatever items it holds afterwards are what Load, the sort combos and the row
            // projection see.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref checkedListBox1);
            button1.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel2.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Load fills all selector combos, then restores saved settings; ApplyCustomSort must come
        /// after the sort combos are filled, or its IndexOf lookups find nothing.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises cmb_type_SelectedIndexChanged, which shows comboBox3 and
            // hides comboBox4 and txt_other.
            cmb_type.SelectedIndex = 0;
            // PaperSize 1 selects the second paper entry, which ReportButton_Click treats as
            // landscape; 2 selects the first. Any other value leaves no selection, and the report
            // then prints portrait.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cmb_paper.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cmb_paper.SelectedIndex = 0;
            }
            // Every column starts checked. Items 0 and 14 are kept out of both sort combos, so
            // sort-combo indices are shifted against the checklist: checklist items 1 to 13 sit at
            // combo 0 to 12, and items from 15 on sit two places lower.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
                switch (i)
                {
                    case 0:
                        continue;
                    case 14:
                        continue;
                }

                cmb_first.Items.Add(checkedListBox1.Items[i]);
                cmb_second.Items.Add(checkedListBox1.Items[i]);
            }
            cmb_filter.SelectedIndex = 0;
            cmb_taraz.SelectedIndex = 0;
            // A placeholder with Id 0 heads each filter combo; ReportButton_Click reads Id 0 as no
            // filter, so a real row whose code is 0 would also act as no filter.
            FilterItem item = new FilterItem();
            item.Name = "زیر گروه";
            item.Id = 0;
            cmb_tumfilter2.Items.Add(item);
            item = new FilterItem();
            item.Name = "زیربخش";
            item.Id = 0;
            cmb_tumfilter1.Items.Add(item);
            // The three lookup readers run one after another on the same connection, and each is
            // closed before the next command executes.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader =
                new OleDbCommand("select namespareh,code from sub1 order by namespareh", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                item = new FilterItem();
                item.Name = reader["namespareh"].ToString();
                // The unboxing cast needs the code column to come back as a 32-bit integer,
                // otherwise it throws InvalidCastException.
                item.Id = (int) reader["code"];
                cmb_tumfilter1.Items.Add(item);
            }

            reader.Close();
            reader = new OleDbCommand("select namespareh,code from sub2 order by namespareh", DatabaseHelper.MainConnection)
                .ExecuteReader();
            while (reader.Read())
            {
                item = new FilterItem();
                item.Name = reader["namespareh"].ToString();
                item.Id = (int) reader["code"];
                cmb_tumfilter2.Items.Add(item);
            }

            reader.Close();
            // Index 0 of comboBox3 and comboBox4 is a plain string rather than a FilterItem;
            // ReportButton_Click only reads SelectedItem when the index is above 0.
            comboBox3.Items.Add("کلیه شعبات");
            comboBox4.Items.Add("همه انبار ها");
            reader =
                new OleDbCommand("select shobe,codeshobe,company from shobe where ActiveShobe=true order by shobe", DatabaseHelper.MainConnection)
                    .ExecuteReader();
            while (reader.Read())
            {
                item = new FilterItem();
                item.Name = reader["shobe"].ToString();
                item.Id = (int) reader["codeshobe"];
                comboBox3.Items.Add(item);
                // A branch gets a comboBox4 entry only if its company field is non-empty, and both
                // entries carry the same codeshobe as Id, so either combo ends up filtering on the
                // same code.
                if (reader["company"].ToString() != "")
                {
                    item = new FilterItem();
                    item.Name = reader["company"].ToString();
                    item.Id = (int) reader["codeshobe"];
                    comboBox4.Items.Add(item);
                }
            }

            reader.Close();
            // The saved sort and hidden-column list are read while the connection is still open;
            // the connection is closed right after.
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();

            // Setting cmb_tumfilter2 to 0 also raises comboBox2_SelectedIndexChanged1 through the
            // designer wiring.
            cmb_tumfilter1.SelectedIndex = 0;
            cmb_tumfilter2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            // Rebuilds cmb_tab for the placeholder group and leaves it on its "all" entry with Id
            // 0.
            comboBox2_SelectedIndexChanged1(sender, e);
            ApplyCustomSort(sort, hiddenColumns);
        }

        /// <summary>
        /// Restores the two sort levels and hidden columns. Without a saved sort, the sort combos
        /// fall back to their second and third entries, both ascending, and every column stays
        /// checked.
        /// </summary>
        private void ApplyCustomSort(CustomSort sort, List<CustomShow> listShow)
        {
            int selectedIndex1 = 1;
            int selectedIndex2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (sort != null)
            {
                // The sort combos hold the checklist's display strings, so the saved name is
                // matched by exact string equality; a name no longer present keeps the default
                // index.
                int index = cmb_first.Items.IndexOf((object) sort.Level1Name);
                if (index >= 0)
                {
                    selectedIndex1 = index;
                }

                asc1 = sort.Level1Asc;
                index = cmb_second.Items.IndexOf((object) sort.Level2Name);
                if (index >= 0)
                {
                    selectedIndex2 = index;
                }

                asc2 = sort.Level2Asc;
                // Hidden columns are applied only when the saved sort says so; entries whose names
                // are no longer in the checklist are ignored.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow customShow in listShow)
                    {
                        index = checkedListBox1.Items.IndexOf((object) customShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            checkedListBox1.SetItemChecked(index, false);
                        }
                    }
                }
            }

            // Assigning through the properties, not the fields, also updates the arrow images and
            // tooltips of the direction buttons.
            cmb_first.SelectedIndex = selectedIndex1;
            FirstSortAscending = asc1;
            cmb_second.SelectedIndex = selectedIndex2;
            SecondSortAscending = asc2;
        }

        /// <summary>
        /// Turns the two sort-combo texts into an ORDER BY clause using GetSortColumn and the
        /// current directions; it returns an empty string when neither level maps to a column.
        /// </summary>
        private string BuildOrderBy()
        {
            string text1 = cmb_first.Text;
            string text2 = cmb_second.Text;
            // Text from "(" on is cut together with the character just before it, so "X (Y)"
            // becomes "X". A "(" at position 0 gives 0 and nothing is cut; no "(" gives -1.
            int length1 = text1.IndexOf("(");
            if (length1 > 0)
            {
                text1 = text1.Substring(0, length1 - 1);
            }

            int length2 = text2.IndexOf("(");
            if (length2 > 0)
            {
                text2 = text2.Substring(0, length2 - 1);
            }

            // Names the switch does not know map to "", and that level is then left out of the
            // clause.
            string str1 = GetSortColumn(text1);
            string str2 = GetSortColumn(text2);
            if (str1 == "" && str2 == "")
            {
                return "";
            }

            string orderBy = " order by ";
            if (str1 != "")
            {
                orderBy += str1;
                if (!FirstSortAscending)
                {
                    orderBy += " desc";
                }
            }

            // The comma appears only when both levels map; e.g. first "کد کالا" ascending and
            // second "نام کالا" descending gives " order by a.codekala,a.namekala desc".
            if (str1 != "" && str2 != "")
            {
                orderBy += ",";
            }

            if (str2 != "")
            {
                orderBy += str2;
                if (!SecondSortAscending)
                {
                    orderBy += " desc";
                }
            }

            return orderBy;
        }

        /// <summary>
        /// Maps a sort-combo display name to a SQL expression over the report query's aliases (a
        /// kala, b and b1 Vahed, l1 and l2 Mahaleha, a2 Mojody). The text is pasted verbatim after
        /// ORDER BY. Matching is exact, and entries in the sort combos with no case here, such as
        /// "مبلغ ورود", return "".
        /// </summary>
        private string GetSortColumn(string columnName)
        {
            string text = "";
            switch (columnName)
            {
                case "کد کالا":
                    text = "a.codekala";
                    break;
                case "نام کالا":
                    text = "a.namekala";
                    break;
                case "واحد شمارشی کالاپایه":
                    text = "b.namemahsool";
                    break;
                case "کد بارکد":
                    text = "a.barcode";
                    break;
                case "حداقل موجودی":
                    text = "a.mincount";
                    break;
                case "واحد شمارشی کالا":
                    text = "b1.namemahsool";
                    break;
                case "توضیحات":
                    text = "a.description";
                    break;
                case "جزء مصرفی":
                    text = "a.Jozepashandeh";
                    break;
                case "تعداد ورود":
                    text = "a.tedadreceive";
                    break;
                case "برچسب":
                    text = "a.BarchasbKalas";
                    break;
                case "مبلغ مصرف":
                    text = "a.standbymoney";
                    break;
                // Computed sort keys follow the arithmetic literally; e.g. maxsoft 100,
                // tedadreceive 70 and tedadsend 20 sort by 100-(70-20) = 50.
                case "سقف پیشنهادی خرید":
                    text = "a.maxsoft-(a.tedadreceive-a.tedadsend)";
                    break;
                case "مبلغ پیشنهادی خرید":
                    text = "(a.maxmoney-a.moneySoft)-(a.moneyreceive-a.moneysend)";
                    break;
                case "حداقل":
                    text = "a.minsoft";
                    break;
                case "1 نام زیربخش":
                    text = "l1.namespareh";
                    break;
                case "حداکثر موجودی":
                    text = "a.maxcount";
                    break;
                case "مبلغ دارای کالا":
                    text = "moneykala";
                    break;
                case "گروه":
                    text = "l2.namespareh";
                    break;
                case "تعداد دارای کالا حسابداری":
                    text = "a2.TedadNmojodBack";
                    break;
                case "حداقل مبلغ":
                    text = "a.minmoney";
                    break;
                case "تعداد پیشنهادی خرید":
                    text = "a.maxcount-(a.tedadreceive-a.tedadsend)";
                    break;
                case "تعدادرزروکل":
                    text = "a.TedadReserveKol";
                    break;
                case "امتیاز فروش":
                    text = "a.empSaleKala";
                    break;
            }

            return text;
        }

        /// <summary>
        /// The print, preview and page-setup handlers use the WebBrowser's own dialogs on whatever
        /// HTML was last assigned to it.
        /// </summary>
        private void PrintToolStripButton_Click(object sender, EventArgs e)
        {
            PcRuzNamayeshGah.ShowPrintDialog();
        }

        private void PreviewToolStripButton_Click(object sender, EventArgs e)
        {
            PcRuzNamayeshGah.ShowPrintPreviewDialog();
        }

        private void PageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            PcRuzNamayeshGah.ShowPageSetupDialog();
        }

        /// <summary>
        /// Builds and shows the report. Filters become SQL fragments, every result row is read and
        /// filtered in memory, the checked columns are projected out, and totals for the last three
        /// checklist columns form an optional footer row.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هيچ ستونی را برای چاپ انخاب کنید", "پیغام", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
            }
            else
            {
                // Fresh lists on every run make the Excel export reflect only the latest report.
                reportColumns = new List<string>();
                reportRows = new List<string[]>();
                FilterItem subSectionItem =
                    (FilterItem) cmb_tumfilter1.SelectedItem; // زیربخش
                FilterItem subGroupItem =
                    (FilterItem) cmb_tumfilter2.SelectedItem; // زیر گروه
                FilterItem tabItem = (FilterItem) cmb_tab.SelectedItem; // تب
                bool portrait = true;
                // Only paper index 1 gives landscape; index 0 or no selection prints portrait.
                if (cmb_paper.SelectedIndex == 1)
                {
                    portrait = false;
                }

                string str1 = "";
                string str2 = "";
                string str3 = "";
                string str4 = "";
                // str1, str2 and str3 state the same subsection filter in three forms, and all are
                // appended; with Id 7 the WHERE clause gains " and l1.code=7 and a.code_sub1=7 and
                // [l1].code=7".
                if (subSectionItem.Id != 0)
                {
                    str1 = " and l1.code=" + subSectionItem.Id.ToString();
                    str2 = " and a.code_sub1=" + subSectionItem.Id.ToString();
                    str3 = " and [l1].code=" + subSectionItem.Id.ToString();
                    str4 = " زیربخش " + subSectionItem.Name;
                }

                string str5 = "";
                string str6 = "";
                string str7 = "";
                // The tab filter only applies under a chosen subgroup: a tab with a non-zero Id
                // replaces the subgroup code in the l2 condition, and the title then names the tab
                // instead of the subgroup.
                if (subGroupItem.Id != 0)
                {
                    if (tabItem.Id == 0)
                    {
                        str5 = " and l2.code=" + subGroupItem.Id.ToString();
                        str6 = " زیر گروه " + subGroupItem.Name;
                    }
                    else
                    {
                        str5 = " and [l2].code=" + tabItem.Id.ToString();
                        str7 = " تب " + tabItem.Name;
                    }
                }

                int num = 0;
                string str8 = "";
                // The branch follows cmb_type, and each case reads the input that
                // cmb_type_SelectedIndexChanged makes visible.
                if (cmb_type.SelectedIndex == 0)
                {
                    if (comboBox3.SelectedIndex > 0)
                    {
                        // str8 only feeds the report title; the row filter for a chosen branch or
                        // company comes from num further down.
                        str8 = " and [l2].namespareh='" + comboBox3.Text;
                        try
                        {
                            // The cast or .Id fails when SelectedItem is a string or null, e.g.
                            // text typed into the completion combo that matches no entry. The
                            // catch then sets num to -1, which adds "[l1].code=-1" to the query.
                            num = ((FilterItem) comboBox3.SelectedItem).Id;
                        }
                        catch
                        {
                            num = -1;
                        }
                    }
                }
                else if (cmb_type.SelectedIndex == 1)
                {
                    if (comboBox4.SelectedIndex > 0)
                    {
                        str8 = " and [l1].namespareh='" + comboBox4.Text;
                        try
                        {
                            num = ((FilterItem) comboBox4.SelectedItem).Id;
                        }
                        catch
                        {
                            num = -1;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(txt_other.Text))
                {
                    // The free-text condition is inserted as-is into the WHERE clause through str5
                    // and into the title through str8. It must be a valid condition over the
                    // query's aliases, or ExecuteReader fails.
                    str8 = " and " + txt_other.Text.Trim();
                    str5 = str5 + " and " + txt_other.Text.Trim() + " ";
                }

                // num 0 means no branch or company was chosen. comboBox3 and comboBox4 both filter
                // on [l1].code, using the codeshobe stored in the item.
                if (num != 0)
                {
                    str5 += " and [l1].code=" + num.ToString();
                }

                string str9 = "";
                // cmb_taraz index 1 keeps rows with Jozepashandeh false, index 2 keeps those with
                // it true, and index 0 adds no condition.
                if (cmb_taraz.SelectedIndex == 1)
                {
                    str9 = " and a.Jozepashandeh=false ";
                }
                else if (cmb_taraz.SelectedIndex == 2)
                {
                    str9 = " and a.Jozepashandeh=true ";
                }

                // When a branch or company is selected in either combo, the title switches to the
                // branch-style text. This holds even if that combo is hidden by the current
                // cmb_type.
                string str10 = "محل انبارگرداني از تاریخ " + str4 + str6 + str7;
                if (comboBox3.SelectedIndex > 0 || comboBox4.SelectedIndex > 0)
                {
                    str10 = "محل انبارگرداني " + str4 + str8;
                }

                // The footer template has a label cell followed by three total cells, filled below
                // only for checked columns.
                string[] strArray1 = new string[] { "جمع", "", "", "" };
                ValdaLor.Code.Utils.OpenConnection();
                // The filter fragments go after the fixed join conditions and before GROUP BY, and
                // the clause from BuildOrderBy comes last. frontcount and frontmoney are summed
                // per group.
                string code =
                    "select a.namemahaleestgharr,l2.namespareh as lname1,l1.namespareh AS lname,a.moneybackkol,a.tedadbackkol,IIf(moneyreceive<moneysend,moneyreceive+moneyreceive,moneyreceive) as moneyreceive,IIf(tedadreceive<tedadsend,tedadsend+tedadreceive,tedadreceive) as tedadreceive,a.moshtarikonarkhala,m.namemahsool as mahsoolasli,m1.namemahsool as mahsoolforosh,a.codekala,a.namekala,f.p14,(f.p14+(f.p14*f.p15)+(f.p14*f.p16)) as p14t,f.p15,f.p16,a.saleactive,sum(frontcount) as frontcount,sum(frontmoney) as frontmoney,a2.TedadNmojodBack,a.code_sub1 as c1,b3.picutre,a.Jozepashandeh,a.standbymoney,a.minsoft,a.minmoney,a.maxsoft,a.maxmoney,f.active,a.[date],a.barcode,a.Company,a.BarchasbKalas from Mahaleha as l1,Mahaleha as l2,(kala as a left join tblPrices as f on a.codekala = f.referenceIdProduct),Mojody as a2,Mahseollist as m,Vahed as b,Mahseollist as m1,Vahed as b1,mojody_tab as b2,tbltab as b3 where a.Foroshgahi=false and a.Dark=false and b2.tab_id=b3.tab_id and a2.codekala=a.codekala and b2.mojody_id=a2.autonumber and a.code_sub1=l1.code and a.code_sub2=l2.Code and m.CodeVahed=b.CodeVahed and m1.CodeVahed=b1.CodeVahed and b.Code=a.Vahed and a.MainVahedForosh=b1.Code " +
                    str1 + str2 + str3 + str5 + str9 +
                    " group by a.namemahaleestgharr,l2.namespareh,l1.namespareh,a.moneybackkol,a.tedadbackkol,a.moshtarikonarkhala,m.namemahsool,m1.namemahsool,a.codekala,a.namekala,f.p14,f.p15,f.p16,a.saleactive,a.minsoft,a.minmoney,a.maxsoft,a.maxmoney,a.moneySoft,a.moneyReceive,a.MoneySend,a.TedadSoft,a.TedadReceive,a.TedadSend,a.standbymoney,a.mincount,a.maxcount,active,a.code_sub1,a.code_sub2,a2.TedadNmojodBack,b3.picutre,a.Jozepashandeh,a.[date],a.barcode,a.Company,a.BarchasbKalas" +
                    BuildOrderBy();
                // Reads the whole result before any HTML is built; the connection stays open for
                // the per-row tblMain lookups below.
                OleDbDataReader reader = new OleDbCommand(code, DatabaseHelper.MainConnection).ExecuteReader();
                double num1 = 0.0;
                double num2 = 0.0;
                double num3 = 0.0;
                bool sameSaleActive = true;
                bool flag2 = true;
                string str11 = "";
                // Headings are taken in checklist order, the same order the row projection below
                // walks, so headings and cells line up.
                foreach (object checkedItem in checkedListBox1.CheckedItems)
                {
                    reportColumns.Add(checkedItem.ToString());
                }

                int num4 = 0;
                while (reader.Read())
                {
                    // These three values are parsed before the filter test, so every row must have
                    // numeric text in them; a DBNull gives an empty string and double.Parse
                    // throws.
                    double num5 = double.Parse(reader["frontcount"].ToString());
                    double val = double.Parse(reader["frontmoney"].ToString());
                    double val1 = double.Parse(reader["TedadNmojodBack"].ToString());
                    // Rejected rows are skipped before the totals and the row counter, so
                    // numbering and totals cover only rows that appear in the report.
                    if (cmb_filter.SelectedIndex > 0 &&
                        IsFilteredOut(val, val1))
                    {
                        continue;
                    }

                    num1 += double.Parse(reader["tedadbackkol"].ToString());
                    num2 += double.Parse(reader["moneybackkol"].ToString());
                    num3 += double.Parse(reader["StandByMoney"].ToString());
                    // The first kept row's SaleActive value becomes the reference; any later row
                    // that differs clears sameSaleActive, and that suppresses the count total.
                    if (flag2)
                    {
                        str11 = reader["SaleActive"].ToString();
                        flag2 = false;
                    }

                    if (str11 != reader["SaleActive"].ToString())
                    {
                        sameSaleActive = false;
                    }

                    // num4 is the 1-based number of kept rows and fills the first cell.
                    ++num4;
                    int num6 = 0;
                    // Values are written by position: slot i belongs under checklist item i, and
                    // there are exactly 25 assignments. A checklist entry without a matching value
                    // leaves null in its slot, and an assignment past the item count throws
                    // IndexOutOfRangeException.
                    string[] strArray = new string[checkedListBox1.Items.Count];
                    strArray[num6++] = num4.ToString();
                    strArray[num6++] =
                        PersianDateHelper.LocalizeDateTime(
                            DateTime.Parse(reader["date"].ToString()));
                    strArray[num6++] = reader["codekala"].ToString();
                    strArray[num6++] = reader["barcode"].ToString();
                    strArray[num6++] = reader["namekala"].ToString();
                    strArray[num6++] = reader["mahsoolforosh"].ToString();
                    strArray[num6++] = reader["moshtarikonarkhala"].ToString();
                    strArray[num6++] = StringTools.AddHiddenChar(reader["lname"].ToString());
                    strArray[num6++] = StringTools.AddHiddenChar(reader["lname1"].ToString());
                    strArray[num6++] = StringTools.AddHiddenChar(reader["namemahaleestgharr"].ToString());
                    strArray[num6++] = reader["Company"].ToString();
                    strArray[num6++] = reader["mahsoolasli"].ToString();
                    strArray[num6++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["p14"].ToString()), false);
                    strArray[num6++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["p14t"].ToString()), false);
                    // Slot 14 starts empty and is filled by the tblMain lookup below when a
                    // subsection filter is active.
                    strArray[num6++] = "";
                    if (bool.Parse(reader["active"].ToString()))
                    {
                        strArray[num6++] = "فعـــال";
                    }
                    else
                    {
                        strArray[num6++] = "غير فعال";
                    }

                    strArray[num6++] =
                        ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["minsoft"].ToString()), true);
                    strArray[num6++] =
                        ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["minmoney"].ToString()), true);
                    strArray[num6++] =
                        ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["maxsoft"].ToString()), true);
                    strArray[num6++] =
                        ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["maxmoney"].ToString()), true);
                    strArray[num6++] = reader["BarchasbKalas"].ToString();
                    strArray[num6++] = ValdaLor.Code.Utils.ToNumberString(num5, false);
                    strArray[num6++] = ValdaLor.Code.Utils.ToNumberString(val, false);
                    strArray[num6++] =
                        ValdaLor.Code.Utils.ToNumberString(
                            double.Parse(reader["standbymoney"].ToString()), true);
                    strArray[num6++] = ValdaLor.Code.Utils.ToNumberString(
                        double.Parse(reader["StandByMoney"].ToString()),
                        true);
                    // One extra query runs per row, on the same connection while the main reader
                    // is open. It matches tblMain by the subsection code and this row's code_sub1
                    // (c1), and only the first match is used.
                    if (subSectionItem.Id > 0)
                    {
                        OleDbDataReader tabReader =
                            new OleDbCommand(
                                    "select namespareh from tblMain where code=" +
                                    subSectionItem.Id.ToString() + " and code_sub2=" +
                                    reader["c1"].ToString(), DatabaseHelper.MainConnection)
                                .ExecuteReader();
                        if (tabReader.HasRows)
                        {
                            tabReader.Read();
                            strArray[14] = tabReader["namespareh"].ToString();
                        }

                        tabReader.Close();
                    }

                    // Keeps only the checked slots in order; checklist [A checked, B, C checked]
                    // with values [v0, v1, v2] becomes the row [v0, v2].
                    int index1 = 0;
                    string[] strArray2 = new string[reportColumns.Count];
                    for (int index2 = 0; index2 < checkedListBox1.Items.Count; ++index2)
                    {
                        if (checkedListBox1.GetItemChecked(index2))
                        {
                            strArray2[index1] = strArray[index2];
                            ++index1;
                        }
                    }

                    reportRows.Add(strArray2);
                }

                // flag3 stays true when none of the last three checklist columns is checked, and
                // the footer is then dropped.
                bool flag3 = true;
                // The count total needs the third-to-last column checked and all kept rows sharing
                // one SaleActive value. The three totals always go into footer cells 1 to 3,
                // whatever columns are visible.
                if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 3) & sameSaleActive)
                {
                    strArray1[1] = ValdaLor.Code.Utils.ToNumberString(num1, false);
                    flag3 = false;
                }

                if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 2))
                {
                    strArray1[2] = ValdaLor.Code.Utils.ToNumberString(num2, true);
                    flag3 = false;
                }

                if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 1))
                {
                    strArray1[3] = ValdaLor.Code.Utils.ToNumberString(num3, true);
                    flag3 = false;
                }

                if (flag3)
                {
                    strArray1 = (string[]) null;
                }

                // The data reader is closed before the connection it uses.
                reader.Close();
                DatabaseHelper.MainConnection.Close();
                // Assigning DocumentText replaces the browser's content with the newly built
                // table, which the print, preview and export handlers then use.
                PcRuzNamayeshGah.Refresh();
                PcRuzNamayeshGah.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(str10, reportColumns, reportRows, strArray1, portrait, null);
            }
        }

        /// <summary>
        /// Rebuilds cmb_tab from the tblMain rows whose code_sub1 equals the Id of the selected
        /// cmb_tumfilter2 item, with a placeholder of Id 0 first so index 0 always exists. It
        /// expects cmb_tumfilter2 to have a selection, because a null item makes .Id throw.
        /// </summary>
        private void comboBox2_SelectedIndexChanged1(object sender, EventArgs e)
        {
            FilterItem selectedGroup = (FilterItem) cmb_tumfilter2.SelectedItem;
            cmb_tab.Items.Clear();
            FilterItem item = new FilterItem
            {
                Name = "همه زیر گروه ها", Id = 0
            };
            cmb_tab.Items.Add(item);
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(
                "select namespareh,code from tblMain where code_sub1 = " +
                selectedGroup.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                item = new FilterItem
                {
                    Name = reader["namespareh"].ToString(),
                    Id = (int)reader["code"]
                };
                cmb_tab.Items.Add(item);
            }

            reader.Close();
            DatabaseHelper.MainConnection.Close();
            cmb_tab.SelectedIndex = 0;
        }

        /// <summary>
        /// The Excel export writes reportColumns and reportRows, not the HTML, so it reproduces the
        /// last report built. It refuses when the browser is empty or no columns were recorded.
        /// </summary>
        private void ExcelToolStripButton_Click(object sender, EventArgs e)
        {
            if (PcRuzNamayeshGah.DocumentText == "" || reportColumns.Count == 0)
            {
                MessageBoxFa.Show("این گزارش قابل خروجی گرفتن در اکسل نمی باشد", "پیغام", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Error);
            }
            else
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, reportColumns, reportRows);
                }
            }
        }

        /// <summary>
        /// Passes the browser control itself to the export helper; the only check is that some HTML
        /// has been loaded.
        /// </summary>
        private void HtmlToolStripButton_Click(object sender, EventArgs e)
        {
            if (PcRuzNamayeshGah.DocumentText == "")
            {
                MessageBoxFa.Show("این گزارش قابل خروجی گرفتن در php نمی باشد", "پیغام", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(PcRuzNamayeshGah);
            }
        }

        /// <summary>
        /// Keeps exactly one of the three filter inputs visible, matching the branches in
        /// ReportButton_Click; the hidden inputs keep their values.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_type.SelectedIndex == 0)
            {
                comboBox3.Visible = true;
                comboBox4.Visible = txt_other.Visible = false;
            }
            else if (cmb_type.SelectedIndex == 1)
            {
                comboBox4.Visible = true;
                comboBox3.Visible = txt_other.Visible = false;
            }
            else
            {
                txt_other.Visible = true;
                comboBox3.Visible = comboBox4.Visible = false;
            }
        }

        /// <summary>
        /// Checks every column.
        /// </summary>
        private void SelectAllToolStripButton_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < checkedListBox1.Items.Count; ++index)
            {
                checkedListBox1.SetItemChecked(index, true);
            }
        }

        /// <summary>
        /// Unchecks every column; ReportButton_Click then refuses to run until one is checked
        /// again.
        /// </summary>
        private void DeselectAllToolStripButton_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < checkedListBox1.Items.Count; ++index)
            {
                checkedListBox1.SetItemChecked(index, false);
            }
        }

        /// <summary>
        /// Rebuilds the default view: everything checked, then the saved hidden columns unchecked.
        /// Unlike ApplyCustomSort, this ignores UseCustomShow and leaves the sort levels alone.
        /// </summary>
        private void SelectDefaultToolStripButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(this.Text);
            for (int index = 0; index < checkedListBox1.Items.Count; ++index)
            {
                checkedListBox1.SetItemChecked(index, true);
            }

            foreach (CustomShow customShow in list)
            {
                int index = checkedListBox1.Items.IndexOf((object) customShow.ColumnNameFa);
                if (index >= 0)
                {
                    checkedListBox1.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Toggles through the property so the arrow and tooltip update; the new direction applies
        /// at the next report.
        /// </summary>
        private void bt_asc1_Click(object sender, EventArgs e)
        {
            FirstSortAscending = !FirstSortAscending;
        }

        private void bt_asc2_Click(object sender, EventArgs e)
        {
            SecondSortAscending = !SecondSortAscending;
        }

        /// <summary>
        /// Stores the sort levels as their display text under the form's Text, updating the
        /// existing record with its ID or inserting a new one. UseCustomShow is always saved as
        /// true, so the next load applies the hidden columns saved here.
        /// </summary>
        private void SaveSettingsToolStripButton_Click(object sender, EventArgs e)
        {
            CustomSort customSort = CustomSort.Get(this.Text);
            CustomSort sort = new CustomSort(0, this.Text)
            {
                Level1Name = cmb_first.Text,
                Level1Asc = FirstSortAscending,
                Level2Name = cmb_second.Text,
                Level2Asc = SecondSortAscending,
                UseCustomShow = true
            };

            if (customSort == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = customSort.ID;
                CustomSort.Update(sort);
            }

            // Every unchecked column becomes a hidden-column record; the string cast requires the
            // checklist items to be strings.
            List<CustomShow> customShows = new List<CustomShow>();
            for (int index = 0; index < checkedListBox1.Items.Count; ++index)
            {
                if (!checkedListBox1.GetItemChecked(index))
                {
                    CustomShow customShow = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string) checkedListBox1.Items[index]
                    };
                    customShows.Add(customShow);
                }
            }

            CustomShow.InsertGroup(this.Text, customShows);
            MessageBoxFa.Show("تنظیمات بخش انتخاب ستون ها با موفقیت ذخیره شد", "پیغام", MessageBoxFaButtons.OK,
                MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Returns true when a row should be dropped under the cmb_filter choice; amount is the
        /// summed frontmoney and orderPoint is TedadNmojodBack.
        /// </summary>
        private bool IsFilteredOut(double amount, double orderPoint)
        {
            // Each value makes a round trip through its formatted text with commas removed, so the
            // comparison uses the formatted figure. Empty text counts as 0, and the sign is taken
            // from the original value.
            string s1 =
                ValdaLor.Code.Utils.ToNumberStringList(amount, false).Replace(
                    ",", "");
            double result1 = s1 == "" ? 0 : double.Parse(s1);
            if (amount < 0)
            {
                result1 *= -1;
            }

            string s2 = ValdaLor.Code.Utils.ToNumberStringList(orderPoint, false).Replace(","
                , "");
            double result2 = s2 == "" ? 0 : double.Parse(s2);
            if (orderPoint < 0)
            {
                result2 *= -1;
            }

            // Cases 1 to 5 keep amounts >0, >=0, =0, <=0 and <0; cases 6 to 10 keep amount <, <=,
            // =, >= and > orderPoint. E.g. amount 5, orderPoint 10, case 9: 5 >= 10 is false, so
            // the row is dropped. Index 0 and any unlisted index keep every row.
            switch (cmb_filter.SelectedIndex)
            {
                case 1:
                    if (!(result1 > 0))
                    {
                        return true;
                    }

                    break;
                case 2:
                    if (!(result1 >= 0))
                    {
                        return true;
                    }

                    break;
                case 3:
                    if (result1 != 0)
                    {
                        return true;
                    }

                    break;
                case 4:
                    if (!(result1 <= 0))
                    {
                        return true;
                    }

                    break;
                case 5:
                    if (!(result1 < 0))
                    {
                        return true;
                    }

                    break;
                case 6:
                    if (!(result1 < result2))
                    {
                        return true;
                    }

                    break;
                case 7:
                    if (!(result1 <= result2))
                    {
                        return true;
                    }

                    break;
                case 8:
                    if (result1 != result2)
                    {
                        return true;
                    }

                    break;
                case 9:
                    if (!(result1 >= result2))
                    {
                        return true;
                    }

                    break;
                case 10:
                    if (!(result1 > result2))
                    {
                        return true;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these Ctrl shortcuts reach the form before the
        /// focused control: R runs the report, P prints, Q previews, X exports to Excel, T runs the
        /// browser export.
        /// </summary>
        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ReportButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                PcRuzNamayeshGah.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                PcRuzNamayeshGah.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExcelToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                HtmlToolStripButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides both filter toolbars together and flips the arrow icon to match.
        /// </summary>
        private void bt_arraw_Click(object sender, EventArgs e)
        {
            if (((Control) toolStrip2).Visible)
            {
                ((Control) toolStrip2).Visible = ((Control) toolStrip3).Visible = false;
                btSaveSerchParametrs.Image = Properties.Resources.down_1_16;
            }
            else
            {
                ((Control) toolStrip2).Visible = ((Control) toolStrip3).Visible = true;
                btSaveSerchParametrs.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Collapses or restores the left split panel holding the report button, sort settings and
        /// column checklist, and flips the arrow icon.
        /// </summary>
        private void bt_arraw2_Click(object sender, EventArgs e)
        {
            if (panel1.Panel1Collapsed)
            {
                panel1.Panel1Collapsed = false;
                ((Control) panel1.Panel1).Show();
                toolStripButton7.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                panel1.Panel1Collapsed = true;
                ((Control) panel1.Panel1).Hide();
                toolStripButton7.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Designer layout. Both report buttons are wired to ReportButton_Click, and
        /// cmb_tumfilter2's change rebuilds cmb_tab. Item order in checkedListBox1, cmb_filter and
        /// cmb_type is relied on by index in the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(ProductInvReportForm));
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            cmb_paper = new System.Windows.Forms.ToolStripComboBox();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            HtmlToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            btSaveSerchParametrs = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.SplitContainer();
            checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            bt_asc2 = new System.Windows.Forms.Button();
            cmb_first = new System.Windows.Forms.ComboBox();
            cmb_second = new System.Windows.Forms.ComboBox();
            bt_asc1 = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            button1 = new System.Windows.Forms.Button();
            PcRuzNamayeshGah = new System.Windows.Forms.WebBrowser();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            cmb_tumfilter1 = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            cmb_tumfilter2 = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            cmb_tab = new System.Windows.Forms.ToolStripComboBox();
            cmb_type = new System.Windows.Forms.ToolStripComboBox();
            comboBox3 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            comboBox4 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            txt_other = new System.Windows.Forms.ToolStripTextBox();
            toolStrip3 = new System.Windows.Forms.ToolStrip();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            cmb_filter = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            cmb_taraz = new System.Windows.Forms.ToolStripComboBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            toolStrip1.SuspendLayout();
            panel1.Panel1.SuspendLayout();
            panel1.Panel2.SuspendLayout();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            toolStrip3.SuspendLayout();
            SuspendLayout();
            //
            // toolStripButton1
            //
            toolStripButton1.Image = Properties.Resources.PrintSetup_16;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(101, 22);
            toolStripButton1.Text = "تنظيم صفحه";
            toolStripButton1.Click += new System.EventHandler(PageSetupToolStripButton_Click);
            //
            // toolStripButton2
            //
            toolStripButton2.Image = Properties.Resources.PrintPreview_16;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(87, 22);
            toolStripButton2.Text = "پيش نمايش";
            toolStripButton2.ToolTipText = "پيش نمايش";
            toolStripButton2.Click += new System.EventHandler(PreviewToolStripButton_Click);
            //
            // toolStripButton3
            //
            toolStripButton3.Image = Properties.Resources.Print_16;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(49, 22);
            toolStripButton3.Text = "چاپ";
            toolStripButton3.ToolTipText = "چاپ";
            toolStripButton3.Click += new System.EventHandler(PrintToolStripButton_Click);
            //
            // toolStrip1
            //
            toolStrip1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton3, toolStripButton2, toolStripButton1, toolStripSeparator2, cmb_paper, toolStripButton4, HtmlToolStripButton, toolStripButton6, btSaveSerchParametrs });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1362, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            // cmb_paper
            //
            cmb_paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_paper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_paper.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            cmb_paper.Items.AddRange(new object[] { "عمودی", "افقی" });
            cmb_paper.Name = "cmb_paper";
            cmb_paper.Size = new System.Drawing.Size(75, 25);
            //
            // toolStripButton4
            //
            toolStripButton4.Image = Properties.Resources.Report_16;
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(60, 22);
            toolStripButton4.Text = "گزارش";
            toolStripButton4.ToolTipText = "فیلتر و رسم گزارش";
            toolStripButton4.Click += new System.EventHandler(ReportButton_Click);
            //
            // HtmlToolStripButton
            //
            HtmlToolStripButton.Image = Properties.Resources.Excel_16;
            HtmlToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlToolStripButton.Name = "HtmlToolStripButton";
            HtmlToolStripButton.Size = new System.Drawing.Size(102, 22);
            HtmlToolStripButton.Text = "خروجی تصویر";
            HtmlToolStripButton.ToolTipText = "خروجی تصویر";
            HtmlToolStripButton.Click += new System.EventHandler(HtmlToolStripButton_Click);
            //
            // toolStripButton6
            //
            toolStripButton6.Image = (System.Drawing.Image)res.GetObject("toolStripButton6.Image");
            toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new System.Drawing.Size(92, 22);
            toolStripButton6.Text = "خروجی اکسل";
            toolStripButton6.ToolTipText = "خروجی اکسل";
            toolStripButton6.Click += new System.EventHandler(ExcelToolStripButton_Click);
            //
            // btSaveSerchParametrs
            //
            btSaveSerchParametrs.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btSaveSerchParametrs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btSaveSerchParametrs.Image = Properties.Resources.up_1_16;
            btSaveSerchParametrs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btSaveSerchParametrs.ImageTransparentColor = System.Drawing.Color.Magenta;
            btSaveSerchParametrs.Name = "btSaveSerchParametrs";
            btSaveSerchParametrs.Size = new System.Drawing.Size(23, 22);
            btSaveSerchParametrs.Click += new System.EventHandler(bt_arraw_Click);
            //
            // panel1
            //
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            panel1.Location = new System.Drawing.Point(0, 75);
            panel1.Name = "panel1";
            //
            // panel1.Panel1
            //
            panel1.Panel1.Controls.Add(checkedListBox1);
            panel1.Panel1.Controls.Add(groupBox1);
            panel1.Panel1.Controls.Add(statusStrip1);
            panel1.Panel1.Controls.Add(button1);
            panel1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            //
            // panel1.Panel2
            //
            panel1.Panel2.Controls.Add(PcRuzNamayeshGah);
            panel1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panel1.Size = new System.Drawing.Size(1362, 341);
            panel1.SplitterDistance = 200;
            panel1.TabIndex = 9;
            //
            // checkedListBox1
            //
            checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            checkedListBox1.FormattingEnabled = true;
            checkedListBox1.Items.AddRange(new object[] { "تعداد ورود", "مبلغ ورود", "تعداد خروج", "مبلغ خروج", "مانده اول دوره تعداد", "مانده اول دوره مبلغ", "مبلغ پیشنهادی خرید", "تعداد پیشنهادی خرید", "حداقل موجودی", "حداکثر موجودی", "سقف تعداد", "سقف مبلغ", "حداقل مبلغ", "واحد شمارشی کالا", "مبلغ مصرف", "تعداد مصرف", "تعدادرزروکل", "تعدادناموجودحسابداری", "جزء مصرفی", "کد کالا", "نام کالا", "کد بارکد", "گروه", "برچسب", "امتیاز فروش" });
            checkedListBox1.Location = new System.Drawing.Point(0, 171);
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.Size = new System.Drawing.Size(200, 148);
            checkedListBox1.TabIndex = 10;
            //
            // groupBox1
            //
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 60);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(200, 111);
            groupBox1.TabIndex = 36;
            groupBox1.TabStop = false;
            groupBox1.Text = "مرتب سازی گزارش";
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(bt_asc2, 1, 2);
            tableLayoutPanel2.Controls.Add(cmb_first, 0, 1);
            tableLayoutPanel2.Controls.Add(cmb_second, 0, 2);
            tableLayoutPanel2.Controls.Add(bt_asc1, 1, 1);
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(label2, 1, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(178));
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.Size = new System.Drawing.Size(194, 91);
            tableLayoutPanel2.TabIndex = 23;
            //
            // bt_asc2
            //
            bt_asc2.Dock = System.Windows.Forms.DockStyle.Fill;
            bt_asc2.Image = Properties.Resources.up_1_16;
            bt_asc2.Location = new System.Drawing.Point(1, 59);
            bt_asc2.Margin = new System.Windows.Forms.Padding(1);
            bt_asc2.Name = "bt_asc2";
            bt_asc2.Size = new System.Drawing.Size(48, 28);
            bt_asc2.TabIndex = 32;
            bt_asc2.UseVisualStyleBackColor = true;
            bt_asc2.Click += new System.EventHandler(bt_asc2_Click);
            //
            // cmb_first
            //
            cmb_first.Dock = System.Windows.Forms.DockStyle.Fill;
            cmb_first.DropDownHeight = 300;
            cmb_first.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_first.DropDownWidth = 142;
            cmb_first.FormattingEnabled = true;
            cmb_first.IntegralHeight = false;
            cmb_first.Location = new System.Drawing.Point(51, 29);
            cmb_first.Margin = new System.Windows.Forms.Padding(1);
            cmb_first.Name = "cmb_first";
            cmb_first.Size = new System.Drawing.Size(142, 22);
            cmb_first.TabIndex = 30;
            //
            // cmb_second
            //
            cmb_second.Dock = System.Windows.Forms.DockStyle.Fill;
            cmb_second.DropDownHeight = 300;
            cmb_second.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_second.FormattingEnabled = true;
            cmb_second.IntegralHeight = false;
            cmb_second.Location = new System.Drawing.Point(51, 59);
            cmb_second.Margin = new System.Windows.Forms.Padding(1);
            cmb_second.Name = "cmb_second";
            cmb_second.Size = new System.Drawing.Size(142, 22);
            cmb_second.TabIndex = 29;
            //
            // bt_asc1
            //
            bt_asc1.Dock = System.Windows.Forms.DockStyle.Fill;
            bt_asc1.Image = Properties.Resources.up_1_16;
            bt_asc1.Location = new System.Drawing.Point(1, 29);
            bt_asc1.Margin = new System.Windows.Forms.Padding(1);
            bt_asc1.Name = "bt_asc1";
            bt_asc1.Size = new System.Drawing.Size(48, 28);
            bt_asc1.TabIndex = 31;
            bt_asc1.UseVisualStyleBackColor = true;
            bt_asc1.Click += new System.EventHandler(bt_asc1_Click);
            //
            // label1
            //
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Location = new System.Drawing.Point(53, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(138, 25);
            label1.TabIndex = 34;
            label1.Text = "گروه";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(1, 4);
            label2.Margin = new System.Windows.Forms.Padding(1);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 23);
            label2.TabIndex = 35;
            label2.Text = "مرتب سازی";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // statusStrip1
            //
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton11, toolStripButton12, toolStripButton13, toolStripButton14 });
            statusStrip1.Location = new System.Drawing.Point(0, 319);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.ShowItemToolTips = true;
            statusStrip1.Size = new System.Drawing.Size(200, 22);
            statusStrip1.TabIndex = 27;
            statusStrip1.Text = "statusStrip1";
            //
            // toolStripButton11
            //
            toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton11.Image = Properties.Resources.SelectAll_16;
            toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.Size = new System.Drawing.Size(23, 20);
            toolStripButton11.ToolTipText = "انتخاب همه";
            toolStripButton11.Click += new System.EventHandler(SelectAllToolStripButton_Click);
            //
            // toolStripButton12
            //
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = Properties.Resources.DeselectAll_16;
            toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.Size = new System.Drawing.Size(23, 20);
            toolStripButton12.ToolTipText = "عدم انتخاب همه";
            toolStripButton12.Click += new System.EventHandler(DeselectAllToolStripButton_Click);
            //
            // toolStripButton13
            //
            toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = Properties.Resources.SelectDefault_16;
            toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton13.Name = "toolStripButton13";
            toolStripButton13.Size = new System.Drawing.Size(23, 20);
            toolStripButton13.ToolTipText = "انتخاب پيش فرض";
            toolStripButton13.Click += new System.EventHandler(SelectDefaultToolStripButton_Click);
            //
            // toolStripButton14
            //
            toolStripButton14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton14.Image = Properties.Resources.Save_16;
            toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton14.Name = "toolStripButton14";
            toolStripButton14.Size = new System.Drawing.Size(23, 20);
            toolStripButton14.ToolTipText = "ذخيره ستون ها و مرتب سازی";
            toolStripButton14.Click += new System.EventHandler(SaveSettingsToolStripButton_Click);
            //
            // button1
            //
            button1.Dock = System.Windows.Forms.DockStyle.Top;
            button1.Image = Properties.Resources.Report_48;
            button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button1.Location = new System.Drawing.Point(0, 0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(200, 60);
            button1.TabIndex = 25;
            button1.Text = "گزارش";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(ReportButton_Click);
            //
            // PcRuzNamayeshGah
            //
            PcRuzNamayeshGah.Dock = System.Windows.Forms.DockStyle.Fill;
            PcRuzNamayeshGah.Location = new System.Drawing.Point(0, 0);
            PcRuzNamayeshGah.MinimumSize = new System.Drawing.Size(20, 20);
            PcRuzNamayeshGah.Name = "PcRuzNamayeshGah";
            PcRuzNamayeshGah.Size = new System.Drawing.Size(1158, 341);
            PcRuzNamayeshGah.TabIndex = 9;
            //
            // saveFileDialog1
            //
            saveFileDialog1.FileName = "json";
            saveFileDialog1.Filter = "htm files (*.htm)|*.htm|All files (*.*)|*.*";
            //
            // toolStrip2
            //
            toolStrip2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripLabel2, cmb_tumfilter1, toolStripLabel8, cmb_tumfilter2, toolStripLabel1, cmb_tab, cmb_type, comboBox3, comboBox4, txt_other });
            toolStrip2.Location = new System.Drawing.Point(0, 25);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(1362, 25);
            toolStrip2.TabIndex = 10;
            toolStrip2.Text = "toolStrip2";
            //
            // toolStripLabel2
            //
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            toolStripLabel2.Text = "گروه";
            //
            // cmb_tumfilter1
            //
            cmb_tumfilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_tumfilter1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_tumfilter1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            cmb_tumfilter1.Name = "cmb_tumfilter1";
            cmb_tumfilter1.Size = new System.Drawing.Size(120, 25);
            //
            // toolStripLabel8
            //
            toolStripLabel8.Name = "toolStripLabel8";
            toolStripLabel8.Size = new System.Drawing.Size(33, 22);
            toolStripLabel8.Text = "انبار";
            //
            // cmb_tumfilter2
            //
            cmb_tumfilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_tumfilter2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_tumfilter2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            cmb_tumfilter2.Name = "cmb_tumfilter2";
            cmb_tumfilter2.Size = new System.Drawing.Size(120, 25);
            cmb_tumfilter2.SelectedIndexChanged += new System.EventHandler(comboBox2_SelectedIndexChanged1);
            //
            // toolStripLabel1
            //
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(45, 22);
            toolStripLabel1.Text = "ميزان گزارش";
            //
            // cmb_tab
            //
            cmb_tab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_tab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_tab.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            cmb_tab.Name = "cmb_tab";
            cmb_tab.Size = new System.Drawing.Size(120, 25);
            //
            // cmb_type
            //
            cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_type.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            cmb_type.Items.AddRange(new object[] { "زیر گروه", "زیربخش", "دلخواه" });
            cmb_type.Name = "cmb_type";
            cmb_type.Size = new System.Drawing.Size(100, 25);
            cmb_type.SelectedIndexChanged += new System.EventHandler(cmb_type_SelectedIndexChanged);
            //
            // comboBox3
            //
            comboBox3.DropDownHeight = 300;
            comboBox3.DropDownWidth = 300;
            comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox3.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            comboBox3.HighlightMatches = false;
            comboBox3.IntegralHeight = false;
            comboBox3.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(225, 25);
            //
            // comboBox4
            //
            comboBox4.DropDownHeight = 300;
            comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox4.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            comboBox4.HighlightMatches = false;
            comboBox4.IntegralHeight = false;
            comboBox4.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(225, 25);
            comboBox4.Visible = false;
            //
            // txt_other
            //
            txt_other.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_other.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            txt_other.Name = "txt_other";
            txt_other.Size = new System.Drawing.Size(225, 25);
            txt_other.Visible = false;
            //
            // toolStrip3
            //
            toolStrip3.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton7, toolStripLabel5, cmb_filter, toolStripLabel6, cmb_taraz });
            toolStrip3.Location = new System.Drawing.Point(0, 50);
            toolStrip3.Name = "toolStrip3";
            toolStrip3.Size = new System.Drawing.Size(1362, 25);
            toolStrip3.TabIndex = 13;
            toolStrip3.Text = "toolStrip3";
            //
            // toolStripButton7
            //
            toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton7.Image = Properties.Resources.Right_1_16;
            toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new System.Drawing.Size(23, 22);
            toolStripButton7.Click += new System.EventHandler(bt_arraw2_Click);
            //
            // toolStripLabel5
            //
            toolStripLabel5.Name = "toolStripLabel5";
            toolStripLabel5.Size = new System.Drawing.Size(51, 22);
            toolStripLabel5.Text = "زير ميزان";
            //
            // cmb_filter
            //
            cmb_filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_filter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_filter.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            cmb_filter.Items.AddRange(new object[] { "همه", "مثبت", "مساوي و بيشتر از صفر", "مساوي صفر", "مساوي و کمتر از صفر", "منفي", "کمتر از حداقل علامت سفارش", "کمتر يا مساوي حداقل علامت سفارش", "مساوي علامت سفارش", "بيشتر يا مساوي علامت سفارش", "بيشتر از علامت سفارش سفارش" });
            cmb_filter.Name = "cmb_filter";
            cmb_filter.Size = new System.Drawing.Size(150, 25);
            //
            // toolStripLabel6
            //
            toolStripLabel6.Name = "toolStripLabel6";
            toolStripLabel6.Size = new System.Drawing.Size(46, 22);
            toolStripLabel6.Text = "محل گزارش";
            //
            // cmb_taraz
            //
            cmb_taraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_taraz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmb_taraz.Font = new System.Drawing.Font("B Nazanin", 8.25F);
            cmb_taraz.Items.AddRange(new object[] { "همه", "کالاهائی که تراز ندارند", "کالاهائی که تراز دارند" });
            cmb_taraz.Name = "cmb_taraz";
            cmb_taraz.Size = new System.Drawing.Size(75, 25);
            //
            // ReportForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1362, 416);
            Controls.Add(panel1);
            Controls.Add(toolStrip3);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Icon = (System.Drawing.Icon)res.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "ReportForm";
            Text = "مانده کالاها";
            Load += new System.EventHandler(ReportForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(ReportForm_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.Panel1.ResumeLayout(false);
            panel1.Panel1.PerformLayout();
            panel1.Panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer component container; toolTip1 is created inside it so it is disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripComboBox cmb_paper;
        private System.Windows.Forms.SplitContainer panel1;
        /// <summary>
        /// Holds the generated report HTML and is the target of the print, preview and export
        /// handlers.
        /// </summary>
        private System.Windows.Forms.WebBrowser PcRuzNamayeshGah;
        private System.Windows.Forms.ToolStripButton HtmlToolStripButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Subsection list from sub1; a non-zero Id drives the l1 and code_sub1 conditions.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmb_tumfilter1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        /// <summary>
        /// Subgroup list from sub2; a non-zero Id drives the l2 condition, and any change rebuilds
        /// cmb_tab.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmb_tumfilter2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Entries from tblMain for the chosen subgroup; a non-zero Id replaces the subgroup code
        /// in the l2 condition.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmb_tab;
        /// <summary>
        /// Branch names with codeshobe Ids, used when cmb_type is at index 0.
        /// </summary>
        private EasyCompletionToolStripComboBox comboBox3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripComboBox cmb_type;
        /// <summary>
        /// Company names with codeshobe Ids, used when cmb_type is at index 1.
        /// </summary>
        private EasyCompletionToolStripComboBox comboBox4;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        /// <summary>
        /// Its selected index is read by IsFilteredOut as the comparison to apply to each row.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cmb_filter;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripComboBox cmb_taraz;
        private System.Windows.Forms.ToolStripTextBox txt_other;
        /// <summary>
        /// Column chooser; its item order is the order of the per-row value array in
        /// ReportButton_Click.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton btSaveSerchParametrs;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button bt_asc2;
        /// <summary>
        /// First sort level; its text is resolved by BuildOrderBy and saved by
        /// SaveSettingsToolStripButton_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_first;
        private System.Windows.Forms.ComboBox cmb_second;
        private System.Windows.Forms.Button bt_asc1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Shows the direction text set by the two sort-direction properties.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;

        #region Property FirstSortAscending

        /// <summary>
        /// The setter also sets bt_asc1's arrow image and tooltip; BuildOrderBy reads it and the
        /// save handler stores it.
        /// </summary>
        protected bool FirstSortAscending
        {
            get => firstSortAscending;
            set
            {
                firstSortAscending = value;
                bt_asc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(bt_asc1, value ? "صعودی" : "نزولی");
            }
        }

        #endregion

        #region Property SecondSortAscending

        /// <summary>
        /// Same as the first-level property, but for bt_asc2 and the second sort level.
        /// </summary>
        protected bool SecondSortAscending
        {
            get => secondSortAscending;
            set
            {
                secondSortAscending = value;
                bt_asc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(bt_asc2, value ? "صعودی" : "نزولی");
            }
        }

        #endregion

        /// <summary>
        /// Both directions start ascending, matching the up arrows the designer puts on the two
        /// buttons.
        /// </summary>
        private bool firstSortAscending = true;
        private bool secondSortAscending = true;
        /// <summary>
        /// Stays null until the first report is built; the Excel export reads it.
        /// </summary>
        private List<string> reportColumns;

        /// <summary>
        /// Each array's length equals reportColumns.Count at the time the report was built.
        /// </summary>
        private List<string[]> reportRows;

        #region FilterItem

        /// <summary>
        /// Combo entry pairing a code with a label; ToString returns Name, so combos show the label
        /// and comboBox3.Text equals it. Id 0 is used by the placeholder entries that mean no
        /// filter.
        /// </summary>
        private class FilterItem
        {
            public int Id;
            public string Name;

            public override string ToString() => Name;
        }

        #endregion
    }
}
