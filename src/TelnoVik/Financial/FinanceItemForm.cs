using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Financial
{
    /// <summary>
    /// One payment line of an invoice (BackAddForm, ReturnAddForm): kind (Naghd, Cheque, Barg),
    /// date, amount, bank account, tracking number and description. On OK the line is in Item; the
    /// invoice keeps it in its own list and stores it with Finance.FinanceAdd. PAddForm and
    /// RAddForm are this form for a paid and a received line.
    /// </summary>
    public class FinanceItemForm : LocalForm
    {
        protected Finance Item;
        /// <summary>
        /// The combo lists these kinds in this order, and OK stores kinds[SelectedIndex].
        /// Reordering or inserting an entry changes what every index stores.
        /// </summary>
        private static readonly string[] kinds = { "Naghd", "Cheque", "Barg" };
        private readonly ComboBox typeCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ValdaLor.EasyDateTime dateBox = new ValdaLor.EasyDateTime();
        private readonly NumericTextBox priceBox = new NumericTextBox { HasDecimal = true, AcceptNegative = false, MaxLength = 17 };
        private readonly ComboBox bankCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox peygiriBox = new TextBox();
        private readonly TextBox descriptionBox = new TextBox { Multiline = true, AcceptsReturn = true };
        /// <summary>
        /// This list runs parallel to bankCombo.Items: entry i is the WBanks ID of combo item i.
        /// </summary>
        private readonly List<int> bankIds = new List<int>();
        /// <summary>
        /// This is the next free y position. AddRow advances it, and the buttons and ClientSize are
        /// placed from its final value: 236 after the six rows, so the buttons sit at 244 and the
        /// client area is 281 high.
        /// </summary>
        private int top = 12;

        public FinanceItemForm(DocTypes docType)
        {
            // The form is named after its runtime type, so PAddForm and RAddForm each carry their
            // own Name.
            Name = GetType().Name;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = MinimizeBox = false;
            foreach (string kind in kinds)
                typeCombo.Items.Add(Finance.GetFinanceType(kind));
            // Index 0 is preset and DropDownList style cannot clear it, so kinds[SelectedIndex] is
            // never read at -1.
            typeCombo.SelectedIndex = 0;
            AddRow("نوع", typeCombo, 21);
            AddRow("تاریخ", dateBox, 22);
            AddRow("مبلغ", priceBox, 21);
            AddRow("بانک", bankCombo, 21);
            AddRow("شماره پیگیری", peygiriBox, 21);
            AddRow("توضیحات", descriptionBox, 70);
            Button okButton = new Button { Text = "ثبت", Location = new Point(228, top + 8), Size = new Size(75, 23) };
            Button cancelButton = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(309, top + 8), Size = new Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            ClientSize = new Size(400, top + 45);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ControlTools.SetFormFont(this);
            Load += FinanceItemForm_Load;
        }

        private void AddRow(string label, Control control, int height)
        {
            control.Location = new Point(16, top);
            control.Size = new Size(270, height);
            Controls.Add(control);
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(296, top + 3) });
            // Each row takes its height plus an 8 px gap. For example, a single-line box takes 21
            // + 8 = 29.
            top += height + 8;
        }

        private void FinanceItemForm_Load(object sender, EventArgs e)
        {
            dateBox.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dateBox.UsePersianFormat = false;

            // The first entry is "no bank account" (BankID -1, as ReturnAddForm reads it).
            bankCombo.Items.Add("");
            bankIds.Add(-1);
            Utils.OpenConnection();
            // Only active accounts are offered. The (int) cast below requires ID to be an Int32
            // column.
            OleDbDataReader dr = new OleDbCommand("SELECT ID, Name FROM WBanks WHERE Active=True ORDER BY Name", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                bankIds.Add((int)dr["ID"]);
                bankCombo.Items.Add(dr["Name"].ToString());
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // Selecting the blank entry keeps bankIds[SelectedIndex] in OK from ever being read at
            // -1.
            bankCombo.SelectedIndex = 0;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (!dateBox.Value.HasValue)
            {
                MessageBoxFa.Show("لطفا تاریخ سند را وارد نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            double price;
            // Zero, negative and unparsable amounts are refused. Each failed check returns with
            // the form still open and Item unchanged.
            if (!double.TryParse(priceBox.Text, out price) || price <= 0)
            {
                MessageBoxFa.Show("لطفا مبلغ مورد نظر را وارد نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Item is built only here, so pay and Receive stay null after a cancel.
            Item = new Finance
            {
                FinanceType = kinds[typeCombo.SelectedIndex],
                FinanceDate = dateBox.Value.Value,
                FinancePrice = price,
                BankID = bankIds[bankCombo.SelectedIndex],
                BankName = bankCombo.SelectedIndex > 0 ? bankCombo.Text : "",
                FinancePeygiri = peygiriBox.Text,
                FinanceDesc = descriptionBox.Text,
                CheckList = new List<Check>()
            };
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>A paid line (BackAddForm reads it as pay).</summary>
    public class PAddForm : FinanceItemForm
    {
        public PAddForm(DocTypes docType) : base(docType) { }

        public Finance pay { get { return Item; } }
    }

    /// <summary>A received line (ReturnAddForm reads it as Receive).</summary>
    public class RAddForm : FinanceItemForm
    {
        public RAddForm(DocTypes docType) : base(docType) { }

        public Finance Receive { get { return Item; } }
    }
}
