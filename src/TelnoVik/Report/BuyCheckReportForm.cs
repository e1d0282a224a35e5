using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Report
{
    /// <summary>
    /// The paid cheques (qryCheckList rows of FinanceType 'BuyCheck', as BuyCheckListForm reads
    /// them) falling due between two Persian dates, with their count and sum. SellCheckReportForm
    /// is the same report over the received ones.
    /// </summary>
    public class BuyCheckReportForm : LocalForm
    {
        private readonly string financeType;
        private readonly FlowLayoutPanel filterBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox fromBox = new TextBox { AccessibleName = "FromDate", Width = 90 };
        private readonly TextBox toBox = new TextBox { AccessibleName = "ToDate", Width = 90 };
        private readonly Button showButton = new Button { Text = "نمایش", AutoSize = true };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, RightToLeftLayout = true };
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel sumLabel = new ToolStripStatusLabel();

        public BuyCheckReportForm() : this("BuyCheck")
        {
        }

        protected BuyCheckReportForm(string financeType)
        {
            this.financeType = financeType;
            Name = GetType().Name;
            ClientSize = new Size(900, 420);
            foreach (string column in new[] { "CheckDocNO", "FinanceNO", "PersonName", "BankName", "AccountNO", "DueDate", "CheckValue", "Notes", "PaidStatus" })
                listView.Columns.Add(column, 90);
            filterBar.Controls.AddRange(new Control[] { fromBox, toBox, showButton });
            statusStrip.Items.AddRange(new ToolStripItem[] { countLabel, sumLabel });
            Controls.Add(listView);
            Controls.Add(filterBar);
            Controls.Add(statusStrip);
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref listView);

            // From the start of this Persian year to today, in the form ParsePersianDate reads.
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            fromBox.Text = pc.GetYear(DateTime.Today) + "/1/1";
            toBox.Text = pc.GetYear(DateTime.Today) + "/" + pc.GetMonth(DateTime.Today) + "/" + pc.GetDayOfMonth(DateTime.Today);
            showButton.Click += (s, e) => Fetch();
            Load += (s, e) => Fetch();
        }

        private void Fetch()
        {
            if (!PersianDateHelper.IsValidPersianDate(fromBox.Text) || !PersianDateHelper.IsValidPersianDate(toBox.Text))
                return;
            listView.Items.Clear();
            double sum = 0;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM qryCheckList WHERE FinanceType = ? AND DueDate >= ? AND DueDate < ? ORDER BY DueDate", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@FinanceType", financeType);
            cmd.Parameters.AddWithValue("@From", PersianDateHelper.ParsePersianDate(fromBox.Text));
            cmd.Parameters.AddWithValue("@To", PersianDateHelper.ParsePersianDate(toBox.Text).AddDays(1));
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                double value = double.Parse(dr["CheckValue"].ToString());
                listView.Items.Add(new ListViewItem(new[]
                {
                    dr["CheckDocNO"].ToString(), dr["FinanceNO"].ToString(), dr["PersonName"].ToString(),
                    dr["BankName"].ToString(), dr["AccountNO"].ToString(),
                    PersianDateHelper.LocalizeDate(DateTime.Parse(dr["DueDate"].ToString())),
                    Utils.ToNumberStringList(value, true), dr["Notes"].ToString(), dr["PaidStatus"].ToString()
                }));
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            countLabel.Text = listView.Items.Count.ToString();
            sumLabel.Text = Constants.Sum + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
