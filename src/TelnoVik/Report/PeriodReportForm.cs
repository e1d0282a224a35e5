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
    /// The frame of the plain reports: two Persian dates, a show button, a list and a sum. Each
    /// report reads its rows in Fetch and returns the sum it shows.
    /// </summary>
    public abstract class PeriodReportForm : LocalForm
    {
        private readonly FlowLayoutPanel filterBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox fromBox = new TextBox { AccessibleName = "FromDate", Width = 90 };
        private readonly TextBox toBox = new TextBox { AccessibleName = "ToDate", Width = 90 };
        private readonly Button showButton = new Button { Text = "نمایش", AutoSize = true };
        protected ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, RightToLeftLayout = true };
        protected readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel sumLabel = new ToolStripStatusLabel();

        protected PeriodReportForm(string name, params string[] columns)
        {
            Name = name;
            ClientSize = new Size(720, 420);
            foreach (string column in columns)
                listView.Columns.Add(column, 120);
            filterBar.Controls.AddRange(new Control[] { fromBox, toBox, showButton });
            statusStrip.Items.Add(sumLabel);
            Controls.Add(listView);
            Controls.Add(filterBar);
            Controls.Add(statusStrip);
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref listView);

            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            fromBox.Text = pc.GetYear(DateTime.Today) + "/1/1";
            toBox.Text = pc.GetYear(DateTime.Today) + "/" + pc.GetMonth(DateTime.Today) + "/" + pc.GetDayOfMonth(DateTime.Today);
            showButton.Click += (s, e) => Reload();
            Load += (s, e) => Reload();
        }

        private void Reload()
        {
            if (!PersianDateHelper.IsValidPersianDate(fromBox.Text) || !PersianDateHelper.IsValidPersianDate(toBox.Text))
                return;
            listView.Items.Clear();
            double sum = Fetch(PersianDateHelper.ParsePersianDate(fromBox.Text), PersianDateHelper.ParsePersianDate(toBox.Text));
            sumLabel.Text = double.IsNaN(sum) ? "" : Constants.Sum + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        /// <summary>Shows or hides the two dates, for a report whose table keeps no date it can filter on.</summary>
        protected bool UsesDates { set { filterBar.Visible = value; } }

        /// <summary>Adds the rows of the days from..to (both included); returns their sum.</summary>
        protected abstract double Fetch(DateTime from, DateTime to);

        /// <summary>Runs sql with the two dates as its ? markers ([from, to+1 day)) and adds one row
        /// per record of the named columns (its Tag: the record's first field); sumColumn (when given) is summed and shown as money;
        /// without it no sum is shown.</summary>
        protected double Fill(string sql, DateTime from, DateTime to, string sumColumn, params string[] columns)
        {
            return Fill(sql, new object[0], from, to, sumColumn, columns);
        }

        /// <summary>As Fill, with values for the ? markers before the two dates.</summary>
        protected double Fill(string sql, object[] values, DateTime from, DateTime to, string sumColumn, params string[] columns)
        {
            double sum = 0;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            if (sql.Contains("?"))
            {
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("@Value", value);
                cmd.Parameters.AddWithValue("@From", from.Date);
                cmd.Parameters.AddWithValue("@To", to.Date.AddDays(1));
            }
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                string[] cells = new string[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                {
                    object v = dr[columns[i]];
                    cells[i] = v is DateTime ? PersianDateHelper.LocalizeDate((DateTime)v)
                        : v is double && columns[i] == sumColumn ? Utils.ToNumberStringList((double)v, true) : v.ToString();
                }
                listView.Items.Add(new ListViewItem(cells) { Tag = dr.GetValue(0) });
                if (sumColumn != null && dr[sumColumn] != DBNull.Value)
                    sum += Convert.ToDouble(dr[sumColumn]);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return sumColumn == null ? double.NaN : sum;
        }
    }
}
