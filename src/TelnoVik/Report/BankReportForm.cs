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
    /// The payments recorded against each bank (tblFinance, as Finance writes them) between two
    /// Persian dates: per bank and payment kind, their count and sum.
    /// </summary>
    public class BankReportForm : LocalForm
    {
        private readonly FlowLayoutPanel filterBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox fromBox = new TextBox { AccessibleName = "FromDate", Width = 90 };
        private readonly TextBox toBox = new TextBox { AccessibleName = "ToDate", Width = 90 };
        private readonly Button showButton = new Button { Text = "نمایش", AutoSize = true };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, RightToLeftLayout = true };
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel sumLabel = new ToolStripStatusLabel();

        public BankReportForm()
        {
            Name = "BankReportForm";
            ClientSize = new Size(640, 400);
            foreach (string column in new[] { "BankName", "FinanceType", "Count", "FinancePrice" })
                listView.Columns.Add(column, 140);
            filterBar.Controls.AddRange(new Control[] { fromBox, toBox, showButton });
            statusStrip.Items.Add(sumLabel);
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
            OleDbCommand cmd = new OleDbCommand("SELECT BankName,FinanceType,COUNT(*) AS N,SUM(FinancePrice) AS Total FROM tblFinance WHERE FinanceDate >= ? AND FinanceDate < ? GROUP BY BankID,BankName,FinanceType ORDER BY BankName", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@From", PersianDateHelper.ParsePersianDate(fromBox.Text));
            cmd.Parameters.AddWithValue("@To", PersianDateHelper.ParsePersianDate(toBox.Text).AddDays(1));
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                double value = dr["Total"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Total"]);
                listView.Items.Add(new ListViewItem(new[] { dr["BankName"].ToString(), Finance.GetFinanceType(dr["FinanceType"].ToString()), dr["N"].ToString(), Utils.ToNumberStringList(value, true) }));
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            sumLabel.Text = Constants.Sum + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
