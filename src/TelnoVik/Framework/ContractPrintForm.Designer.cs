namespace TelnoVik.Framework
{
    partial class ContractPrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("{#عنوان_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("{#نام_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("{#کد_ملی_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("{#شماره_شروع_قرارداد_ü#}");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("{#شماره_قرارداد_ü#}");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("{#تاریخ_ü#}");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("{#تاریخ_انقضاء_قرارداد_ü#}");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("{#تاریخ_فاکتور_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("{#تاریخ_فاکتور_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("{#محل_صدور_فاکتور_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("{#محل_صدور_فاکتور_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("{#آدرس_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("{#نام_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("{#تلفن_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("{#آدرس_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("{#نوع_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("{#روز_ü#}");
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("{#نام_شرکت_فروشنده_ü#}");
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("{#کد_پستی_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("{#تلفن_ثابت_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("{#تلفن_همراه_ü#}");
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("{#کد_ملی_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("{#کد_شعبه_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("{#کد_اقتصادی_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("{#کد_پستی_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("{#مبلغ_فاکتور_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("{#تخفیف_فاکتور_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("{#جمع_کل_فاکتور_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("{#تعداد_اقساط_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem("{#مبلغ_کل_اقساط_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem("{#بازه_زمانی_قسط_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem("{#تاریخ_پایان_قرارداد_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem("{#مبلغ_فاکتور_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem("{#تخفیف_فاکتور_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem("{#جمع_کل_فاکتور_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem("{#تعداد_اقساط_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem("{#مبلغ_کل_اقساط_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem("{#بازه_زمانی_قسط_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem("{#تاریخ_پایان_قرارداد_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem("{#قیمت_تجهیزات_ü#}");
            System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("{#امضاء_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("{#امضاء_مشتری_ü#}");
            System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("{#مهر_شرکت_ü#}");
            System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("{#عنوان_فاکتور_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem("{#تخفیف_فاکتور_آغازین_ü#}");
            System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem("{#عنوان_فاکتور_انقضاء_ü#}");
            System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem("{#تخفیف_فاکتور_انقضاء_ü#}");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractPrintForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Font = new System.Windows.Forms.ToolStripComboBox();
            this.ExportToPdf = new System.Windows.Forms.ToolStripButton();
            this.ViewButton = new System.Windows.Forms.ToolStripButton();
            this.PageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.ReviewButton = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TextInput = new System.Windows.Forms.TextBox();
            this.toolStrip3 = new System.Windows.Forms.StatusStrip();
            this.SelInput = new System.Windows.Forms.ToolStripButton();
            this.DeSelInput = new System.Windows.Forms.ToolStripButton();
            this.SaveInput = new System.Windows.Forms.ToolStripButton();
            this.Expand = new System.Windows.Forms.Panel();
            this.listViewEx2 = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.listViewEx1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ApplyButtonControl = new System.Windows.Forms.Button();
            this.OldWebBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.Expand.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("A Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripButton,
            this.ViewButton,
            this.PageSetupButton,
            this.ToolStripSeparator1,
            this.Font,
            this.ReviewButton,
            this.ExportToPdf});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1079, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // PrintToolStripButton
            // 
            this.PrintToolStripButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintToolStripButton.Name = "PrintToolStripButton";
            this.PrintToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.PrintToolStripButton.Text = "چاپ   ";
            this.PrintToolStripButton.ToolTipText = "Ctrl+P";
            this.PrintToolStripButton.Click += new System.EventHandler(this.PrintToolbarClick);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Font
            // 
            this.Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Font.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Font.Font = new System.Drawing.Font("A Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Font.Items.AddRange(new object[] {
            "صفحه مورد نظر",
            "کل صفحات"});
            this.Font.Name = "Font";
            this.Font.Size = new System.Drawing.Size(90, 25);
            this.Font.SelectedIndexChanged += new System.EventHandler(this.FontSelectedIndexChanged);
            // 
            // ExportToPdf
            // 
            this.ExportToPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.ExportToPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportToPdf.Name = "ExportToPdf";
            this.ExportToPdf.Size = new System.Drawing.Size(92, 22);
            this.ExportToPdf.Text = "خروجی Pdf";
            this.ExportToPdf.ToolTipText = "خروجی Pdf";
            this.ExportToPdf.Click += new System.EventHandler(this.ExportToPdf_Click);
            // 
            // ViewButton
            // 
            this.ViewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.ViewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ViewButton.Name = "ViewButton";
            this.ViewButton.Size = new System.Drawing.Size(87, 22);
            this.ViewButton.Text = "پیش نمایش   ";
            this.ViewButton.ToolTipText = "Ctrl+Q";
            this.ViewButton.Click += new System.EventHandler(this.ViewToolbarClick);
            // 
            // PageSetupButton
            // 
            this.PageSetupButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.PageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageSetupButton.Name = "PageSetupButton";
            this.PageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.PageSetupButton.Text = "تنظیمات صفحه   ";
            this.PageSetupButton.Click += new System.EventHandler(this.PageSetupToolbarClick);
            // 
            // ReviewButton
            // 
            this.ReviewButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.ReviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReviewButton.Name = "ReviewButton";
            this.ReviewButton.Size = new System.Drawing.Size(60, 22);
            this.ReviewButton.Text = "نمایش";
            this.ReviewButton.ToolTipText = "نمایش";
            this.ReviewButton.Click += new System.EventHandler(this.ApplyButtonControlClick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel Worksheet|*.xlsx";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip3);
            this.splitContainer1.Panel1.Controls.Add(this.Expand);
            this.splitContainer1.Panel1.Controls.Add(this.ApplyButtonControl);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.OldWebBrowser);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1079, 407);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.TextInput);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 204);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 181);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "متن قرارداد";
            // 
            // TextInput
            // 
            this.TextInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextInput.Location = new System.Drawing.Point(3, 17);
            this.TextInput.Multiline = true;
            this.TextInput.Name = "TextInput";
            this.TextInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextInput.Size = new System.Drawing.Size(394, 161);
            this.TextInput.TabIndex = 0;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelInput,
            this.DeSelInput,
            this.SaveInput});
            this.toolStrip3.Location = new System.Drawing.Point(0, 385);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.ShowItemToolTips = true;
            this.toolStrip3.Size = new System.Drawing.Size(400, 22);
            this.toolStrip3.TabIndex = 19;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // SelInput
            // 
            this.SelInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelInput.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.SelInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelInput.Name = "SelInput";
            this.SelInput.Size = new System.Drawing.Size(23, 20);
            this.SelInput.ToolTipText = "تعیین پیش فرض";
            this.SelInput.Click += new System.EventHandler(this.TimeDidNum_Click);
            // 
            // DeSelInput
            // 
            this.DeSelInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeSelInput.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.DeSelInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeSelInput.Name = "DeSelInput";
            this.DeSelInput.Size = new System.Drawing.Size(23, 20);
            this.DeSelInput.ToolTipText = "حذف مقدار پیش فرض";
            this.DeSelInput.Click += new System.EventHandler(this.DeSelInput_Click);
            // 
            // SaveInput
            // 
            this.SaveInput.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SaveInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveInput.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.SaveInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveInput.Name = "SaveInput";
            this.SaveInput.Size = new System.Drawing.Size(23, 20);
            this.SaveInput.ToolTipText = "ذخیره تغییرات";
            this.SaveInput.Click += new System.EventHandler(this.SaveInput_Click);
            // 
            // Expand
            // 
            this.Expand.Controls.Add(this.listViewEx2);
            this.Expand.Controls.Add(this.listViewEx1);
            this.Expand.Dock = System.Windows.Forms.DockStyle.Top;
            this.Expand.Location = new System.Drawing.Point(0, 60);
            this.Expand.Name = "Expand";
            this.Expand.Size = new System.Drawing.Size(400, 144);
            this.Expand.TabIndex = 33;
            // 
            // listViewEx2
            // 
            this.listViewEx2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.listViewEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx2.FullRowSelect = true;
            this.listViewEx2.GridLines = true;
            this.listViewEx2.HideSelection = false;
            this.listViewEx2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10});
            this.listViewEx2.Location = new System.Drawing.Point(0, 0);
            this.listViewEx2.MultiSelect = false;
            this.listViewEx2.Name = "listViewEx2";
            this.listViewEx2.RightToLeftLayout = true;
            this.listViewEx2.Size = new System.Drawing.Size(200, 144);
            this.listViewEx2.TabIndex = 33;
            this.listViewEx2.UseCompatibleStateImageBehavior = false;
            this.listViewEx2.View = System.Windows.Forms.View.Details;
            this.listViewEx2.DoubleClick += new System.EventHandler(this.listViewEx2_DoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "لیست کدها";
            this.columnHeader6.Width = 130;
            // 
            // listViewEx1
            // 
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HideSelection = false;
            this.listViewEx1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28,
            listViewItem29,
            listViewItem30,
            listViewItem31,
            listViewItem32,
            listViewItem33,
            listViewItem34,
            listViewItem35,
            listViewItem36,
            listViewItem37,
            listViewItem38,
            listViewItem39,
            listViewItem40,
            listViewItem41,
            listViewItem42,
            listViewItem43,
            listViewItem44,
            listViewItem45,
            listViewItem46,
            listViewItem47});
            this.listViewEx1.Location = new System.Drawing.Point(200, 0);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.RightToLeftLayout = true;
            this.listViewEx1.Size = new System.Drawing.Size(200, 144);
            this.listViewEx1.TabIndex = 32;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.DoubleClick += new System.EventHandler(this.listViewEx1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "لیست کدها";
            this.columnHeader1.Width = 130;
            // 
            // ApplyButtonControl
            // 
            this.ApplyButtonControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ApplyButtonControl.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.ApplyButtonControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ApplyButtonControl.Location = new System.Drawing.Point(0, 0);
            this.ApplyButtonControl.Name = "ApplyButtonControl";
            this.ApplyButtonControl.Size = new System.Drawing.Size(400, 60);
            this.ApplyButtonControl.TabIndex = 23;
            this.ApplyButtonControl.Text = "نمایش";
            this.ApplyButtonControl.UseVisualStyleBackColor = true;
            this.ApplyButtonControl.Click += new System.EventHandler(this.ApplyButtonControlClick);
            // 
            // OldWebBrowser
            // 
            this.OldWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OldWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.OldWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.OldWebBrowser.Name = "OldWebBrowser";
            this.OldWebBrowser.Size = new System.Drawing.Size(675, 407);
            this.OldWebBrowser.TabIndex = 0;
            // 
            // ContractPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 432);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ContractPrintForm";
            this.Text = "پیش نویس قرارداد";
            this.Load += new System.EventHandler(this.Printing_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.Expand.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton PrintToolStripButton;
        private System.Windows.Forms.ToolStripButton ViewButton;
        private System.Windows.Forms.ToolStripButton PageSetupButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox Font;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton ExportToPdf;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button ApplyButtonControl;
        private System.Windows.Forms.StatusStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton SaveInput;
        private System.Windows.Forms.WebBrowser OldWebBrowser;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TextInput;
        private System.Windows.Forms.Panel Expand;
        private System.Windows.Forms.ListView listViewEx2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ListView listViewEx1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ToolStripButton ReviewButton;
        private System.Windows.Forms.ToolStripButton SelInput;
        private System.Windows.Forms.ToolStripButton DeSelInput;
    }
}
