/*
 * Checks an Iranian Shaba number typed into txtShaba and shows whether its check digits hold,
 * along with the bank and account part it encodes. Clicking the button first runs
 * validatorExtender1, whose ValidatePro handler rejects empty input, any trimmed length other than
 * 26, and any text that is not two uppercase letters followed by digits. Only then does the click
 * handler compute the mod-97 check. A passing number fills the three read-only result boxes; a
 * failing one shows NO and clears the other two. set_char and GetTextBankName are lookup tables
 * used only by the click handler.
 */
using System;

using System.Windows.Forms;

using ValdaLor.Controls;






namespace ValdaLor.ToolsUC
{
    public class ShabaValidateTools : UserControl
    {

        private System.ComponentModel.IContainer components;
        private Button btnValidateShaba;
        private TextBox txtShaba;
        private GroupBox groupBox1;
        private Label lblShaba;
        /// <summary>
        /// Runs the input checks before each click; its ValidatePro event is handled by
        /// validatorExtender1_ValidatePro.
        /// </summary>
        private ValidatorExtender validatorExtender1;
        private Label lblResult;
        /// <summary>
        /// Shows YES or NO for the mod-97 result.
        /// </summary>
        private TextBox txtNormalShaba;
        private Label lblAccountNumber;
        private Label lblBankName;
        /// <summary>
        /// Shows the account part of a number that passed the check.
        /// </summary>
        private TextBox txtKesheshNomre;
        /// <summary>
        /// Shows the bank name of a number that passed the check.
        /// </summary>
        private TextBox textBox3;



        public ShabaValidateTools()
        {
            InitializeComponent();
        }

        public void Init()
        {
        }



        /// <summary>
        /// Moves the two letters and the two check digits to the end, turns each letter into two
        /// digits, and accepts the number when the remainder mod 97 is 1. For "IR" followed by 24
        /// digits, 'I' gives "18" and 'R' gives "27". strNumber is then the 22 digits after the
        /// check digits, then "1827", then the two check digits, 28 digits in all.
        /// </summary>
        void btnValidateShaba_Click(object sender, EventArgs e)
        {

            // The indexing below assumes validation passed: exactly 26 characters, two letters,
            // then digits. Returning here keeps Substring in range and every character
            // convertible.
            if (!validatorExtender1.Validate()) return;



            string strShaba = txtShaba.Text.Trim();

            string strFirst = set_char(strShaba[0]) + set_char(strShaba[1]);
            string strSecond = strShaba.Substring(2, 2);

            string strNumber = strShaba.Substring(4, 22) + strFirst + strSecond;

            // A 28-digit number is beyond the range of a 64-bit integer, so it is parsed into the
            // wider Int128 type before the remainder is taken.
            if (ValdaLor.EasyLock.Int128.Parse(strNumber) % 97 == 1)
            {
                this.txtNormalShaba.Text = "YES";
                // Characters 4 to 6 are the bank code; a code GetTextBankName does not list shows
                // an empty name.
                this.textBox3.Text = GetTextBankName(strShaba.Substring(4, 3));
                // The 18 characters from index 8 to the end are shown as the account part.
                this.txtKesheshNomre.Text = strShaba.Substring(8, 18); 
            }
            else
            {
                this.txtNormalShaba.Text = "NO";
                this.textBox3.Text = "";
                this.txtKesheshNomre.Text = ""; 
            }

        }






        #region Event Processing

        void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtShaba")
            {
                e.PerformDefault = false;
                if (txtShaba.Text.Trim() == "")
                {
                    e.ErrorString = "شماره شبا خالی است";
                    e.ValidateOK = false;
                    return;
                }

                if (txtShaba.Text.Trim().Length != 26)
                {
                    e.ErrorString = "طول شماره شبا از بیست و شش رقم بیشتر نمی شود";
                    e.ValidateOK = false;
                    return;
                }


                // Reached only with a 26-character trimmed string, so IsValidShaba can read the
                // first two characters without a bounds check.
                if (IsValidShaba(txtShaba.Text.Trim()) == false)
                {
                    e.ErrorString = "شماره شبا فاقد کد کشور می باشد";
                    e.ValidateOK = false;
                    return;

                }

            }

        }

