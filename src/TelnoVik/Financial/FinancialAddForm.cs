using System;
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
    /// The add/edit/copy screen of one financial document (receive, pay, wage, fund, harvest,
    /// income, cost, creditor, debtor). FinancialListForm opens the kind of its list with id 0 for
    /// a new document, or the id of the selected row together with the caller's mode. Each kind is
    /// this form with its DocTypes value (FinancialDocumentForms.cs).
    /// </summary>
    public class FinancialAddForm : LocalForm
    {
        protected readonly DocTypes docType;
        protected readonly int id;
        protected readonly string mode;
        private readonly int personId;
        private readonly ComboBox personCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ValdaLor.EasyDateTime dateBox = new ValdaLor.EasyDateTime();
        private readonly NumericTextBox valueBox = new NumericTextBox { HasDecimal = true, AcceptNegative = false, MaxLength = 17 };
        private readonly TextBox descriptionBox = new TextBox { Multiline = true, AcceptsReturn = true };
        private int top = 12;

        public FinancialAddForm(DocTypes docType, int id, string mode)
        {
            this.docType = docType;
            this.id = id;
            this.mode = mode;
            Name = GetType().Name;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = MinimizeBox = false;
            AddRow("نام", personCombo, 21);
            AddRow("تاریخ", dateBox, 22);
            AddRow("مبلغ", valueBox, 21);
            AddRow("توضیحات", descriptionBox, 100);
            Button okButton = new Button { Text = "ثبت", Location = new Point(228, top + 8), Size = new Size(75, 23) };
            Button cancelButton = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(309, top + 8), Size = new Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            ClientSize = new Size(400, top + 45);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ControlTools.SetFormFont(this);
            Load += FinancialAddForm_Load;
        }

        /// <summary>
        /// A new document for the given person with the amount and description filled in (the pay
        /// button of SalaryListForm).
        /// </summary>
        protected FinancialAddForm(DocTypes docType, int id, int personId, double value, string description) : this(docType, id, "")
        {
            this.personId = personId;
            valueBox.Text = value.ToString();
            descriptionBox.Text = description;
        }

        private void AddRow(string label, Control control, int height)
        {
            control.Location = new Point(16, top);
            control.Size = new Size(270, height);
            Controls.Add(control);
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(296, top + 3) });
            top += height + 8;
        }

        /// <summary>
        /// Pairs a person's ID with the name the combo shows.
        /// </summary>
        private class PersonItem
        {
            public int ID;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }

        private void FinancialAddForm_Load(object sender, EventArgs e)
        {
            dateBox.Value = DateTime.Today;
            // When the setting equals 1, dates are entered without the Persian format.
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dateBox.UsePersianFormat = false;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT ID, name FROM Persons ORDER BY name", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                PersonItem item = new PersonItem { ID = (int)dr["ID"], Name = dr["name"].ToString() };
                personCombo.Items.Add(item);
                if (item.ID == personId)
                    personCombo.SelectedItem = item;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // Loading the document of an edit or copy (id > 0) stops here: the document table and its columns are named only behind StringTable (FinancialListForm.GetQuery).
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (!dateBox.Value.HasValue)
            {
                MessageBoxFa.Show("لطفا تاریخ سند را وارد نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            double value;
            if (valueBox.Text == "" || !double.TryParse(valueBox.Text, out value))
            {
                MessageBoxFa.Show("لطفا مبلغ مورد نظر را وارد نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (personCombo.SelectedItem == null)
            {
                MessageBoxFa.Show("لطفا یک نفر را انتخاب  نمایید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Saving stops here: the document table and its columns are named only behind StringTable (FinancialListForm.GetQuery and its delete).
        }
    }
}
