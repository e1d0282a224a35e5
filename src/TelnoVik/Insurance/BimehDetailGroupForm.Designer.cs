using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TelnoVik.Insurance
{
    partial class BimehDetailGroupForm
    {
        /// <summary> 
        /// متغیر طراحی مورد نیاز است.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// پاکسازی همه منابع مورد استفاده.
        /// </summary>
        /// <param name="disposing">چنانچه منابع مدیریت شده باید حذف شوند؛ مقدار true در غیر این صورت false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// متد مورد نیاز برای پشتیبانی از طراح - این متد را با ویرایشگر کد تغییر ندهید.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BimehDetailGroupForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt25 = new ValdaLor.Controls.NumericTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt24 = new ValdaLor.Controls.NumericTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt23 = new ValdaLor.Controls.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkFisrtDate = new System.Windows.Forms.CheckBox();
            this.chkLastDateSar = new System.Windows.Forms.CheckBox();
            this.dtMazaya = new ValdaLor.EasyDateTime();
            this.dtSayer = new ValdaLor.EasyDateTime();
            this.txt22 = new ValdaLor.Controls.NumericTextBox();
            this.txt21 = new ValdaLor.Controls.NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txt20 = new ValdaLor.Controls.NumericTextBox();
            this.txt19 = new ValdaLor.Controls.NumericTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt18 = new ValdaLor.Controls.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt17 = new ValdaLor.Controls.NumericTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txt16 = new ValdaLor.Controls.NumericTextBox();
            this.txt15 = new ValdaLor.Controls.NumericTextBox();
            this.txt14 = new ValdaLor.Controls.NumericTextBox();
            this.txt13 = new ValdaLor.Controls.NumericTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNerkh = new ValdaLor.Controls.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAzayMP = new System.Windows.Forms.TextBox();
            this.txtCodeKoli = new System.Windows.Forms.TextBox();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBimeh = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LKBHoquqYand = new System.Windows.Forms.GroupBox();
            this.lvList = new ValdaLor.Controls.EasyListCheckedBox();
            this.cmbNoeTakhfif = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkIsMazaya = new System.Windows.Forms.CheckBox();
            this.LKBMazaya = new System.Windows.Forms.GroupBox();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.LKBHoquqYand.SuspendLayout();
            this.LKBMazaya.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(616, 476);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(697, 476);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.txt25);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.txt24);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txt23);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.chkFisrtDate);
            this.groupBox5.Controls.Add(this.chkLastDateSar);
            this.groupBox5.Controls.Add(this.dtMazaya);
            this.groupBox5.Controls.Add(this.dtSayer);
            this.groupBox5.Controls.Add(this.txt22);
            this.groupBox5.Controls.Add(this.txt21);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txt20);
            this.groupBox5.Controls.Add(this.txt19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txt18);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.txt17);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txt16);
            this.groupBox5.Controls.Add(this.txt15);
            this.groupBox5.Controls.Add(this.txt14);
            this.groupBox5.Controls.Add(this.txt13);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.txtNerkh);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Location = new System.Drawing.Point(340, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(432, 458);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "اطلاعات کارگاه";
            // 
            // txt25
            // 
            this.txt25.AcceptNegative = false;
            this.txt25.AccessibleName = "اطلاعات بیمه سند";
            this.txt25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt25.Format = "#,##0";
            this.txt25.HasDecimal = false;
            this.txt25.Location = new System.Drawing.Point(20, 186);
            this.txt25.MaxLength = 17;
            this.txt25.Name = "txt25";
            this.txt25.ReadOnly = true;
            this.txt25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt25.Size = new System.Drawing.Size(150, 21);
            this.txt25.TabIndex = 6;
            this.txt25.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(176, 190);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(134, 13);
            this.label24.TabIndex = 38;
            this.label24.Text = "اطلاعات بیمه سند:";
            // 
            // txt24
            // 
            this.txt24.AcceptNegative = false;
            this.txt24.AccessibleName = "مازاد بیمه روابط عمومی";
            this.txt24.Format = "#,##0";
            this.txt24.HasDecimal = false;
            this.txt24.Location = new System.Drawing.Point(20, 159);
            this.txt24.MaxLength = 17;
            this.txt24.Name = "txt24";
            this.Validator.SetRequired(this.txt24, true);
            this.txt24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt24.Size = new System.Drawing.Size(150, 21);
            this.txt24.TabIndex = 5;
            this.txt24.Text = "0";
            this.txt24.TextChanged += new System.EventHandler(this.calcTotalStartWorker);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(176, 162);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 35;
            this.label23.Text = "مازاد بیمه روابط عمومی:";
            // 
            // txt23
            // 
            this.txt23.AcceptNegative = false;
            this.txt23.AccessibleName = "مازاد بیمه روابط نهاد";
            this.txt23.Format = "#,##0";
            this.txt23.HasDecimal = false;
            this.txt23.Location = new System.Drawing.Point(20, 78);
            this.txt23.MaxLength = 17;
            this.txt23.Name = "txt23";
            this.Validator.SetRequired(this.txt23, true);
            this.txt23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt23.Size = new System.Drawing.Size(150, 21);
            this.txt23.TabIndex = 2;
            this.txt23.Text = "0";
            this.txt23.TextChanged += new System.EventHandler(this.calcTotalStartWorker);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(175, 81);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "مازاد بیمه نهاد:";
            // 
            // chkFisrtDate
            // 
            this.chkFisrtDate.AutoSize = true;
            this.chkFisrtDate.Location = new System.Drawing.Point(125, 432);
            this.chkFisrtDate.Name = "chkFisrtDate";
            this.chkFisrtDate.Size = new System.Drawing.Size(244, 17);
            this.chkFisrtDate.TabIndex = 16;
            this.chkFisrtDate.Text = "Z3 . این کارگاه تازه تاسیس می باشند و دارای دوره سابقه نیستند";
            this.chkFisrtDate.UseVisualStyleBackColor = true;
            this.chkFisrtDate.CheckedChanged += new System.EventHandler(this.chkFisrtDate_CheckedChanged);
            // 
            // chkLastDateSar
            // 
            this.chkLastDateSar.AutoSize = true;
            this.chkLastDateSar.Location = new System.Drawing.Point(126, 405);
            this.chkLastDateSar.Name = "chkLastDateSar";
            this.chkLastDateSar.Size = new System.Drawing.Size(243, 17);
            this.chkLastDateSar.TabIndex = 14;
            this.chkLastDateSar.Text = "Z4 . این کارگاه ها در هیچکدام از مشاغل خطرناک کار نمی کنند.";
            this.chkLastDateSar.UseVisualStyleBackColor = true;
            this.chkLastDateSar.CheckedChanged += new System.EventHandler(this.chkLastDateSar_CheckedChanged);
            // 
            // dtMazaya
            // 
            this.dtMazaya.AccessibleName = "تاریخ شروع مزایا";
            this.dtMazaya.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtMazaya.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtMazaya.Enabled = false;
            this.dtMazaya.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtMazaya.Location = new System.Drawing.Point(20, 432);
            this.dtMazaya.Name = "dtMazaya";
            this.Validator.SetRequired(this.dtMazaya, true);
            this.dtMazaya.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtMazaya.Size = new System.Drawing.Size(100, 22);
            this.dtMazaya.TabIndex = 17;
            this.dtMazaya.UsePersianFormat = true;
            // 
            // dtSayer
            // 
            this.dtSayer.AccessibleName = "تاریخ شروع سایر غرامت ها";
            this.dtSayer.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtSayer.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtSayer.Enabled = false;
            this.dtSayer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtSayer.Location = new System.Drawing.Point(20, 405);
            this.dtSayer.Name = "dtSayer";
            this.Validator.SetRequired(this.dtSayer, true);
            this.dtSayer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtSayer.Size = new System.Drawing.Size(100, 22);
            this.dtSayer.TabIndex = 15;
            this.dtSayer.UsePersianFormat = true;
            // 
            // txt22
            // 
            this.txt22.AcceptNegative = false;
            this.txt22.AccessibleName = "حق بیمه روابط عمومی";
            this.txt22.Format = "#,##0";
            this.txt22.HasDecimal = false;
            this.txt22.Location = new System.Drawing.Point(20, 375);
            this.txt22.MaxLength = 17;
            this.txt22.Name = "txt22";
            this.Validator.SetRequired(this.txt22, true);
            this.txt22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt22.Size = new System.Drawing.Size(150, 21);
            this.txt22.TabIndex = 13;
            this.txt22.Text = "0";
            // 
            // txt21
            // 
            this.txt21.AcceptNegative = false;
            this.txt21.AccessibleName = "حق بیمه کارفرمای روابط عمومی";
            this.txt21.Format = "#,##0";
            this.txt21.HasDecimal = false;
            this.txt21.Location = new System.Drawing.Point(20, 348);
            this.txt21.MaxLength = 17;
            this.txt21.Name = "txt21";
            this.Validator.SetRequired(this.txt21, true);
            this.txt21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt21.Size = new System.Drawing.Size(150, 21);
            this.txt21.TabIndex = 12;
            this.txt21.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(174, 378);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 13);
            this.label21.TabIndex = 28;
            this.label21.Text = "حق بیمه روابط عمومی (T+T1):";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(175, 216);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "حق بیمه کار فرما و کار فرمایان:";
            // 
            // txt20
            // 
            this.txt20.AcceptNegative = false;
            this.txt20.AccessibleName = "دوره سابقه شغلی روابط عمومی";
            this.txt20.Format = "#,##0";
            this.txt20.HasDecimal = false;
            this.txt20.Location = new System.Drawing.Point(20, 321);
            this.txt20.MaxLength = 17;
            this.txt20.Name = "txt20";
            this.Validator.SetRequired(this.txt20, true);
            this.txt20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt20.Size = new System.Drawing.Size(150, 21);
            this.txt20.TabIndex = 11;
            this.txt20.Text = "0";
            // 
            // txt19
            // 
            this.txt19.AcceptNegative = false;
            this.txt19.AccessibleName = "سابقه شغلی موثر روابط عمومی";
            this.txt19.Format = "#,##0";
            this.txt19.HasDecimal = false;
            this.txt19.Location = new System.Drawing.Point(20, 294);
            this.txt19.MaxLength = 17;
            this.txt19.Name = "txt19";
            this.Validator.SetRequired(this.txt19, true);
            this.txt19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt19.Size = new System.Drawing.Size(150, 21);
            this.txt19.TabIndex = 10;
            this.txt19.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(174, 324);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 13);
            this.label18.TabIndex = 28;
            this.label18.Text = "دوره سابقه شغلی(T):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(174, 270);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(228, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "مازاد مشمول بیمه تکمیلی (T+T1+T2):";
            // 
            // txt18
            // 
            this.txt18.AcceptNegative = false;
            this.txt18.AccessibleName = "حق بیمه روابط نهاد";
            this.txt18.Format = "#,##0";
            this.txt18.HasDecimal = false;
            this.txt18.Location = new System.Drawing.Point(20, 132);
            this.txt18.MaxLength = 17;
            this.txt18.Name = "txt18";
            this.Validator.SetRequired(this.txt18, true);
            this.txt18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt18.Size = new System.Drawing.Size(150, 21);
            this.txt18.TabIndex = 4;
            this.txt18.Text = "0";
            this.txt18.TextChanged += new System.EventHandler(this.calcTotalStartWorker);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(176, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "حق بیمه روابط نهاد:";
            // 
            // txt17
            // 
            this.txt17.AcceptNegative = false;
            this.txt17.AccessibleName = "حق بیمه روابط نهاد";
            this.txt17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt17.Format = "#,##0";
            this.txt17.HasDecimal = false;
            this.txt17.Location = new System.Drawing.Point(20, 105);
            this.txt17.MaxLength = 17;
            this.txt17.Name = "txt17";
            this.txt17.ReadOnly = true;
            this.Validator.SetRequired(this.txt17, true);
            this.txt17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt17.Size = new System.Drawing.Size(150, 21);
            this.txt17.TabIndex = 3;
            this.txt17.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(175, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "حق بیمه نهاد:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(174, 243);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(161, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "حقوق مبنای محاسبه بیمه (T):";
            // 
            // txt16
            // 
            this.txt16.AcceptNegative = false;
            this.txt16.AccessibleName = "نرخ بیمه نهاد";
            this.txt16.BackColor = System.Drawing.Color.White;
            this.txt16.Format = "#,##0";
            this.txt16.HasDecimal = false;
            this.txt16.Location = new System.Drawing.Point(20, 51);
            this.txt16.MaxLength = 17;
            this.txt16.Name = "txt16";
            this.txt16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt16.Size = new System.Drawing.Size(150, 21);
            this.txt16.TabIndex = 1;
            this.txt16.Text = "0";
            this.txt16.TextChanged += new System.EventHandler(this.calcTotalStartWorker);
            // 
            // txt15
            // 
            this.txt15.AcceptNegative = false;
            this.txt15.AccessibleName = "حقوق مبنای محاسبه بیمه";
            this.txt15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt15.Format = "#,##0";
            this.txt15.HasDecimal = false;
            this.txt15.Location = new System.Drawing.Point(20, 267);
            this.txt15.MaxLength = 17;
            this.txt15.Name = "txt15";
            this.txt15.ReadOnly = true;
            this.txt15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt15.Size = new System.Drawing.Size(150, 21);
            this.txt15.TabIndex = 9;
            this.txt15.Text = "0";
            // 
            // txt14
            // 
            this.txt14.AcceptNegative = false;
            this.txt14.AccessibleName = "حقوق مبنای محاسبه بیمه";
            this.txt14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt14.Format = "#,##0";
            this.txt14.HasDecimal = false;
            this.txt14.Location = new System.Drawing.Point(20, 240);
            this.txt14.MaxLength = 17;
            this.txt14.Name = "txt14";
            this.txt14.ReadOnly = true;
            this.txt14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt14.Size = new System.Drawing.Size(150, 21);
            this.txt14.TabIndex = 8;
            this.txt14.Text = "0";
            // 
            // txt13
            // 
            this.txt13.AcceptNegative = false;
            this.txt13.AccessibleName = "دوره سابقه شغلی";
            this.txt13.Format = "#,##0";
            this.txt13.HasDecimal = false;
            this.txt13.Location = new System.Drawing.Point(20, 213);
            this.txt13.MaxLength = 17;
            this.txt13.Name = "txt13";
            this.Validator.SetRequired(this.txt13, true);
            this.txt13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt13.Size = new System.Drawing.Size(150, 21);
            this.txt13.TabIndex = 7;
            this.txt13.Text = "0";
            this.txt13.TextChanged += new System.EventHandler(this.calcTotalStartWorker);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(174, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 13);
            this.label26.TabIndex = 25;
            this.label26.Text = "نرخ بیمه نهاد:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(173, 297);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 13);
            this.label14.TabIndex = 23;
            this.label14.Text = "تعداد نفرات مشمول بیمه:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(175, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "کد مجموعه بیمه:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(233, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "ماه:";
            // 
            // txtNerkh
            // 
            this.txtNerkh.AcceptNegative = false;
            this.txtNerkh.AccessibleName = "نام خانوادگی/ شرکت";
            this.txtNerkh.Format = "#,##0";
            this.txtNerkh.HasDecimal = false;
            this.txtNerkh.Location = new System.Drawing.Point(88, 24);
            this.txtNerkh.MaxLength = 3;
            this.txtNerkh.Name = "txtNerkh";
            this.Validator.SetRequired(this.txtNerkh, true);
            this.txtNerkh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNerkh.Size = new System.Drawing.Size(82, 21);
            this.txtNerkh.TabIndex = 0;
            this.txtNerkh.Text = "0";
            this.txtNerkh.TextChanged += new System.EventHandler(this.calcTotalStartWorker);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(174, 351);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "مزد ماه (+T1):";
            // 
            // txtAzayMP
            // 
            this.txtAzayMP.AccessibleName = "کد پرداخت کارگاه";
            this.txtAzayMP.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAzayMP.Location = new System.Drawing.Point(3, 17);
            this.txtAzayMP.Multiline = true;
            this.txtAzayMP.Name = "txtAzayMP";
            this.txtAzayMP.Size = new System.Drawing.Size(310, 36);
            this.txtAzayMP.TabIndex = 15;
            // 
            // txtCodeKoli
            // 
            this.txtCodeKoli.AccessibleName = "تعداد روز در ماه";
            this.txtCodeKoli.Location = new System.Drawing.Point(145, 78);
            this.txtCodeKoli.MaxLength = 255;
            this.txtCodeKoli.Name = "txtCodeKoli";
            this.Validator.SetRequired(this.txtCodeKoli, true);
            this.txtCodeKoli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeKoli.Size = new System.Drawing.Size(82, 21);
            this.txtCodeKoli.TabIndex = 3;
            this.txtCodeKoli.Text = "0";
            // 
            // cmbYear
            // 
            this.cmbYear.AccessibleName = "سال";
            this.cmbYear.DropDownHeight = 200;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.IntegralHeight = false;
            this.cmbYear.Location = new System.Drawing.Point(145, 51);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(82, 21);
            this.cmbYear.TabIndex = 1;
            // 
            // cmbMonth
            // 
            this.cmbMonth.AccessibleName = "ماه";
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cmbMonth.Location = new System.Drawing.Point(17, 51);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(82, 21);
            this.cmbMonth.TabIndex = 2;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(105, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "نفر:";
            // 
            // cmbBimeh
            // 
            this.cmbBimeh.AccessibleName = "نام بیمه";
            this.cmbBimeh.DropDownWidth = 250;
            this.cmbBimeh.FormattingEnabled = true;
            this.cmbBimeh.HighlightMatches = false;
            this.cmbBimeh.Location = new System.Drawing.Point(17, 24);
            this.cmbBimeh.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBimeh.Name = "cmbBimeh";
            this.Validator.SetRequired(this.cmbBimeh, true);
            this.cmbBimeh.Size = new System.Drawing.Size(210, 21);
            this.cmbBimeh.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(233, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "نام بیمه:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(233, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "تعداد روز کار:";
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.Validator_ValidatePro);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbBimeh);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbMonth);
            this.groupBox4.Controls.Add(this.cmbYear);
            this.groupBox4.Controls.Add(this.txtCodeKoli);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(316, 111);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "اطلاعات پرداخت کارگاه";
            // 
            // LKBHoquqYand
            // 
            this.LKBHoquqYand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.LKBHoquqYand.Controls.Add(this.lvList);
            this.LKBHoquqYand.Controls.Add(this.cmbNoeTakhfif);
            this.LKBHoquqYand.Controls.Add(this.label4);
            this.LKBHoquqYand.Location = new System.Drawing.Point(12, 129);
            this.LKBHoquqYand.Name = "LKBHoquqYand";
            this.LKBHoquqYand.Size = new System.Drawing.Size(316, 280);
            this.LKBHoquqYand.TabIndex = 1;
            this.LKBHoquqYand.TabStop = false;
            this.LKBHoquqYand.Text = "لیست پرسنل";
            // 
            // lvList
            // 
            this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvList.Location = new System.Drawing.Point(6, 55);
            this.lvList.Name = "lvList";
            this.lvList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lvList.Size = new System.Drawing.Size(304, 219);
            this.lvList.TabIndex = 29;
            // 
            // cmbNoeTakhfif
            // 
            this.cmbNoeTakhfif.AccessibleName = "نام حوزه";
            this.cmbNoeTakhfif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoeTakhfif.FormattingEnabled = true;
            this.cmbNoeTakhfif.Location = new System.Drawing.Point(63, 28);
            this.cmbNoeTakhfif.Name = "cmbNoeTakhfif";
            this.cmbNoeTakhfif.Size = new System.Drawing.Size(164, 21);
            this.cmbNoeTakhfif.TabIndex = 0;
            this.cmbNoeTakhfif.SelectedIndexChanged += new System.EventHandler(this.cmbNoeTakhfif_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(233, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "نام تخفیف:";
            // 
            // chkIsMazaya
            // 
            this.chkIsMazaya.AutoSize = true;
            this.chkIsMazaya.Location = new System.Drawing.Point(12, 480);
            this.chkIsMazaya.Name = "chkIsMazaya";
            this.chkIsMazaya.Size = new System.Drawing.Size(141, 17);
            this.chkIsMazaya.TabIndex = 11;
            this.chkIsMazaya.Text = "درج مازاد بیمه بیمه گر ";
            this.chkIsMazaya.UseVisualStyleBackColor = true;
            this.chkIsMazaya.CheckedChanged += new System.EventHandler(this.chkTanSazan_CheckedChanged);
            // 
            // LKBMazaya
            // 
            this.LKBMazaya.Controls.Add(this.txtAzayMP);
            this.LKBMazaya.Location = new System.Drawing.Point(12, 414);
            this.LKBMazaya.Name = "LKBMazaya";
            this.LKBMazaya.Size = new System.Drawing.Size(316, 56);
            this.LKBMazaya.TabIndex = 2;
            this.LKBMazaya.TabStop = false;
            this.LKBMazaya.Text = "مازاد بیمه در حمل و نقل";
            // 
            // BimehDetailGroupForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.LKBMazaya);
            this.Controls.Add(this.LKBHoquqYand);
            this.Controls.Add(this.chkIsMazaya);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BimehDetailGroupForm";
            this.Text = "اطلاعات بیمه خاص کارگاهی";
            this.Load += new System.EventHandler(this.Bimeh_DetailGroupForm_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.LKBHoquqYand.ResumeLayout(false);
            this.LKBHoquqYand.PerformLayout();
            this.LKBMazaya.ResumeLayout(false);
            this.LKBMazaya.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private ValidatorExtender Validator;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.TextBox txtCodeKoli;
        private EasyCompletionComboBox cmbBimeh;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox LKBHoquqYand;
        private System.Windows.Forms.ComboBox cmbNoeTakhfif;
        private System.Windows.Forms.Label label4;
        private EasyListCheckedBox lvList;
        private NumericTextBox txtNerkh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAzayMP;
        private System.Windows.Forms.Label label26;
        private NumericTextBox txt13;
        private NumericTextBox txt14;
        private NumericTextBox txt15;
        private System.Windows.Forms.Label label14;
        private NumericTextBox txt16;
        private System.Windows.Forms.Label label16;
        private NumericTextBox txt17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private NumericTextBox txt18;
        private System.Windows.Forms.Label label19;
        private NumericTextBox txt20;
        private NumericTextBox txt19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private NumericTextBox txt22;
        private NumericTextBox txt21;
        private System.Windows.Forms.Label label24;
        private NumericTextBox txt24;
        private System.Windows.Forms.Label label23;
        private NumericTextBox txt23;
        private System.Windows.Forms.Label label12;
        private NumericTextBox txt25;
        private ValdaLor.EasyDateTime dtSayer;
        private ValdaLor.EasyDateTime dtMazaya;
        private System.Windows.Forms.CheckBox chkFisrtDate;
        private System.Windows.Forms.CheckBox chkLastDateSar;
        private System.Windows.Forms.GroupBox LKBMazaya;
        private System.Windows.Forms.CheckBox chkIsMazaya;
    }
}
