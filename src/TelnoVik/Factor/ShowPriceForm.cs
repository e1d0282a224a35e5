/*
 * Shows a read-only price table for one finance record. The constructor stores the id, and the
 * Load handler runs five queries on the shared main connection to collect a price and a profit
 * from each, then writes six rows into a three-column list view through AddPriceRow. Most values
 * that are not found stay at -1 and show as a placeholder. The first three rows are green with an
 * asterisk and the last three are pink with a dash. Pressing Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Code;
using Core.Shared;
using PersianDateUtils;

namespace TelnoVik.Factor
{
    public class ShowPriceForm : LocalForm 
    {
        /// <summary>
        /// Set once by the constructor and concatenated into all five queries in the Load handler.
        /// </summary>
        private int finance_id;

        private IContainer components = null;
        private ListView ListViewPrice;
        private ColumnHeader columnHeaderTitle;
        private ColumnHeader columnHeaderPrice;
        private ColumnHeader columnHeaderProfit;

        public ShowPriceForm(int id)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref ListViewPrice);

            finance_id = id;
        }

        #region Eventhandlers

        private void ShowPriceForm_Load(object sender, EventArgs e)
        {
            // The first query's values start at 0, not -1, so if it finds no row its two list rows
            // show 0 rather than a placeholder. Later values use -1 as the marker that AddPriceRow
            // checks.
            double moueinSellPrice = 0;
            double moueinSellProfit = 0;
            double moueinBuyPrice = 0;
            double moueinBuyProfit = 0;
            double averageBuyPrice = -1;
            double averageBuyProfit = -1;
            double maxBuyPrice = -1;
            double maxBuyProfit = -1;
            double importedBuyPrice = -1;
            double importedBuyProfit = -1;
            double minBuyPrice = -1;
            double minBuyProfit = -1;

            DateTime averageBuyPriceDate = DateTime.Today;
            DateTime maxBuyPriceDate = DateTime.Today;

            Utils.OpenConnection();

            OleDbDataReader dr = new OleDbCommand("select * from moueinSellByFinanceId where finance_id=" + finance_id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            // Only the first row is read. Profit is sell minus buy: for example, sell 1200 and buy
            // 1000 give 200 for both rows built from this record.
            if (dr.Read())
            {
                moueinSellPrice = double.Parse(dr["SellPriceForUser"].ToString());
                moueinSellProfit = double.Parse(dr["SellPriceForUser"].ToString()) - double.Parse(dr["BuyPriceForUser"].ToString());

                moueinBuyPrice = double.Parse(dr["BuyPriceForUser"].ToString());
                moueinBuyProfit = double.Parse(dr["SellPriceForUser"].ToString()) - double.Parse(dr["BuyPriceForUser"].ToString());
            }
            dr.Close();

            // This must run after the first query, because its profit subtracts moueinBuyPrice: an
            // average of 1100 against a buy of 1000 gives 100.
            dr = new OleDbCommand("select AVG(SellPriceForUser), MAX(created_at) from SellPriceRow where finance_id=" + finance_id.ToString() + " and dom_import=0", DatabaseHelper.MainConnection).ExecuteReader();
            // AVG over no matching rows returns NULL, which converts to an empty string, so this
            // check leaves the -1 marker and today's date unchanged.
            if (dr.Read() && dr[0].ToString() != "")
            {
                averageBuyPrice = double.Parse(dr[0].ToString());
                averageBuyProfit = averageBuyPrice - moueinBuyPrice;
                averageBuyPriceDate = DateTime.Parse(dr[1].ToString());
            }
            dr.Close();

            // The inner query picks the id of this record's row with the highest SellPriceForUser,
            // and the profit again subtracts moueinBuyPrice.
            dr = new OleDbCommand("select SellPriceForUser,created_at from SellPriceRow where id in (select top 1 id from SellPriceRow where finance_id=" + finance_id.ToString() + " and dom_import=0 order by SellPriceForUser desc)", DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
            {
                maxBuyPrice = double.Parse(dr["SellPriceForUser"].ToString());
                maxBuyProfit = double.Parse(dr["SellPriceForUser"].ToString()) - moueinBuyPrice;
                maxBuyPriceDate = (DateTime)dr["created_at"];
            }
            dr.Close();

            dr = new OleDbCommand("select * from MoueinBuyPriceRowsByFinanceId where finance_id=" + finance_id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["buy_price_for_user"].ToString() != "")
            {
                importedBuyPrice = double.Parse(dr["buy_price_for_user"].ToString());
                importedBuyProfit = double.Parse(dr["sell_price_for_user"].ToString()) - double.Parse(dr["buy_price_for_user"].ToString());
            }
            dr.Close();

            dr = new OleDbCommand("select * from MoueinImportDetails where finance_id=" + finance_id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read() && dr["buy_price_for_user"].ToString() != "")
            {
                minBuyPrice = double.Parse(dr["buy_price_for_user"].ToString());
                minBuyProfit = double.Parse(dr["sell_price_for_user"].ToString()) - double.Parse(dr["buy_price_for_user"].ToString());
            }
            dr.Close(); 

            // Each reader is closed before this point because an open reader ties up the shared
            // connection.
            DatabaseHelper.MainConnection.Close();

            // The localized date is appended only when a value was found, so a label for a missing
            // value carries no date.
            string averageBuyPriceLabel = "فروش منعین در روز";
            if (averageBuyPrice != -1)
            {
                averageBuyPriceLabel += " (" + PersianDateHelper.LocalizeDate(averageBuyPriceDate) + ")";
            }
            string maxBuyPriceLabel = "حداکثر هزینه خرید";
            if (maxBuyPrice != -1)
            {
                maxBuyPriceLabel += " (" + PersianDateHelper.LocalizeDate(maxBuyPriceDate) + ")";
            }
            
            // AddPriceRow draws level 1 rows green and level 2 rows pink.
            AddPriceRow("خرید منعین", moueinSellPrice, moueinSellProfit, 1);
            AddPriceRow(averageBuyPriceLabel, averageBuyPrice, averageBuyProfit, 1);
            AddPriceRow("خرید میانگین برای این تامین کننده", importedBuyPrice, importedBuyProfit, 1);

            AddPriceRow("خرید موقت", moueinBuyPrice, moueinBuyProfit, 2);
            AddPriceRow(maxBuyPriceLabel, maxBuyPrice, maxBuyProfit, 2);
            AddPriceRow("حداقل هزینه خرید", minBuyPrice, minBuyProfit, 2);
        }

        /// <summary>
        /// Builds one row of title, price and profit. A price of -1 replaces both numeric cells
        /// with the level's placeholder, so the profit passed in is then ignored.
        /// </summary>
        private void AddPriceRow(string text, double price, double profit, int level)
        {
            Color listViewColor = Color.LightGreen;
            string notMentioned = "*";

            if (level == 2)
            {
                listViewColor = Color.Pink;
                notMentioned = "-";
            }

            string[] _value = new string[3];
            _value[0] = text;
            if (price == -1)
            {
                _value[1] = " " + notMentioned;
                _value[2] = " " + notMentioned;
            }
            else
            {
                _value[1] = Utils.ToNumberStringList(price, true);
                _value[2] = Utils.ToNumberStringList(profit, true);
            }

            ListViewItem item = new ListViewItem(_value);
            item.BackColor = listViewColor;

            ListViewPrice.Items.Add(item);
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form receive Escape even while the list
        /// view has focus.
        /// </summary>
        private void ShowPriceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the list view and its three columns, this wires up the Load and KeyDown
        /// handlers the form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowPriceForm));
            ListViewPrice = new ListView();
            columnHeaderTitle = new ColumnHeader();
            columnHeaderPrice = new ColumnHeader();
            columnHeaderProfit = new ColumnHeader();
            SuspendLayout();
            // 
            // ListViewPrice
            // 
            ListViewPrice.Columns.AddRange(new ColumnHeader[] { columnHeaderTitle, columnHeaderPrice, columnHeaderProfit });
            ListViewPrice.Dock = DockStyle.Fill;
            ListViewPrice.FullRowSelect = true;
            ListViewPrice.GridLines = true;
            ListViewPrice.HideSelection = false;
            ListViewPrice.Location = new Point(0, 0);
            ListViewPrice.MultiSelect = false;
            ListViewPrice.Name = "ListViewPrice";
            ListViewPrice.RightToLeftLayout = true;
            ListViewPrice.Size = new Size(484, 211);
            ListViewPrice.TabIndex = 31;
            ListViewPrice.UseCompatibleStateImageBehavior = false;
            ListViewPrice.View = View.Details;
            // 
            // columnHeaderTitle
            // 
            columnHeaderTitle.Text = "عنوان";
            columnHeaderTitle.Width = 210;
            // 
            // columnHeaderPrice
            // 
            columnHeaderPrice.Text = "مبلغ";
            columnHeaderPrice.Width = 120;
            // 
            // columnHeaderProfit
            // 
            columnHeaderProfit.Text = "سود";
            columnHeaderProfit.Width = 120;
            // 
            // ShowPriceForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 211);
            Controls.Add(ListViewPrice);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(500, 250);
            Name = "ShowPriceForm";
            Text = "نمایش قیمت";
            Load += new EventHandler(ShowPriceForm_Load);
            KeyDown += new KeyEventHandler(ShowPriceForm_KeyDown);
            ResumeLayout(false);
        }
    }
}