        #endregion




        #region عملیات شبا


        /// <summary>
        /// Maps an uppercase letter to its two-digit value, from A=10 to Z=35. Any other character,
        /// lowercase included, yields an empty string, which would shorten the number built in the
        /// click handler.
        /// </summary>
        string set_char(char c)
        {
            switch (c)
            {
                case 'A':
                    return "10";
                case 'B':
                    return "11";
                case 'C':
                    return "12";
                case 'D':
                    return "13";
                case 'E':
                    return "14";
                case 'F':
                    return "15";
                case 'G':
                    return "16";
                case 'H':
                    return "17";
                case 'I':
                    return "18";
                case 'J':
                    return "19";
                case 'K':
                    return "20";
                case 'L':
                    return "21";
                case 'M':
                    return "22";
                case 'N':
                    return "23";
                case 'O':
                    return "24";
                case 'P':
                    return "25";
                case 'Q':
                    return "26";
                case 'R':
                    return "27";
                case 'S':
                    return "28";
                case 'T':
                    return "29";
                case 'U':
                    return "30";
                case 'V':
                    return "31";
                case 'W':
                    return "32";
                case 'X':
                    return "33";
                case 'Y':
                    return "34";
                case 'Z':
                    return "35";
                default:
                    return "";
            }
        }

        /// <summary>
        /// True when the first two characters are uppercase ASCII letters and every later character
        /// is an ASCII digit; the caller guarantees at least two characters.
        /// </summary>
        bool IsValidShaba(string str)
        {
            for (int i = 0; i < 2; i++)
            {
                if (str[i] < 'A' || str[i] > 'Z')
                    return false;
            }

            for (int i = 2; i < str.Length; i++)
            {
                if (str[i] < '0' || str[i] > '9')
                    return false;
            }

            return true;

        }

        /// <summary>
        /// Maps a three-digit bank code to the bank's Persian name; codes not listed return an
        /// empty string.
        /// </summary>
        string GetTextBankName(string StrNum)
        {
            switch (StrNum)
            {
                case "010":
                    return "بانک مرکزی جمهوری اسلامی ایران";
                case "011":
                    return "بانک صنعت و معدن";
                case "012":
                    return "بانک ملت";
                case "013":
                    return "بانک رفاه کارگران";
                case "014":
                    return "بانک مسکن";
                case "015":
                    return "بانک سپه";
                case "016":
                    return "بانک کشاورزی";
                case "017":
                    return "بانک ملی ایران";
                case "018":
                    return "بانک تجارت";
                case "019":
                    return "بانک صادرات ایران";
                case "020":
                    return "بانک توسعه صادرات ایران";
                case "021":
                    return "پست بانک ایران";
                case "022":
                    return "بانک توسه تعاون";
                case "053":
                    return "بانک کارآفرین";
                case "054":
                    return "بانک پارسیان";
                case "055":
                    return "بانک اقتصاد نوین";
                case "056":
                    return "بانک سامان";
                case "057":
                    return "بانک پاسارگاد";
                case "058":
                    return "بانک سرمایه";
                case "059":
                    return "بانک سپنا";
                case "060":
                    return "بانک توسعه گردشگری";
                case "061":
                    return "بانک شهر";
                case "062":
                    return "بانک آینده";
                case "064":
                    return "بانک گردشگری";
                case "066":
                    return "بانک دی";
                case "069":
                    return "بانک ایران و ونزوئلا";
                case "070":
                    return "بانک سینا";
                case "075":
                    return "موسسه مالی و اعتباری قوامین";
                case "078":
                    return "بانک خاورمیانه";
                case "095":
                    return "بانک ایران زمین";
                default:
                    return "";

            }
        }


