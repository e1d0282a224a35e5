/*
 * Lets the user choose the main window's font, its background (a plain color, a custom image file
 * or a built-in image) and its toolbar image sizes, and previews each choice before it is stored.
 * Init must run after construction: it loads the parent's current values into the controls and
 * refreshes back1a.jpg as a working copy of the saved back1.jpg. Changing the background or layout
 * list rebuilds the picBg preview through onAlterInfo, and the font list restyles lblDate.
 * btnClose_Click writes every value to Utils.DisplayData and the settings rows, tells the main
 * window to apply the font and toolbar sizes, and writes the chosen image into back1.jpg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher;
using Launcher2;
using PersianDateUtils;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// ユーザーコントロール：外観設定
    /// </summary>
    public class ThemeSettings : UserControl
    {
        /// <summary>
        /// 表示情報クラスを取得・設定
        /// </summary>
        private DisplayInfo Info;
        /// <summary>
        /// 親ウィンドウを取得・設定
        /// </summary>
        private MainSettingsForm Parent;

        private IContainer components;
        private GroupBox grpBackground;
        private PictureBox picBg;
        /// <summary>
        /// True only while picBg holds an image this control loaded from disk and must dispose
        /// itself; built-in images come from the shared DisplayInfo.Backgrounds list and are not
        /// disposed here.
        /// </summary>
        private bool bgImageFromFile;
        private ComboBox cboBgModel;
        private Label lblBgModel;
        private Button btnBgColor;
        private Button btnSelImg;
        private ComboBox cboBgLayout;
        private Label lblBgLayout;
        private Label lblBgColor;
        private GroupBox grpFont;
        private Label lblSoftwareFont;
        private Label lblDate;
        private ComboBox cboSoftwareFont;
        private OpenFileDialog openFileDialog;
        private ColorDialog clrDlg;
        private Label lblFontPreview;
        private Button btnClose;
        private GroupBox grpToolbar;
        private Label lblToolbarImageSize;
        private ComboBox cboToolbarImageSize;
        private Label lblMainToolbarImageSize;
        private ComboBox cboMainToolbarImageSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThemeSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コントロール初期化
        /// </summary>
        public void Init(MainSettingsForm parent)
        {
            this.Parent = parent;
            this.Info = this.Parent.Info;

            // lblDate doubles as the font preview, so it is given sample text: today's date in
            // both calendars.
            this.lblDate.Text = "Today is" + PersianDateHelper.FormatPersianDateNumeric(DateTime.Today) + " " + PersianDateHelper.FormatGregorianDate(DateTime.Today);

            // When this changes the index it raises SelectedIndexChanged, which is wired to
            // cboSoftwareFont_Click, so the preview font is applied at once.
            this.cboSoftwareFont.SelectedIndex = Utils.DisplayData.SoftwareFontIndex;

            this.resetBackground();
            try
            {
                // Refreshes the working copy back1a.jpg from the saved image so the custom-image
                // preview starts from what is stored; a failed copy is ignored.
                File.Copy(SoftwareSetup.AppDirectory + "\\data\\back1.jpg", SoftwareSetup.AppDirectory + "\\data\\back1a.jpg", true);
            }
            catch
            {
            }
            this.btnBgColor.BackColor = this.picBg.BackColor = this.Info.BackgroundColor;
            // The layout is set before the model, and its change handler is attached only
            // afterwards, so this assignment builds no preview and the preview built by the next
            // line uses the saved layout.
            this.cboBgLayout.SelectedIndex = this.Info.BackgroundLayoutIndex;
            this.cboBgModel.SelectedIndex = this.Info.BackgroundIndex;
            this.cboBgLayout.SelectedIndexChanged += new EventHandler(this.cboBgLayout_SelectedIndexChanged);
            // Sizes are stored 1-based while the lists are 0-based: a stored 2 selects index 1,
            // Large.
            this.cboToolbarImageSize.SelectedIndex = this.Info.ToolbarImageSize - 1;
            this.cboMainToolbarImageSize.SelectedIndex = this.Info.MainToolbarImageSize - 1;
        }

        /// <summary>
        /// 背景画像リソースが有るのであれば開放
        /// </summary>
        private void resetBackground()
        {
            // Called on Init and again before back1.jpg is overwritten on close; the main window
            // is left with no background image afterwards.
            if (Bootstrapper.MainWindow.BackgroundImage != null)
            {
                Bootstrapper.MainWindow.BackgroundImage.Dispose();
                Bootstrapper.MainWindow.BackgroundImage = null;
            }
        }

        /// <summary>
        /// コントロールのプレビュー表示状態を更新
        /// </summary>
        private void onAlterInfo()
        {
            // No entry is selected yet, so there is nothing to preview.
            if (this.cboBgModel.SelectedIndex == -1)
            {
                return;
            }

            this.btnSelImg.Enabled = false;
            this.cboBgLayout.Enabled = true;

            // Only an image loaded from file is disposed; disposing a shared built-in image would
            // break its later reuse.
            if (this.bgImageFromFile && this.picBg.BackgroundImage != null)
            {
                this.picBg.BackgroundImage.Dispose();
                this.picBg.BackgroundImage = null;
            }
            this.bgImageFromFile = false;

            // Index 0 is color only: the preview shows just picBg.BackColor.
            if (this.cboBgModel.SelectedIndex == 0)
            {
                this.picBg.BackgroundImage = null;
                return;
            }
            if (this.cboBgModel.SelectedIndex == 1)
            {
                this.btnSelImg.Enabled = true;
                this.bgImageFromFile = true;
                // Image.FromFile keeps the file open until the image is disposed, so the disposal
                // above releases it before a reload or overwrite. The layout list order None,
                // Tile, Center, Stretch, Zoom matches ImageLayout values 0 to 4.
                this.picBg.BackgroundImage = Image.FromFile(SoftwareSetup.AppDirectory + "\\data\\back1a.jpg");
                this.picBg.BackgroundImageLayout = (ImageLayout)this.cboBgLayout.SelectedIndex;
                return;
            }

            // Built-in entries start at list index 2, so Background 3 at index 4 maps to
            // Backgrounds[2]. Setting the layout to Tile can raise SelectedIndexChanged and
            // re-enter this method, which reaches this branch again with the index already 1 and
            // stops.
            this.picBg.BackgroundImage = (Image)DisplayInfo.Backgrounds[this.cboBgModel.SelectedIndex - 2];
            this.picBg.BackgroundImageLayout = ImageLayout.Tile;
            this.cboBgLayout.SelectedIndex = 1;
            this.cboBgLayout.Enabled = false;
        }

        /// <summary>
        /// 「背景画像」コンボボックスを選択・変更時の処理
        /// </summary>
        private void cboBgModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.onAlterInfo();
        }

        /// <summary>
        /// 「背景色」ボタンクリック時の処理（色変更）
        /// </summary>
        private void btnBgColor_Click(object sender, EventArgs e)
        {
            if (this.clrDlg.ShowDialog() == DialogResult.OK)
            {
                // The button's BackColor is the value btnClose_Click later saves.
                this.btnBgColor.BackColor = this.clrDlg.Color;
                this.picBg.BackColor = this.clrDlg.Color;
            }
        }

        /// <summary>
        /// 「カスタム画像の選択」ボタンクリック時の処理
        /// </summary>
        private void btnSelImg_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The button is enabled only for the custom-image entry, so this image is
                // file-backed; disposing it releases its file before the copies below.
                if (this.picBg.BackgroundImage != null)
                {
                    this.picBg.BackgroundImage.Dispose();
                    this.picBg.BackgroundImage = null;
                }

                try
                {
                    // The chosen file becomes the saved back1.jpg and the preview, and is then
                    // mirrored into the working copy back1a.jpg.
                    File.Copy(this.openFileDialog.FileName, SoftwareSetup.AppDirectory + "\\data\\back1.jpg", true);
                    this.picBg.BackgroundImage = Image.FromFile(SoftwareSetup.AppDirectory + "\\data\\back1.jpg");
                    File.Copy(SoftwareSetup.AppDirectory + "\\data\\back1.jpg", SoftwareSetup.AppDirectory + "\\data\\back1a.jpg", true);
                }
                catch
                {
                    // If any step above fails, the file goes only into back1a.jpg, which
                    // btnClose_Click later copies to back1.jpg.
                    try
                    {
                        File.Copy(this.openFileDialog.FileName, SoftwareSetup.AppDirectory + "\\data\\back1a.jpg", true);
                        this.picBg.BackgroundImage = Image.FromFile(SoftwareSetup.AppDirectory + "\\data\\back1a.jpg");
                    }
                    catch
                    {
                        MessageBoxFa.Show("Failed", "Wallpaper setting", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Attached in Init rather than in InitializeComponent; for a custom image it reloads
        /// back1a.jpg and shows it in the new layout.
        /// </summary>
        private void cboBgLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.onAlterInfo();
        }

        /// <summary>
        /// ソフトウェアのフォントを読み込む
        /// </summary>
        private void cboSoftwareFont_Click(object sender, EventArgs e)
        {
            // Runs on both Click and SelectedIndexChanged; shows the chosen font on lblDate
            // without saving it.
            this.lblDate.Font = Utils.GetSoftwareFont(this.cboSoftwareFont.SelectedIndex);
        }

        /// <summary>
        /// 「閉じる」ボタンクリック時の処理（設定保存処理）
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The font index is written to the database (the settings row Read takes it from, id
            // 13) and to the in-memory data so the main window can apply it at once.
            Utils.DisplayData.SoftwareFontIndex = this.cboSoftwareFont.SelectedIndex;
            Utils.DisplayData.SoftwareFont = Utils.GetSoftwareFont(this.cboSoftwareFont.SelectedIndex);
            PaperSettings.WriteRow(13, this.cboSoftwareFont.SelectedIndex.ToString());

            Utils.DisplayData.BackgroundIndex = this.cboBgModel.SelectedIndex;
            Utils.DisplayData.BackgroundColor = this.btnBgColor.BackColor;
            Utils.DisplayData.BackgroundLayoutIndex = this.cboBgLayout.SelectedIndex;

            // The values are joined in the order BackgroundIndex, R, G, B, layout index, e.g.
            // "3#0#50#100#1", the form Read parses from the background settings row (id 11).
            string commandText = this.cboBgModel.SelectedIndex.ToString() + "#" + this.btnBgColor.BackColor.R.ToString() + "#" + this.btnBgColor.BackColor.G.ToString() + "#" + this.btnBgColor.BackColor.B.ToString() + "#" + this.cboBgLayout.SelectedIndex.ToString();
            PaperSettings.WriteRow(11, commandText);

            // List index 0 or 1 is stored as size 1 or 2, both in DisplayData and as text in
            // ShowValues, before SaveValues persists them.
            int toolbarSize = this.cboToolbarImageSize.SelectedIndex + 1;
            Utils.DisplayData.ToolbarImageSize = toolbarSize;
            Utils.DisplayData.ShowValues[77] = toolbarSize.ToString();
            int mainToolbarSize = this.cboMainToolbarImageSize.SelectedIndex + 1;
            Utils.DisplayData.MainToolbarImageSize = mainToolbarSize;
            Utils.DisplayData.ShowValues[78] = mainToolbarSize.ToString();
            Utils.DisplayData.SaveValues();

            Bootstrapper.MainWindow.SetSoftwareFont();
            Bootstrapper.MainWindow.SetToolbarImageSize();

            // Index 1 promotes the working copy back1a.jpg to back1.jpg, a built-in index writes
            // that image to back1.jpg, and color only leaves the file as it is; failures are
            // ignored.
            this.resetBackground();
            try
            {
                if (this.cboBgModel.SelectedIndex > 0)
                {
                    if (this.cboBgModel.SelectedIndex == 1)
                    {
                        File.Copy(SoftwareSetup.AppDirectory + "\\data\\back1a.jpg", SoftwareSetup.AppDirectory + "\\data\\back1.jpg", true);
                    }
                    else if (this.cboBgModel.SelectedIndex > 1)
                    {
                        ((Image)DisplayInfo.Backgrounds[this.cboBgModel.SelectedIndex - 2]).Save(SoftwareSetup.AppDirectory + "\\data\\back1.jpg");
                    }
                }
            }
            catch
            {
            }
            // The settings above are saved, but the user is asked to restart the program.
            MessageBoxFa.Show("Please restart the program", "Theme Settings", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of cboBgModel's items is what onAlterInfo and btnClose_Click rely on: color
        /// only at 0, custom image at 1, built-ins from 2. Defaults set here, such as btnBgColor's
        /// color, are overwritten by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBackground = new GroupBox();
            this.picBg = new PictureBox();
            this.cboBgModel = new ComboBox();
            this.lblBgModel = new Label();
            this.btnBgColor = new Button();
            this.btnSelImg = new Button();
            this.cboBgLayout = new ComboBox();
            this.lblBgLayout = new Label();
            this.lblBgColor = new Label();
            this.grpFont = new GroupBox();
            this.lblFontPreview = new Label();
            this.lblSoftwareFont = new Label();
            this.lblDate = new Label();
            this.cboSoftwareFont = new ComboBox();
            this.openFileDialog = new OpenFileDialog();
            this.clrDlg = new ColorDialog();
            this.btnClose = new Button();
            this.grpToolbar = new GroupBox();
            this.lblMainToolbarImageSize = new Label();
            this.cboMainToolbarImageSize = new ComboBox();
            this.lblToolbarImageSize = new Label();
            this.cboToolbarImageSize = new ComboBox();
            this.grpBackground.SuspendLayout();
            ((ISupportInitialize)this.picBg).BeginInit();
            this.grpFont.SuspendLayout();
            this.grpToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBackground
            // 
            this.grpBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpBackground.Controls.Add(this.picBg);
            this.grpBackground.Controls.Add(this.cboBgModel);
            this.grpBackground.Controls.Add(this.lblBgModel);
            this.grpBackground.Controls.Add(this.btnBgColor);
            this.grpBackground.Controls.Add(this.btnSelImg);
            this.grpBackground.Controls.Add(this.cboBgLayout);
            this.grpBackground.Controls.Add(this.lblBgLayout);
            this.grpBackground.Controls.Add(this.lblBgColor);
            this.grpBackground.Location = new Point(3, 161);
            this.grpBackground.Name = "grpBackground";
            this.grpBackground.Size = new Size(883, 293);
            this.grpBackground.TabIndex = 16;
            this.grpBackground.TabStop = false;
            this.grpBackground.Text = "Background";
            // 
            // picBg
            // 
            this.picBg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picBg.BorderStyle = BorderStyle.FixedSingle;
            this.picBg.Cursor = Cursors.Hand;
            this.picBg.Location = new Point(16, 31);
            this.picBg.Name = "picBg";
            this.picBg.Size = new Size(499, 246);
            this.picBg.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBg.TabIndex = 13;
            this.picBg.TabStop = false;
            // 
            // cboBgModel
            // 
            this.cboBgModel.AccessibleName = "Background";
            this.cboBgModel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboBgModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBgModel.FormattingEnabled = true;
            this.cboBgModel.Items.AddRange(new object[] {
                "Color only",
                "Custom image",
                "Background 1",
                "Background 2",
                "Background 3",
                "Background 4",
                "Background 5",
                "Background 6",
                "Background 7",
                "Background 8",
                "Background 9",
                "Background 10",
                "Background 11",
                "Background 12",
                "Background 13",
                "Background 14"});
            this.cboBgModel.Location = new Point(593, 31);
            this.cboBgModel.Name = "cboBgModel";
            this.cboBgModel.Size = new Size(160, 21);
            this.cboBgModel.TabIndex = 11;
            this.cboBgModel.SelectedIndexChanged += new EventHandler(this.cboBgModel_SelectedIndexChanged);
            // 
            // lblBgModel
            // 
            this.lblBgModel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBgModel.AutoSize = true;
            this.lblBgModel.Location = new Point(759, 34);
            this.lblBgModel.Name = "lblBgModel";
            this.lblBgModel.Size = new Size(68, 13);
            this.lblBgModel.TabIndex = 12;
            this.lblBgModel.Text = "Background:";
            // 
            // btnBgColor
            // 
            this.btnBgColor.AccessibleName = "Background color";
            this.btnBgColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBgColor.BackColor = Color.FromArgb(0, 50, 100);
            this.btnBgColor.FlatStyle = FlatStyle.Flat;
            this.btnBgColor.Location = new Point(593, 58);
            this.btnBgColor.Name = "btnBgColor";
            this.btnBgColor.Size = new Size(160, 23);
            this.btnBgColor.TabIndex = 0;
            this.btnBgColor.UseVisualStyleBackColor = false;
            this.btnBgColor.Click += new EventHandler(this.btnBgColor_Click);
            // 
            // btnSelImg
            // 
            this.btnSelImg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSelImg.Enabled = false;
            this.btnSelImg.Location = new Point(537, 31);
            this.btnSelImg.Name = "btnSelImg";
            this.btnSelImg.Size = new Size(47, 21);
            this.btnSelImg.TabIndex = 1;
            this.btnSelImg.Text = "...";
            this.btnSelImg.UseVisualStyleBackColor = true;
            this.btnSelImg.Click += new EventHandler(this.btnSelImg_Click);
            // 
            // cboBgLayout
            // 
            this.cboBgLayout.AccessibleName = "Layout";
            this.cboBgLayout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboBgLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBgLayout.FormattingEnabled = true;
            this.cboBgLayout.Items.AddRange(new object[] {
                "None",
                "Tile",
                "Center",
                "Stretch",
                "Zoom"});
            this.cboBgLayout.Location = new Point(593, 87);
            this.cboBgLayout.Name = "cboBgLayout";
            this.cboBgLayout.Size = new Size(160, 21);
            this.cboBgLayout.TabIndex = 2;
            // 
            // lblBgLayout
            // 
            this.lblBgLayout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBgLayout.AutoSize = true;
            this.lblBgLayout.Location = new Point(759, 90);
            this.lblBgLayout.Name = "lblBgLayout";
            this.lblBgLayout.Size = new Size(74, 13);
            this.lblBgLayout.TabIndex = 3;
            this.lblBgLayout.Text = "Layout:";
            // 
            // lblBgColor
            // 
            this.lblBgColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBgColor.AutoSize = true;
            this.lblBgColor.Location = new Point(759, 63);
            this.lblBgColor.Name = "lblBgColor";
            this.lblBgColor.Size = new Size(76, 13);
            this.lblBgColor.TabIndex = 1;
            this.lblBgColor.Text = "Background color:";
            // 
            // grpFont
            // 
            this.grpFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpFont.Controls.Add(this.lblFontPreview);
            this.grpFont.Controls.Add(this.lblSoftwareFont);
            this.grpFont.Controls.Add(this.lblDate);
            this.grpFont.Controls.Add(this.cboSoftwareFont);
            this.grpFont.Location = new Point(3, 13);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new Size(883, 68);
            this.grpFont.TabIndex = 15;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "Font";
            // 
            // lblFontPreview
            // 
            this.lblFontPreview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblFontPreview.AutoSize = true;
            this.lblFontPreview.Location = new Point(457, 31);
            this.lblFontPreview.Name = "lblFontPreview";
            this.lblFontPreview.Size = new Size(61, 13);
            this.lblFontPreview.TabIndex = 19;
            this.lblFontPreview.Text = "Preview:";
            // 
            // lblSoftwareFont
            // 
            this.lblSoftwareFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSoftwareFont.AutoSize = true;
            this.lblSoftwareFont.Location = new Point(759, 30);
            this.lblSoftwareFont.Name = "lblSoftwareFont";
            this.lblSoftwareFont.Size = new Size(75, 13);
            this.lblSoftwareFont.TabIndex = 18;
            this.lblSoftwareFont.Text = "Software font:";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDate.Location = new Point(16, 19);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(435, 36);
            this.lblDate.TabIndex = 17;
            this.lblDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboSoftwareFont
            // 
            this.cboSoftwareFont.AccessibleName = "Software font";
            this.cboSoftwareFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboSoftwareFont.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSoftwareFont.FormattingEnabled = true;
            this.cboSoftwareFont.Items.AddRange(new object[] {
                "Font 1",
                "Font 2",
                "Font 3",
                "Font 4",
                "Font 5",
                "Font 6",
                "Font 7",
                "Font 8"});
            this.cboSoftwareFont.Location = new Point(593, 27);
            this.cboSoftwareFont.Name = "cboSoftwareFont";
            this.cboSoftwareFont.Size = new Size(160, 21);
            this.cboSoftwareFont.TabIndex = 16;
            this.cboSoftwareFont.SelectedIndexChanged += new EventHandler(this.cboSoftwareFont_Click);
            this.cboSoftwareFont.Click += new EventHandler(this.cboSoftwareFont_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Image files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClose.Location = new Point(3, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 37);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // grpToolbar
            // 
            this.grpToolbar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpToolbar.Controls.Add(this.lblMainToolbarImageSize);
            this.grpToolbar.Controls.Add(this.cboMainToolbarImageSize);
            this.grpToolbar.Controls.Add(this.lblToolbarImageSize);
            this.grpToolbar.Controls.Add(this.cboToolbarImageSize);
            this.grpToolbar.Location = new Point(3, 87);
            this.grpToolbar.Name = "grpToolbar";
            this.grpToolbar.Size = new Size(883, 68);
            this.grpToolbar.TabIndex = 18;
            this.grpToolbar.TabStop = false;
            this.grpToolbar.Text = "Toolbars";
            // 
            // lblMainToolbarImageSize
            // 
            this.lblMainToolbarImageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMainToolbarImageSize.AutoSize = true;
            this.lblMainToolbarImageSize.Location = new Point(464, 30);
            this.lblMainToolbarImageSize.Name = "lblMainToolbarImageSize";
            this.lblMainToolbarImageSize.Size = new Size(65, 13);
            this.lblMainToolbarImageSize.TabIndex = 20;
            this.lblMainToolbarImageSize.Text = "Main toolbar:";
            // 
            // cboMainToolbarImageSize
            // 
            this.cboMainToolbarImageSize.AccessibleName = "Main toolbar image size";
            this.cboMainToolbarImageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboMainToolbarImageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMainToolbarImageSize.FormattingEnabled = true;
            this.cboMainToolbarImageSize.Items.AddRange(new object[] {
                "Small",
                "Large"});
            this.cboMainToolbarImageSize.Location = new Point(298, 27);
            this.cboMainToolbarImageSize.Name = "cboMainToolbarImageSize";
            this.cboMainToolbarImageSize.Size = new Size(160, 21);
            this.cboMainToolbarImageSize.TabIndex = 19;
            // 
            // lblToolbarImageSize
            // 
            this.lblToolbarImageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblToolbarImageSize.AutoSize = true;
            this.lblToolbarImageSize.Location = new Point(759, 30);
            this.lblToolbarImageSize.Name = "lblToolbarImageSize";
            this.lblToolbarImageSize.Size = new Size(54, 13);
            this.lblToolbarImageSize.TabIndex = 18;
            this.lblToolbarImageSize.Text = "Toolbar:";
            // 
            // cboToolbarImageSize
            // 
            this.cboToolbarImageSize.AccessibleName = "Toolbar image size";
            this.cboToolbarImageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboToolbarImageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboToolbarImageSize.FormattingEnabled = true;
            this.cboToolbarImageSize.Items.AddRange(new object[] {
                "Small",
                "Large"});
            this.cboToolbarImageSize.Location = new Point(593, 27);
            this.cboToolbarImageSize.Name = "cboToolbarImageSize";
            this.cboToolbarImageSize.Size = new Size(160, 21);
            this.cboToolbarImageSize.TabIndex = 16;
            // 
            // ThemeSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpToolbar);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpBackground);
            this.Controls.Add(this.grpFont);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ThemeSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.grpBackground.ResumeLayout(false);
            this.grpBackground.PerformLayout();
            ((ISupportInitialize)this.picBg).EndInit();
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.grpToolbar.ResumeLayout(false);
            this.grpToolbar.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
