/*
 * Shows one person's account status as rows in a two-column list view when the form loads. The
 * Load handler first reads a pending balance from InvoiceService. It then queries HesabPrs for
 * types 10, 6, 1 and 2, and for each keeps only the amount and date of the row with the latest
 * Etebar. TextBox1 turns each value into a row: the balance row is labelled and colored by its
 * sign, and the other four show "---" when nothing was found. Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using Billing.Sales;
using Core.Shared;
using PersianDateUtils;



namespace TelnoVik.Factor
{
    public class ShowPersonForm : LocalForm
    {
        /// <summary>
        /// Person id from the constructor; every HesabPrs query filters on it as FactorPrvID.
        /// </summary>
        private int _personId;
        private IContainer components;
        private ListView lvsLogs;
        private ColumnHeader colDescription;
        private ColumnHeader colAmount;

        public ShowPersonForm(int id)
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref this.lvsLogs);
            // Only the Load handler reads the id, and it runs after the constructor, so the id is
            // set before any query uses it.
            this._personId = id;
        }
        private void FrmClients_Load(object Seder, EventArgs e)
        {
            double balance = 0;
            // -1 means no matching row was found; TextBox1 shows "---" for that value, and the
            // paired date stays at today's date and is not shown.
            double previousAmount = -1;
            double cashAmount = -1;
            double bankAmount = -1;
            double chequeAmount = -1;
            DateTime previousDate = DateTime.Today;
            DateTime cashDate = DateTime.Today;
            DateTime bankDate = DateTime.Today;
            DateTime chequeDate = DateTime.Today;

            // Opens the shared connection that the four queries below reuse; it is closed only
            // after the last reader is closed.
            Utils.OpenConnection();

            balance = InvoiceService.GetPendingTax(this._personId);

            // Sorting by Etebar descending means the single Read returns the most recent row of
            // this type. Felan is parsed through its string form into a double.
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM HesabPrs WHERE FactorPrvID = " + _personId + " AND Type = 10 ORDER BY Etebar DESC", DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                previousAmount = double.Parse(reader["Felan"].ToString());
                previousDate = (DateTime)reader["Etebar"];
            }
            // Each reader is closed before the next command runs on the same connection.
            reader.Close();

            reader = new OleDbCommand("SELECT * FROM HesabPrs WHERE FactorPrvID = " + _personId + " AND Type = 6 ORDER BY Etebar DESC", DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                cashAmount = double.Parse(reader["Felan"].ToString());
                cashDate = (DateTime)reader["Etebar"];
            }
            reader.Close();

            reader = new OleDbCommand("SELECT * FROM HesabPrs WHERE FactorPrvID = " + _personId + " AND Type = 1 ORDER BY Etebar DESC", DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                bankAmount = double.Parse(reader["Felan"].ToString());
                bankDate = (DateTime)reader["Etebar"];
            }
            reader.Close();

            reader = new OleDbCommand("SELECT * FROM HesabPrs WHERE FactorPrvID = " + _personId + " AND Type = 2 ORDER BY Etebar DESC", DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                chequeAmount = double.Parse(reader["Felan"].ToString());
                chequeDate = (DateTime)reader["Etebar"];
            }
            reader.Close();

            DatabaseHelper.MainConnection.Close();
            string previousText = "نحوه تسویه حساب قبلی";
            // The date is appended only when a row was found; otherwise the label is shown alone.
            if (previousAmount != -1)
            {
                previousText = previousText + " : " + PersianDateHelper.LocalizeDate(previousDate);
            }
            string cashText = "تسویه در";
            if (cashAmount != -1)
            {
                cashText = cashText + " : " + PersianDateHelper.LocalizeDate(cashDate);
            }
            string bankText = "تسویه در";
            if (bankAmount != -1)
            {
                bankText = bankText + " : " + PersianDateHelper.LocalizeDate(bankDate);
            }
            string chequeText = "تسویه در";
            if (chequeAmount != -1)
            {
                chequeText = chequeText + " : " + PersianDateHelper.LocalizeDate(chequeDate);
            }
            // Rows are added in a fixed order: the balance first, then types 10, 6, 1 and 2. The
            // third argument selects the formatting case in TextBox1.
            TextBox1("", balance, 1);
            TextBox1(previousText, previousAmount, 2);
            TextBox1(cashText, cashAmount, 3);
            TextBox1(bankText, bankAmount, 4);
            TextBox1(chequeText, chequeAmount, 5);
        }

        /// <summary>
        /// Builds one list row from a label, an amount and a case number, and appends it to lvsLogs
        /// with a background color.
        /// </summary>
        private void TextBox1(string Date, double Vise, int textbox)
        {
            Color rowColor = Color.White;
            string[] columns = new string[2];
            columns[0] = Date;
            switch (textbox)
            {
                case 1:
                    // For example, a balance of -2500 gives a pink row with the creditor label and
                    // 2500, because the value is negated before formatting. A balance of +2500
                    // gives a light green row, and 0 gives a white row with the settled label.
                    if (Vise < 0)
                    {
                        columns[0] = "بستانکار";
                        rowColor = Color.Pink;
                        Vise = Vise * -1;
                    }
                    else if (Vise == 0)
                    {
                        columns[0] = "تسویه";
                    }
                    else if (Vise > 0)
                    {
                        columns[0] = "بدهکار";
                        rowColor = Color.LightGreen;
                    }
                    columns[1] = Utils.ToNumberStringList(Vise, true);
                    break;
                case 2:
                    // In cases 2 to 5 the -1 value becomes "---", and any other amount is
                    // formatted the same way as the balance. A case number outside 1 to 5 leaves
                    // the amount column null.
                    if (Vise == -1)
                    {
                        columns[1] = "---";
                    }
                    else
                    {
                        columns[1] = Utils.ToNumberStringList(Vise, true);
                    }
                    break;
                case 3:
                    if (Vise == -1)
                    {
                        columns[1] = "---";
                    }
                    else
                    {
                        columns[1] = Utils.ToNumberStringList(Vise, true);
                    }
                    break;
                case 4:
                    if (Vise == -1)
                    {
                        columns[1] = "---";
                    }
                    else
                    {
                        columns[1] = Utils.ToNumberStringList(Vise, true);
                    }
                    break;
                case 5:
                    if (Vise == -1)
                    {
                        columns[1] = "---";
                    }
                    else
                    {
                        columns[1] = Utils.ToNumberStringList(Vise, true);
                    }
                    break;
            }
            ListViewItem item = new ListViewItem(columns);
            item.BackColor = rowColor;
            this.lvsLogs.Items.Add(item);
        }

        private void FrmClients_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler catches Escape even while the list view has focus, because
            // InitializeComponent sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowPersonForm));
            this.lvsLogs = new ListView();
            this.colDescription = new ColumnHeader();
            this.colAmount = new ColumnHeader();
            this.SuspendLayout();
            this.lvsLogs.Columns.AddRange(new ColumnHeader[] { this.colDescription, this.colAmount });
            this.lvsLogs.Dock = DockStyle.Fill;
            this.lvsLogs.FullRowSelect = true;
            this.lvsLogs.GridLines = true;
            this.lvsLogs.HideSelection = false;
            this.lvsLogs.Location = new Point(0, 0);
            this.lvsLogs.MultiSelect = false;
            this.lvsLogs.Name = "lvsLogs";
            this.lvsLogs.RightToLeftLayout = true;
            this.lvsLogs.Size = new Size(484, 211);
            this.lvsLogs.TabIndex = 31;
            this.lvsLogs.UseCompatibleStateImageBehavior = false;
            this.lvsLogs.View = View.Details;
            this.colDescription.Text = "شرح";
            this.colDescription.Width = 330;
            this.colAmount.Text = "مبلغ";
            this.colAmount.Width = 120;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 211);
            this.Controls.Add(this.lvsLogs);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 250);
            this.Name = "ShowPersonForm";
            this.Text = "وضعیت حساب";
            this.Load += new EventHandler(this.FrmClients_Load);
            this.KeyDown += new KeyEventHandler(this.FrmClients_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