        #endregion



        /// <summary>
        /// Disposes the components container, which validatorExtender1 was created with, only when
        /// called with disposing true.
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
        /// Builds and lays out the controls. SetRequired marks txtShaba for validatorExtender1, and
        /// the three result boxes are read-only, so they only show what the click handler writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnValidateShaba = new System.Windows.Forms.Button();
            this.txtShaba = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtKesheshNomre = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblShaba = new System.Windows.Forms.Label();
            this.txtNormalShaba = new System.Windows.Forms.TextBox();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnValidateShaba
            // 
            this.btnValidateShaba.Location = new System.Drawing.Point(24, 51);
            this.btnValidateShaba.Name = "btnValidateShaba";
            this.btnValidateShaba.Size = new System.Drawing.Size(218, 45);
            this.btnValidateShaba.TabIndex = 1;
            this.btnValidateShaba.Text = "بررسی شماره شبا";
            this.btnValidateShaba.UseVisualStyleBackColor = true;
            this.btnValidateShaba.Click += new System.EventHandler(this.btnValidateShaba_Click);
            // 
            // txtShaba
            // 
            this.txtShaba.BackColor = System.Drawing.Color.White;
            this.txtShaba.Location = new System.Drawing.Point(24, 24);
            this.txtShaba.Name = "txtShaba";
            this.validatorExtender1.SetRequired(this.txtShaba, true);
            this.txtShaba.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtShaba.Size = new System.Drawing.Size(218, 21);
            this.txtShaba.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblAccountNumber);
            this.groupBox1.Controls.Add(this.lblBankName);
            this.groupBox1.Controls.Add(this.txtKesheshNomre);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.lblResult);
            this.groupBox1.Controls.Add(this.lblShaba);
            this.groupBox1.Controls.Add(this.txtNormalShaba);
            this.groupBox1.Controls.Add(this.txtShaba);
            this.groupBox1.Controls.Add(this.btnValidateShaba);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 197);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اعتبارسنجی شماره شبا";
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(248, 132);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Size = new System.Drawing.Size(120, 13);
            this.lblAccountNumber.TabIndex = 9;
            this.lblAccountNumber.Text = "شماره حساب :";
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(248, 159);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(47, 13);
            this.lblBankName.TabIndex = 10;
            this.lblBankName.Text = "نام بانک :";
            // 
            // txtKesheshNomre
            // 
            this.txtKesheshNomre.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtKesheshNomre.Location = new System.Drawing.Point(24, 129);
            this.txtKesheshNomre.Name = "txtKesheshNomre";
            this.txtKesheshNomre.ReadOnly = true;
            this.txtKesheshNomre.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKesheshNomre.Size = new System.Drawing.Size(218, 21);
            this.txtKesheshNomre.TabIndex = 3;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textBox3.Location = new System.Drawing.Point(24, 156);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(218, 21);
            this.textBox3.TabIndex = 4;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(248, 105);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(35, 13);
            this.lblResult.TabIndex = 7;
            this.lblResult.Text = "نتیجه :";
            // 
            // lblShaba
            // 
            this.lblShaba.AutoSize = true;
            this.lblShaba.Location = new System.Drawing.Point(248, 27);
            this.lblShaba.Name = "lblShaba";
            this.lblShaba.Size = new System.Drawing.Size(62, 13);
            this.lblShaba.TabIndex = 7;
            this.lblShaba.Text = "شماره شبا :";
            // 
            // txtNormalShaba
            // 
            this.txtNormalShaba.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNormalShaba.Location = new System.Drawing.Point(24, 102);
            this.txtNormalShaba.Name = "txtNormalShaba";
            this.txtNormalShaba.ReadOnly = true;
            this.txtNormalShaba.Size = new System.Drawing.Size(218, 21);
            this.txtNormalShaba.TabIndex = 2;
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // ShabaValidateTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShabaValidateTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(378, 197);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }


    }

}
