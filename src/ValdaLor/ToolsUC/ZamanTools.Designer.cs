namespace ValdaLor.ToolsUC
{
    partial class ZamanTools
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clockGroupBox = new System.Windows.Forms.GroupBox();
            this.timeLabel = new System.Windows.Forms.Label();
            this.qamariDateLabel = new System.Windows.Forms.Label();
            this.longDateLabel = new System.Windows.Forms.Label();
            this.shamsiDateLabel = new System.Windows.Forms.Label();
            this.analogClock = new ValdaLor.AnalogClock.Clock();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.clockGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // clockGroupBox
            // 
            this.clockGroupBox.Controls.Add(this.timeLabel);
            this.clockGroupBox.Controls.Add(this.qamariDateLabel);
            this.clockGroupBox.Controls.Add(this.longDateLabel);
            this.clockGroupBox.Controls.Add(this.shamsiDateLabel);
            this.clockGroupBox.Controls.Add(this.analogClock);
            this.clockGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clockGroupBox.Location = new System.Drawing.Point(0, 0);
            this.clockGroupBox.Name = "WZyd7RZYxx";
            this.clockGroupBox.Size = new System.Drawing.Size(447, 210);
            this.clockGroupBox.TabIndex = 16;
            this.clockGroupBox.TabStop = false;
            // 
            // timeLabel
            // 
            this.timeLabel.Location = new System.Drawing.Point(18, 149);
            this.timeLabel.Name = "nPBdlNOXHO";
            this.timeLabel.Size = new System.Drawing.Size(220, 30);
            this.timeLabel.TabIndex = 19;
            this.timeLabel.Text = "label4";
            this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // qamariDateLabel
            // 
            this.qamariDateLabel.Location = new System.Drawing.Point(18, 108);
            this.qamariDateLabel.Name = "BtAdCN4FWv";
            this.qamariDateLabel.Size = new System.Drawing.Size(220, 30);
            this.qamariDateLabel.TabIndex = 20;
            this.qamariDateLabel.Text = "label3";
            this.qamariDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // longDateLabel
            // 
            this.longDateLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.longDateLabel.Location = new System.Drawing.Point(18, 67);
            this.longDateLabel.Name = "ggAdg8XPLs";
            this.longDateLabel.Size = new System.Drawing.Size(220, 30);
            this.longDateLabel.TabIndex = 21;
            this.longDateLabel.Text = "label2";
            this.longDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // shamsiDateLabel
            // 
            this.shamsiDateLabel.Location = new System.Drawing.Point(18, 26);
            this.shamsiDateLabel.Name = "oTJd9aj3Ly";
            this.shamsiDateLabel.Size = new System.Drawing.Size(220, 30);
            this.shamsiDateLabel.TabIndex = 22;
            this.shamsiDateLabel.Text = "label1";
            this.shamsiDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // analogClock
            // 
            this.analogClock.AccessibleDescription = "";
            this.analogClock.AccessibleName = "";
            this.analogClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.analogClock.BackColor = System.Drawing.Color.White;
            this.analogClock.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("symbol12h", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol3h", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol6h", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol0h", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol11h", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol10h", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol9h", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol8h", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol7h", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol5h", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol4h", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("symbol2h", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.analogClock.BorderStyle = ValdaLor.AnalogClock.BorderStyles.FixedSingle;
            this.analogClock.CenterPoint.Color = System.Drawing.Color.White;
            this.analogClock.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F);
            this.analogClock.CenterPoint.RelativeRadius = 0.03F;
            this.analogClock.CenterPoint.Tag = null;
            this.analogClock.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F);
            this.analogClock.HourHand.RelativeRadius = 0.6F;
            this.analogClock.HourHand.Tag = null;
            this.analogClock.HourHand.Width = 4F;
            this.analogClock.Location = new System.Drawing.Point(295, 34);
            this.analogClock.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F);
            this.analogClock.MinuteHand.RelativeRadius = 0.8F;
            this.analogClock.MinuteHand.Tag = null;
            this.analogClock.MinuteHand.Width = 3F;
            this.analogClock.Name = "symbol12h";
            this.analogClock.SecondHand.Color = System.Drawing.Color.Red;
            this.analogClock.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F);
            this.analogClock.SecondHand.RelativeRadius = 0.9F;
            this.analogClock.SecondHand.Tag = null;
            this.analogClock.SecondHand.Width = 2F;
            this.analogClock.Size = new System.Drawing.Size(130, 130);
            this.analogClock.SmallMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("25", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("26", 84F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("27", 78F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("28", 72F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("29", 66F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("30", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("31", 54F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("32", 48F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("33", 42F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("34", 36F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("35", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("36", 24F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("37", 18F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("38", 12F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("39", 6F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("40", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("41", 354F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("42", 348F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("43", 342F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("44", 336F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("45", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("46", 324F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("47", 318F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("48", 312F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("49", 306F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("50", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("51", 294F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("0", 288F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("1", 282F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("2", 276F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("3", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("4", 264F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("5", 258F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("6", 252F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("7", 246F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("8", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("9", 234F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("10", 228F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("11", 222F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("12", 216F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("13", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("14", 204F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("15", 198F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("16", 192F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("17", 186F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("18", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("19", 174F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("20", 168F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("21", 162F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("22", 156F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("23", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("24", 144F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("not", 138F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("nog", 132F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("noh", 126F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("onl", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("onj", 114F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("onh", 108F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("oni", 102F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("od", 96F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Pie, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Full, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.analogClock.Symbols = new ValdaLor.AnalogClock.Symbol[] {
        new ValdaLor.AnalogClock.Symbol("symbol12h", 90F, "۱۲", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol3h", 60F, "۱۱", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol6h", 30F, "۱۰", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol0h", 0F, "۹", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol11h", 330F, "۸", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol10h", 300F, "۷", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol9h", 270F, "۶", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol8h", 240F, "۵", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol7h", 210F, "۴", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol5h", 180F, "۳", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol4h", 150F, "۲", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("symbol2h", 120F, "۱", new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.Pie, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null)};
            this.analogClock.TabIndex = 18;
            this.analogClock.TabStop = false;
            this.analogClock.Tag = "";
            // 
            // clockTimer
            // 
            this.clockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // ZamanTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.clockGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ZamanTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(447, 210);
            this.clockGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox clockGroupBox;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.Label qamariDateLabel;
        private System.Windows.Forms.Label longDateLabel;
        private System.Windows.Forms.Label shamsiDateLabel;
        private AnalogClock.Clock analogClock;
        private System.Windows.Forms.Timer clockTimer;
    }
}
