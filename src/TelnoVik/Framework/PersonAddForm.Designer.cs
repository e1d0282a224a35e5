using System;
using System.Windows.Forms;

namespace TelnoVik.Framework
{
    public partial class PersonAddForm : ValdaLor.Forms.LocalForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox personGroupBox;
        private System.Windows.Forms.Button loadCodeButton;
        private System.Windows.Forms.Label referenceLabel;
        private System.Windows.Forms.TextBox DetailTextBox22;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.TextBox DetailTextBox20;
        private System.Windows.Forms.Label companyLabel;
        private System.Windows.Forms.TextBox DetailTextBox15;
        private System.Windows.Forms.ComboBox DetailComboBox02;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.ComboBox DetailComboBox12;
        private System.Windows.Forms.ComboBox DetailComboBox05;
        private System.Windows.Forms.ComboBox DetailComboBox01;
        private System.Windows.Forms.Label genderLabel;
        private System.Windows.Forms.TextBox DetailTextBox03;
        private System.Windows.Forms.TextBox DetailTextBox04;
        private System.Windows.Forms.Label phoneLabel;
        private System.Windows.Forms.TextBox DetailTextBox06;
        private System.Windows.Forms.TextBox DetailTextBox07;
        private System.Windows.Forms.TextBox DetailTextBox05;
        private System.Windows.Forms.TextBox DetailTextBox01;
        private System.Windows.Forms.Label cityLabel;
        private System.Windows.Forms.Label relationLabel;
        private System.Windows.Forms.Label middleNameLabel;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox DetailTextBox02;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label typeLabel;
        private ValdaLor.Controls.ValidatorExtender validator;
        private ValdaLor.Controls.NumericTextBox DetailNumeric01;
        private ValdaLor.EasyDateTime DetailDate01;
        private System.Windows.Forms.TextBox DetailTextBox27;
        private ValdaLor.Controls.NumericTextBox DetailNumeric02;
        private ValdaLor.EasyDateTime DetailDate03;
        private System.Windows.Forms.TextBox DetailTextBox33;
        private System.Windows.Forms.TextBox DetailTextBox31;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage detailsTabPage;
        private System.Windows.Forms.TabPage contactTabPage;
        private System.Windows.Forms.GroupBox genderGroupBox;
        private ValdaLor.Controls.EasyCompletionComboBox DetailCompletion01;
        private ValdaLor.Controls.EasyCompletionComboBox DetailCompletion02;
        private System.Windows.Forms.TextBox DetailTextBox21;
        private System.Windows.Forms.Label photoPathLabel;
        private System.Windows.Forms.TextBox DetailTextBox08;
        private System.Windows.Forms.Label extraInfoLabel;
        private System.Windows.Forms.TextBox DetailTextBox24;
        private System.Windows.Forms.TextBox DetailTextBox23;
        private System.Windows.Forms.Label countyLabel;
        private System.Windows.Forms.Label relationNameLabel;
        private System.Windows.Forms.TextBox DetailTextBox25;
        private System.Windows.Forms.TextBox DetailTextBox26;
        private System.Windows.Forms.TextBox DetailTextBox09;
        private System.Windows.Forms.Label referralLabel;
        private System.Windows.Forms.Label workPhoneLabel;
        private System.Windows.Forms.Label birthPlaceLabel;
        private System.Windows.Forms.Label occupationLabel;
        private System.Windows.Forms.TextBox DetailTextBox10;
        private System.Windows.Forms.TextBox DetailTextBox11;
        private System.Windows.Forms.Label employerLabel;
        private System.Windows.Forms.Label notesLabel;
        private System.Windows.Forms.TextBox DetailTextBox12;
        private System.Windows.Forms.TextBox DetailTextBox32;
        private System.Windows.Forms.TextBox DetailTextBox13;
        private System.Windows.Forms.TextBox DetailTextBox14;
        private System.Windows.Forms.Label branchLabel;
        private System.Windows.Forms.Label postalCodeLabel;
        private System.Windows.Forms.Label countryLabel;
        private System.Windows.Forms.TabPage detailsTab;
        private System.Windows.Forms.GroupBox documentGroupBox;
        private System.Windows.Forms.Label accountLabel;
        private System.Windows.Forms.Label birthDateLabel;
        private System.Windows.Forms.PictureBox PhotoBox02;
        private System.Windows.Forms.PictureBox PhotoBox03;
        private System.Windows.Forms.PictureBox PhotoBox04;
        private System.Windows.Forms.GroupBox photoGroupBox;
        private System.Windows.Forms.PictureBox PhotoBox01;
        private System.Windows.Forms.Label ageLabel;
        private System.Windows.Forms.ComboBox DetailComboBox04;
        private System.Windows.Forms.Label nationalityLabel;
        private System.Windows.Forms.ComboBox DetailComboBox03;
        private System.Windows.Forms.Label documentTypeLabel;
        private System.Windows.Forms.Label documentNumberLabel;
        private System.Windows.Forms.TextBox DetailTextBox16;
        private System.Windows.Forms.Label issueDateLabel;
        private System.Windows.Forms.TextBox DetailTextBox17;
        private System.Windows.Forms.TextBox DetailTextBox18;
        private System.Windows.Forms.TextBox DetailTextBox19;
        private System.Windows.Forms.Label taxNumberLabel;
        private System.Windows.Forms.Label expiryLabel;
        private System.Windows.Forms.TabPage extraTab;
        private System.Windows.Forms.GroupBox summaryGroupBox;
        private System.Windows.Forms.TextBox DetailTextBox30;
        private System.Windows.Forms.Label swiftLabel;
        private ValdaLor.Controls.EasyCompletionComboBox DetailCompletion03;
        private System.Windows.Forms.Label bankLabel;
        private System.Windows.Forms.TextBox DetailTextBox28;
        private System.Windows.Forms.Label referenceNumberLabel;
        private ValdaLor.EasyDateTime DetailDate02;
        private System.Windows.Forms.Label startDateLabel;
        private System.Windows.Forms.Label endDateLabel;
        private System.Windows.Forms.Label incomeLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.ComboBox DetailComboBox06;
        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.ComboBox DetailComboBox09;
        private System.Windows.Forms.ComboBox DetailComboBox10;
        private System.Windows.Forms.ComboBox DetailComboBox11;
        private System.Windows.Forms.ComboBox DetailComboBox07;
        private System.Windows.Forms.ComboBox DetailComboBox08;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.Label ratingLabel;
        private System.Windows.Forms.Label groupLabel;
        private System.Windows.Forms.TextBox DetailTextBox29;
        private System.Windows.Forms.Label ibanLabel;
        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.OpenFileDialog openPhotoDialog;
        private System.Windows.Forms.ToolTip hintToolTip;

        /// <summary>
        /// Builds every control, fills in its properties and wires its events. Every field declared
        /// above stays null until this method has run, so the Load handler and every event handler
        /// wired below depend on it having run first. Inner containers are suspended before any
        /// property is set and resumed at the end, inner ones before the form itself. New controls
        /// must be created, configured and parented inside that window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // The resource manager is used only to load the form icon by its resource key.
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(PersonAddForm));
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.personGroupBox = new System.Windows.Forms.GroupBox();
            this.loadCodeButton = new System.Windows.Forms.Button();
            this.referenceLabel = new System.Windows.Forms.Label();
            this.DetailTextBox22 = new System.Windows.Forms.TextBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.DetailTextBox20 = new System.Windows.Forms.TextBox();
            this.companyLabel = new System.Windows.Forms.Label();
            this.DetailTextBox15 = new System.Windows.Forms.TextBox();
            this.DetailComboBox02 = new System.Windows.Forms.ComboBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.DetailComboBox12 = new System.Windows.Forms.ComboBox();
            this.DetailComboBox05 = new System.Windows.Forms.ComboBox();
            this.DetailComboBox01 = new System.Windows.Forms.ComboBox();
            this.genderLabel = new System.Windows.Forms.Label();
            this.DetailTextBox03 = new System.Windows.Forms.TextBox();
            this.DetailTextBox04 = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.DetailTextBox06 = new System.Windows.Forms.TextBox();
            this.DetailTextBox07 = new System.Windows.Forms.TextBox();
            this.DetailTextBox05 = new System.Windows.Forms.TextBox();
            this.DetailTextBox01 = new System.Windows.Forms.TextBox();
            this.cityLabel = new System.Windows.Forms.Label();
            this.relationLabel = new System.Windows.Forms.Label();
            this.middleNameLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.DetailTextBox02 = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            // The validator receives the form's component container. Its ValidatePro event is
            // wired to ValidatePerson further down, and the controls marked with SetRequired in
            // this method form its required set.
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.DetailNumeric01 = new ValdaLor.Controls.NumericTextBox();
            this.DetailDate01 = new ValdaLor.EasyDateTime();
            this.DetailTextBox27 = new System.Windows.Forms.TextBox();
            this.DetailNumeric02 = new ValdaLor.Controls.NumericTextBox();
            this.DetailDate03 = new ValdaLor.EasyDateTime();
            this.DetailTextBox33 = new System.Windows.Forms.TextBox();
            this.DetailTextBox31 = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.contactTabPage = new System.Windows.Forms.TabPage();
            this.genderGroupBox = new System.Windows.Forms.GroupBox();
            this.DetailCompletion01 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.DetailCompletion02 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.DetailTextBox21 = new System.Windows.Forms.TextBox();
            this.photoPathLabel = new System.Windows.Forms.Label();
            this.DetailTextBox08 = new System.Windows.Forms.TextBox();
            this.extraInfoLabel = new System.Windows.Forms.Label();
            this.DetailTextBox24 = new System.Windows.Forms.TextBox();
            this.DetailTextBox23 = new System.Windows.Forms.TextBox();
            this.countyLabel = new System.Windows.Forms.Label();
            this.relationNameLabel = new System.Windows.Forms.Label();
            this.DetailTextBox25 = new System.Windows.Forms.TextBox();
            this.DetailTextBox26 = new System.Windows.Forms.TextBox();
            this.DetailTextBox09 = new System.Windows.Forms.TextBox();
            this.referralLabel = new System.Windows.Forms.Label();
            this.workPhoneLabel = new System.Windows.Forms.Label();
            this.birthPlaceLabel = new System.Windows.Forms.Label();
            this.occupationLabel = new System.Windows.Forms.Label();
            this.DetailTextBox10 = new System.Windows.Forms.TextBox();
            this.DetailTextBox11 = new System.Windows.Forms.TextBox();
            this.employerLabel = new System.Windows.Forms.Label();
            this.notesLabel = new System.Windows.Forms.Label();
            this.DetailTextBox12 = new System.Windows.Forms.TextBox();
            this.DetailTextBox32 = new System.Windows.Forms.TextBox();
            this.DetailTextBox13 = new System.Windows.Forms.TextBox();
            this.DetailTextBox14 = new System.Windows.Forms.TextBox();
            this.branchLabel = new System.Windows.Forms.Label();
            this.postalCodeLabel = new System.Windows.Forms.Label();
            this.countryLabel = new System.Windows.Forms.Label();
            this.detailsTab = new System.Windows.Forms.TabPage();
            this.documentGroupBox = new System.Windows.Forms.GroupBox();
            this.accountLabel = new System.Windows.Forms.Label();
            this.birthDateLabel = new System.Windows.Forms.Label();
            this.PhotoBox02 = new System.Windows.Forms.PictureBox();
            this.PhotoBox03 = new System.Windows.Forms.PictureBox();
            this.PhotoBox04 = new System.Windows.Forms.PictureBox();
            this.photoGroupBox = new System.Windows.Forms.GroupBox();
            this.PhotoBox01 = new System.Windows.Forms.PictureBox();
            this.ageLabel = new System.Windows.Forms.Label();
            this.DetailComboBox04 = new System.Windows.Forms.ComboBox();
            this.nationalityLabel = new System.Windows.Forms.Label();
            this.DetailComboBox03 = new System.Windows.Forms.ComboBox();
            this.documentTypeLabel = new System.Windows.Forms.Label();
            this.documentNumberLabel = new System.Windows.Forms.Label();
            this.DetailTextBox16 = new System.Windows.Forms.TextBox();
            this.issueDateLabel = new System.Windows.Forms.Label();
            this.DetailTextBox17 = new System.Windows.Forms.TextBox();
            this.DetailTextBox18 = new System.Windows.Forms.TextBox();
            this.DetailTextBox19 = new System.Windows.Forms.TextBox();
            this.taxNumberLabel = new System.Windows.Forms.Label();
            this.expiryLabel = new System.Windows.Forms.Label();
            this.extraTab = new System.Windows.Forms.TabPage();
            this.summaryGroupBox = new System.Windows.Forms.GroupBox();
            this.DetailTextBox30 = new System.Windows.Forms.TextBox();
            this.swiftLabel = new System.Windows.Forms.Label();
            this.DetailCompletion03 = new ValdaLor.Controls.EasyCompletionComboBox();
            this.bankLabel = new System.Windows.Forms.Label();
            this.DetailTextBox28 = new System.Windows.Forms.TextBox();
            this.referenceNumberLabel = new System.Windows.Forms.Label();
            this.DetailDate02 = new ValdaLor.EasyDateTime();
            this.startDateLabel = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.incomeLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.priorityLabel = new System.Windows.Forms.Label();
            this.DetailComboBox06 = new System.Windows.Forms.ComboBox();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.DetailComboBox09 = new System.Windows.Forms.ComboBox();
            this.DetailComboBox10 = new System.Windows.Forms.ComboBox();
            this.DetailComboBox11 = new System.Windows.Forms.ComboBox();
            this.DetailComboBox07 = new System.Windows.Forms.ComboBox();
            this.DetailComboBox08 = new System.Windows.Forms.ComboBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.ratingLabel = new System.Windows.Forms.Label();
            this.groupLabel = new System.Windows.Forms.Label();
            this.DetailTextBox29 = new System.Windows.Forms.TextBox();
            this.ibanLabel = new System.Windows.Forms.Label();
            this.channelLabel = new System.Windows.Forms.Label();
            // The dialog's Filter is set near the end of this method. It decides which files the
            // photo chooser lists.
            this.openPhotoDialog = new System.Windows.Forms.OpenFileDialog();
            // Passing the container makes the tooltip dispose along with the form's other
            // components. The file dialog above gets no container.
            this.hintToolTip = new System.Windows.Forms.ToolTip(this.components);
            // Layout is held off on every container while the controls are configured, so the many
            // Location, Size and Controls.Add calls do not each trigger a layout pass. The
            // PictureBoxes also take BeginInit here and EndInit at the end. Each SuspendLayout
            // must be matched by the ResumeLayout calls at the end of this method, or that
            // container stops laying out its children.
            this.personGroupBox.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.contactTabPage.SuspendLayout();
            this.genderGroupBox.SuspendLayout();
            this.detailsTab.SuspendLayout();
            this.documentGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox04)).BeginInit();
            this.photoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox01)).BeginInit();
            this.extraTab.SuspendLayout();
            this.summaryGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // The save button's right edge is 448 + 75 = 523, which leaves 6 px before the cancel
            // button at 529. Its bottom is 336 + 23 = 359, which leaves 12 px under the 371-high
            // client area.
            this.saveButton.Location = new System.Drawing.Point(448, 336);
            // Control names come from the string table rather than from the field names. Renaming
            // a field therefore leaves the Name stored at run time unchanged, and any lookup by
            // Name follows the table entry.
            this.saveButton.Name = StringTable.StringTable.GetString2(-844885141 ^ -844876319);
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            // Inside the form, the tab control is at 0 and the buttons follow it at 8 and 9, so
            // Tab reaches Save before Cancel.
            this.saveButton.TabIndex = 8;
            this.saveButton.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577108877);
            this.saveButton.UseVisualStyleBackColor = true;
            // The save button has no DialogResult. Clicking it, or pressing Enter, never closes
            // the form by itself, so closing after a save is up to SaveButtonClick.
            this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // A modal form closes with Cancel when this is clicked. Pressing Esc does the same,
            // because the form's CancelButton points here. Setting this to None would leave
            // closing to OnCancelClick alone.
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The cancel button's right edge is 529 + 75 = 604, which leaves 12 px to the 616-wide
            // client edge, matching the 12 px bottom margin.
            this.cancelButton.Location = new System.Drawing.Point(529, 336);
            this.cancelButton.Name = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476863584);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364080769);
            this.cancelButton.UseVisualStyleBackColor = true;
            // Button.OnClick copies this button's DialogResult onto the form before it raises
            // Click. So OnCancelClick runs with the form's DialogResult already set to Cancel. A
            // modal form then closes once the handler returns, unless the handler sets
            // DialogResult back to None.
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // personGroupBox
            // 
            this.personGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.personGroupBox.Controls.Add(this.loadCodeButton);
            this.personGroupBox.Controls.Add(this.referenceLabel);
            this.personGroupBox.Controls.Add(this.DetailTextBox22);
            this.personGroupBox.Controls.Add(this.valueLabel);
            this.personGroupBox.Controls.Add(this.DetailTextBox20);
            this.personGroupBox.Controls.Add(this.companyLabel);
            this.personGroupBox.Controls.Add(this.DetailTextBox15);
            this.personGroupBox.Controls.Add(this.DetailComboBox02);
            this.personGroupBox.Controls.Add(this.titleLabel);
            this.personGroupBox.Controls.Add(this.DetailComboBox12);
            this.personGroupBox.Controls.Add(this.DetailComboBox05);
            this.personGroupBox.Controls.Add(this.DetailComboBox01);
            this.personGroupBox.Controls.Add(this.genderLabel);
            this.personGroupBox.Controls.Add(this.DetailTextBox03);
            this.personGroupBox.Controls.Add(this.DetailTextBox04);
            this.personGroupBox.Controls.Add(this.phoneLabel);
            this.personGroupBox.Controls.Add(this.DetailTextBox06);
            this.personGroupBox.Controls.Add(this.DetailTextBox07);
            this.personGroupBox.Controls.Add(this.DetailTextBox05);
            this.personGroupBox.Controls.Add(this.DetailTextBox01);
            this.personGroupBox.Controls.Add(this.cityLabel);
            this.personGroupBox.Controls.Add(this.relationLabel);
            this.personGroupBox.Controls.Add(this.middleNameLabel);
            this.personGroupBox.Controls.Add(this.emailLabel);
            this.personGroupBox.Controls.Add(this.addressLabel);
            this.personGroupBox.Controls.Add(this.DetailTextBox02);
            this.personGroupBox.Controls.Add(this.nameLabel);
            this.personGroupBox.Controls.Add(this.typeLabel);
            // Each of the four group boxes uses this same 569x265 rectangle at (20, 17). Its right
            // edge is 589 and its bottom is 282, inside the 608x299 page.
            this.personGroupBox.Location = new System.Drawing.Point(20, 17);
            this.personGroupBox.Name = StringTable.StringTable.GetString2(-1006833710 ^ -1006834536);
            this.personGroupBox.Size = new System.Drawing.Size(569, 265);
            this.personGroupBox.TabIndex = 0;
            this.personGroupBox.TabStop = false;
            // 
            // loadCodeButton
            // 
            this.loadCodeButton.Image = global::TelnoVik.Properties.Resources.Refresh_13;
            this.loadCodeButton.Location = new System.Drawing.Point(308, 34);
            this.loadCodeButton.Name = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601013171);
            this.loadCodeButton.Size = new System.Drawing.Size(21, 21);
            // At 1 this button sits in the tab order straight after the box at index 0. It also
            // sits right beside that box: 308 + 21 = 329, and the box starts at 335.
            this.loadCodeButton.TabIndex = 1;
            this.loadCodeButton.UseVisualStyleBackColor = true;
            this.loadCodeButton.Click += new System.EventHandler(this.bGeneratePersonId_Click);
            // 
            // referenceLabel
            // 
            this.referenceLabel.AutoSize = true;
            // The shift binds more tightly than ^, so it is applied before the XOR. A label given
            // its own Font no longer follows the form's Font, so a later change of the form font
            // leaves these labels as they are.
            this.referenceLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110644934), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.referenceLabel.Location = new System.Drawing.Point(479, 37);
            this.referenceLabel.Name = StringTable.StringTable.GetString2(-1843518062 ^ -1843508892);
            this.referenceLabel.Size = new System.Drawing.Size(80, 13);
            this.referenceLabel.TabIndex = 51;
            this.referenceLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577829009);
            // 
            // DetailTextBox22
            // 
            this.DetailTextBox22.AccessibleName = StringTable.StringTable.GetString2(-1105059125 ^ -1105118005);
            this.DetailTextBox22.Location = new System.Drawing.Point(335, 34);
            // MaxLength limits only what the user types. Text assigned from code is not cut to
            // 255.
            this.DetailTextBox22.MaxLength = 255;
            // The sum of these two constants falls below int.MinValue (-2147483648) at compile
            // time. The expression only compiles inside unchecked, and the other unchecked keys
            // here follow the same rule.
            this.DetailTextBox22.Name = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445070112);
            // Required fields are spread over all four tabs: this box and others on the first tab,
            // and further ones on the document and extra tabs. A required field can therefore be
            // on a tab the user is not looking at.
            this.validator.SetRequired(this.DetailTextBox22, true);
            this.DetailTextBox22.Size = new System.Drawing.Size(138, 21);
            // Within this group the tab order runs down the right-hand column first (0 to 6, with
            // the load button at 1), then down the left-hand column (7 to 14). A new control needs
            // a TabIndex in that sequence to keep keyboard order.
            this.DetailTextBox22.TabIndex = 0;
            this.DetailTextBox22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(479, 145);
            this.valueLabel.Name = StringTable.StringTable.GetString2(1716354657 ^ 1716808563);
            this.valueLabel.Size = new System.Drawing.Size(40, 13);
            this.valueLabel.TabIndex = 29;
            this.valueLabel.Text = StringTable.StringTable.GetString2(783123034 ^ 783587060);
            // 
            // DetailTextBox20
            // 
            this.DetailTextBox20.AccessibleName = StringTable.StringTable.GetString2(172830038 ^ 172884356);
            this.DetailTextBox20.Location = new System.Drawing.Point(308, 142);
            this.DetailTextBox20.MaxLength = 255;
            this.DetailTextBox20.Name = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613849712);
            this.DetailTextBox20.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox20.TabIndex = 5;
            // 
            // companyLabel
            // 
            this.companyLabel.AutoSize = true;
            this.companyLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799414564), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyLabel.Location = new System.Drawing.Point(479, 118);
            this.companyLabel.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1276368685);
            this.companyLabel.Size = new System.Drawing.Size(69, 13);
            this.companyLabel.TabIndex = 27;
            this.companyLabel.Text = StringTable.StringTable.GetString2(121189729 ^ 119545871);
            // 
            // DetailTextBox15
            // 
            this.DetailTextBox15.AccessibleName = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61469399);
            this.DetailTextBox15.Location = new System.Drawing.Point(308, 115);
            this.DetailTextBox15.MaxLength = 255;
            this.DetailTextBox15.Name = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1602387522);
            this.validator.SetRequired(this.DetailTextBox15, true);
            this.DetailTextBox15.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox15.TabIndex = 4;
            // 
            // DetailComboBox02
            // 
            this.DetailComboBox02.AccessibleName = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723650530);
            // No items are added to this list here. With DropDownList style nothing can be typed,
            // so SelectedIndex stays -1 until items are supplied and one is selected.
            this.DetailComboBox02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox02.FormattingEnabled = true;
            this.DetailComboBox02.Location = new System.Drawing.Point(308, 61);
            this.DetailComboBox02.Name = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364398391);
            this.DetailComboBox02.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox02.TabIndex = 2;
            // SelectedIndexChanged also fires when the index is changed from code, for example
            // when items are filled or selected during Load, not only on user picks. UpdateTabs
            // must tolerate running at those moments.
            this.DetailComboBox02.SelectedIndexChanged += new System.EventHandler(this.UpdateTabs);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15081334), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(479, 64);
            this.titleLabel.Name = StringTable.StringTable.GetString2(-970542865 ^ -970548201);
            this.titleLabel.Size = new System.Drawing.Size(65, 13);
            this.titleLabel.TabIndex = 26;
            this.titleLabel.Text = StringTable.StringTable.GetString2(-1073899485 ^ -1074671329);
            // 
            // DetailComboBox12
            // 
            this.DetailComboBox12.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601682907);
            this.DetailComboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox12.FormattingEnabled = true;
            this.DetailComboBox12.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1942778350 ^ 1942637520),
            StringTable.StringTable.GetString2(844479089 ^ 844312749),
            StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634130927)});
            this.DetailComboBox12.Location = new System.Drawing.Point(23, 34);
            this.DetailComboBox12.Name = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601012961);
            this.DetailComboBox12.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox12.TabIndex = 7;
            // comboBox2_SelectedIndexChanged runs on every index change of this three-item list, including
            // changes made from code.
            this.DetailComboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // DetailComboBox05
            // 
            this.DetailComboBox05.AccessibleName = StringTable.StringTable.GetString2(-144061167 ^ -143990313);
            this.DetailComboBox05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox05.FormattingEnabled = true;
            this.DetailComboBox05.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-2104748461 ^ -2104873035),
            StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818380831)});
            this.DetailComboBox05.Location = new System.Drawing.Point(23, 61);
            this.DetailComboBox05.Name = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123083356);
            this.DetailComboBox05.Size = new System.Drawing.Size(80, 21);
            this.DetailComboBox05.TabIndex = 9;
            // 
            // DetailComboBox01
            // 
            this.DetailComboBox01.AccessibleName = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8006737);
            this.DetailComboBox01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox01.FormattingEnabled = true;
            // The first entry is blank. A DropDownList cannot be cleared by typing, so selecting
            // index 0 is how the user goes back to showing no value after picking one.
            this.DetailComboBox01.Items.AddRange(new object[] {
            "",
            StringTable.StringTable.GetString2(844478017 << 6 ^ -1787890358),
            StringTable.StringTable.GetString2(-1707147642 ^ -1707238800)});
            this.DetailComboBox01.Location = new System.Drawing.Point(109, 61);
            this.DetailComboBox01.Name = StringTable.StringTable.GetString2(-426321768 ^ -426783364);
            this.DetailComboBox01.Size = new System.Drawing.Size(79, 21);
            this.DetailComboBox01.TabIndex = 8;
            // 
            // genderLabel
            // 
            this.genderLabel.AutoSize = true;
            this.genderLabel.Location = new System.Drawing.Point(194, 64);
            this.genderLabel.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51320654);
            this.genderLabel.Size = new System.Drawing.Size(83, 13);
            this.genderLabel.TabIndex = 9;
            this.genderLabel.Text = StringTable.StringTable.GetString2(960977845 ^ 962481729);
            // 
            // DetailTextBox03
            // 
            this.DetailTextBox03.AccessibleName = StringTable.StringTable.GetString2(1076887155 ^ 1076679389);
            this.DetailTextBox03.Location = new System.Drawing.Point(23, 142);
            this.DetailTextBox03.MaxLength = 255;
            this.DetailTextBox03.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178667803);
            // This box keeps left-to-right entry whatever RightToLeft value its parents pass down.
            // The other boxes set to No do the same.
            this.DetailTextBox03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox03.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox03.TabIndex = 12;
            // 
            // DetailTextBox04
            // 
            this.DetailTextBox04.AccessibleName = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123549826);
            this.DetailTextBox04.Location = new System.Drawing.Point(23, 115);
            this.DetailTextBox04.MaxLength = 255;
            this.DetailTextBox04.Name = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445575616);
            this.DetailTextBox04.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox04.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox04.TabIndex = 11;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(194, 145);
            this.phoneLabel.Name = StringTable.StringTable.GetString2(-1500320458 ^ -1500321710);
            this.phoneLabel.Size = new System.Drawing.Size(36, 13);
            // Labels never take focus, so their TabIndex values, including the repeated 0s, do not
            // affect keyboard order.
            this.phoneLabel.TabIndex = 0;
            this.phoneLabel.Text = StringTable.StringTable.GetString2(-970542865 ^ -970263579);
            // 
            // DetailTextBox06
            // 
            this.DetailTextBox06.AcceptsReturn = true;
            this.DetailTextBox06.AccessibleName = StringTable.StringTable.GetString2(-1006833710 ^ -1006855906);
            this.DetailTextBox06.Location = new System.Drawing.Point(23, 196);
            this.DetailTextBox06.Multiline = true;
            this.DetailTextBox06.Name = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485698543);
            this.DetailTextBox06.Size = new System.Drawing.Size(450, 47);
            this.DetailTextBox06.TabIndex = 14;
            // 
            // DetailTextBox07
            // 
            this.DetailTextBox07.AccessibleName = StringTable.StringTable.GetString2(-1239388477 ^ -1239410119);
            this.DetailTextBox07.Location = new System.Drawing.Point(308, 169);
            this.DetailTextBox07.MaxLength = 255;
            this.DetailTextBox07.Name = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110666858);
            this.DetailTextBox07.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox07.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox07.TabIndex = 6;
            // 
            // DetailTextBox05
            // 
            this.DetailTextBox05.AccessibleName = StringTable.StringTable.GetString2(-157420375 ^ -157362159);
            this.DetailTextBox05.Location = new System.Drawing.Point(23, 169);
            this.DetailTextBox05.MaxLength = 255;
            this.DetailTextBox05.Name = StringTable.StringTable.GetString2(-832621652 ^ -834263618);
            this.DetailTextBox05.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox05.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox05.TabIndex = 13;
            // 
            // DetailTextBox01
            // 
            this.DetailTextBox01.AccessibleName = StringTable.StringTable.GetString2(-1617412706 ^ -1617032462);
            this.DetailTextBox01.Location = new System.Drawing.Point(23, 88);
            this.DetailTextBox01.MaxLength = 255;
            this.DetailTextBox01.Name = StringTable.StringTable.GetString2(53269270 ^ 53321524);
            this.validator.SetRequired(this.DetailTextBox01, true);
            this.DetailTextBox01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox01.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox01.TabIndex = 10;
            // 
            // cityLabel
            // 
            this.cityLabel.AutoSize = true;
            this.cityLabel.Location = new System.Drawing.Point(479, 199);
            this.cityLabel.Name = StringTable.StringTable.GetString2(2104703635 ^ 2104718051);
            this.cityLabel.Size = new System.Drawing.Size(36, 13);
            this.cityLabel.TabIndex = 0;
            this.cityLabel.Text = StringTable.StringTable.GetString2(1314539880 ^ 1314537368);
            // 
            // relationLabel
            // 
            this.relationLabel.AutoSize = true;
            this.relationLabel.Location = new System.Drawing.Point(194, 38);
            this.relationLabel.Name = StringTable.StringTable.GetString2(1139403553 ^ 1139368821);
            this.relationLabel.Size = new System.Drawing.Size(60, 13);
            this.relationLabel.TabIndex = 0;
            this.relationLabel.Text = StringTable.StringTable.GetString2(-1749757769 ^ -1750219119);
            // 
            // middleNameLabel
            // 
            this.middleNameLabel.AutoSize = true;
            this.middleNameLabel.Location = new System.Drawing.Point(479, 172);
            this.middleNameLabel.Name = StringTable.StringTable.GetString2(1984767224 ^ 1984757796);
            this.middleNameLabel.Size = new System.Drawing.Size(55, 13);
            this.middleNameLabel.TabIndex = 0;
            this.middleNameLabel.Text = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613235350);
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(194, 91);
            this.emailLabel.Name = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110643990);
            this.emailLabel.Size = new System.Drawing.Size(63, 13);
            this.emailLabel.TabIndex = 0;
            this.emailLabel.Text = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722218054);
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(194, 172);
            this.addressLabel.Name = StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156139830);
            this.addressLabel.Size = new System.Drawing.Size(36, 13);
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = StringTable.StringTable.GetString2(1145022130 ^ 1144973962);
            // 
            // DetailTextBox02
            // 
            this.DetailTextBox02.AccessibleDescription = "";
            this.DetailTextBox02.AccessibleName = StringTable.StringTable.GetString2(-1900315197 ^ -1900344693);
            this.DetailTextBox02.Location = new System.Drawing.Point(308, 88);
            this.DetailTextBox02.MaxLength = 255;
            this.DetailTextBox02.Name = StringTable.StringTable.GetString2(872718484 ^ 872732614);
            this.validator.SetRequired(this.DetailTextBox02, true);
            this.DetailTextBox02.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox02.TabIndex = 3;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(194, 118);
            this.nameLabel.Name = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240902640);
            this.nameLabel.Size = new System.Drawing.Size(32, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = StringTable.StringTable.GetString2(1893170179 ^ 1893141305);
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16943820), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typeLabel.Location = new System.Drawing.Point(479, 91);
            this.typeLabel.Name = StringTable.StringTable.GetString2(1139403553 ^ 1140734023);
            this.typeLabel.Size = new System.Drawing.Size(24, 13);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811494123);
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidatePerson);
            // 
            // DetailNumeric01
            // 
            this.DetailNumeric01.AcceptNegative = false;
            this.DetailNumeric01.AccessibleName = StringTable.StringTable.GetString2(~1478348767 ^ -1478226914);
            this.DetailNumeric01.Format = StringTable.StringTable.GetString2(1065793432 ^ 1065792216);
            this.DetailNumeric01.HasDecimal = false;
            this.DetailNumeric01.Location = new System.Drawing.Point(373, 59);
            // With negatives and decimals switched off, two characters allow whole numbers from 0
            // to 99.
            this.DetailNumeric01.MaxLength = 2;
            this.DetailNumeric01.Name = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039484601);
            this.validator.SetRequired(this.DetailNumeric01, true);
            this.DetailNumeric01.Size = new System.Drawing.Size(82, 21);
            this.DetailNumeric01.TabIndex = 3;
            this.DetailNumeric01.Text = StringTable.StringTable.GetString2(1257761383 ^ 1257762205);
            // 
            // DetailDate01
            // 
            this.DetailDate01.AccessibleName = StringTable.StringTable.GetString2(844479089 ^ 844480191);
            // The calendar drop-down runs right to left while the field itself is set to left to
            // right, and the other two date fields are set up the same way.
            this.DetailDate01.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailDate01.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DetailDate01.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(53269270 ^ 53268624), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailDate01.Location = new System.Drawing.Point(290, 194);
            this.DetailDate01.Name = StringTable.StringTable.GetString2(1358075176 ^ 1358074356);
            this.validator.SetRequired(this.DetailDate01, true);
            this.DetailDate01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailDate01.Size = new System.Drawing.Size(165, 22);
            this.DetailDate01.TabIndex = 8;
            // All three date fields set this flag, so the dates show in one format across the
            // tabs.
            this.DetailDate01.UsePersianFormat = true;
            // 
            // DetailTextBox27
            // 
            this.DetailTextBox27.AccessibleDescription = "";
            this.DetailTextBox27.AccessibleName = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236140748);
            this.DetailTextBox27.Location = new System.Drawing.Point(286, 89);
            this.DetailTextBox27.MaxLength = 255;
            this.DetailTextBox27.Name = StringTable.StringTable.GetString2(-426321768 ^ -426783028);
            this.validator.SetRequired(this.DetailTextBox27, true);
            this.DetailTextBox27.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox27.TabIndex = 3;
            // 
            // DetailNumeric02
            // 
            this.DetailNumeric02.AcceptNegative = false;
            this.DetailNumeric02.AccessibleName = StringTable.StringTable.GetString2(-1239388477 ^ -1239203441);
            this.DetailNumeric02.Format = StringTable.StringTable.GetString2(783123034 ^ 783124250);
            this.DetailNumeric02.HasDecimal = false;
            this.DetailNumeric02.Location = new System.Drawing.Point(105, 143);
            // With negatives and decimals switched off, four characters allow whole numbers from 0
            // to 9999.
            this.DetailNumeric02.MaxLength = 4;
            this.DetailNumeric02.Name = StringTable.StringTable.GetString2(-1105059125 ^ -1103416129);
            this.validator.SetRequired(this.DetailNumeric02, true);
            this.DetailNumeric02.Size = new System.Drawing.Size(82, 21);
            this.DetailNumeric02.TabIndex = 12;
            this.DetailNumeric02.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984766722);
            // 
            // DetailDate03
            // 
            this.DetailDate03.AccessibleName = StringTable.StringTable.GetString2(-1843518062 ^ -1845021952);
            this.DetailDate03.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailDate03.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DetailDate03.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1239388477 ^ -1239388859), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailDate03.Location = new System.Drawing.Point(22, 168);
            this.DetailDate03.Name = StringTable.StringTable.GetString2(172830038 ^ 173292524);
            this.validator.SetRequired(this.DetailDate03, true);
            this.DetailDate03.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailDate03.Size = new System.Drawing.Size(165, 22);
            this.DetailDate03.TabIndex = 13;
            this.DetailDate03.UsePersianFormat = true;
            // 
            // DetailTextBox33
            // 
            this.DetailTextBox33.AcceptsReturn = true;
            this.DetailTextBox33.AccessibleName = StringTable.StringTable.GetString2(1076887155 ^ 1076478695);
            this.DetailTextBox33.Location = new System.Drawing.Point(72, 194);
            this.DetailTextBox33.MaxLength = 255;
            this.DetailTextBox33.Multiline = true;
            this.DetailTextBox33.Name = StringTable.StringTable.GetString2(1065793432 ^ 1066045698);
            this.validator.SetRequired(this.DetailTextBox33, true);
            this.DetailTextBox33.Size = new System.Drawing.Size(138, 50);
            this.DetailTextBox33.TabIndex = 10;
            this.DetailTextBox33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DetailTextBox31
            // 
            this.DetailTextBox31.AccessibleName = StringTable.StringTable.GetString2(1257761383 ^ 1257560583);
            // An explicit White keeps this box white even if it is later made read-only. A
            // read-only TextBox otherwise switches to the control background color.
            this.DetailTextBox31.BackColor = System.Drawing.Color.White;
            this.DetailTextBox31.Location = new System.Drawing.Point(286, 35);
            this.DetailTextBox31.MaxLength = 255;
            this.DetailTextBox31.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179934163);
            this.validator.SetRequired(this.DetailTextBox31, true);
            this.DetailTextBox31.Size = new System.Drawing.Size(47, 21);
            this.DetailTextBox31.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.detailsTabPage);
            this.tabControl.Controls.Add(this.contactTabPage);
            this.tabControl.Controls.Add(this.detailsTab);
            this.tabControl.Controls.Add(this.extraTab);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = StringTable.StringTable.GetString2(1133865176 ^ 1133841516);
            // RightToLeftLayout mirrors the tab strip only while RightToLeft resolves to Yes. This
            // control does not set RightToLeft itself, so it takes that value from its parent.
            this.tabControl.RightToLeftLayout = true;
            // The form opens on the first page, the one holding the person group.
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(616, 325);
            this.tabControl.TabIndex = 0;
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.personGroupBox);
            this.detailsTabPage.Location = new System.Drawing.Point(4, 22);
            this.detailsTabPage.Name = StringTable.StringTable.GetString2(~1745065628 ^ -1745089107);
            this.detailsTabPage.Padding = new System.Windows.Forms.Padding(3);
            // Each page sits at (4, 22) inside the 616x325 tab control: 4 + 608 + 4 = 616 wide and
            // 22 + 299 + 4 = 325 high. The tab control docks to the top at height 325, which
            // leaves the strip from 325 to 371 for the two buttons at 336.
            this.detailsTabPage.Size = new System.Drawing.Size(608, 299);
            this.detailsTabPage.TabIndex = 0;
            this.detailsTabPage.Text = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845684217);
            this.detailsTabPage.UseVisualStyleBackColor = true;
            // 
            // contactTabPage
            // 
            this.contactTabPage.Controls.Add(this.genderGroupBox);
            this.contactTabPage.Location = new System.Drawing.Point(4, 22);
            this.contactTabPage.Name = StringTable.StringTable.GetString2(1985665206 ^ 1985655000);
            this.contactTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.contactTabPage.Size = new System.Drawing.Size(608, 299);
            this.contactTabPage.TabIndex = 1;
            this.contactTabPage.Text = StringTable.StringTable.GetString2(-1073899485 ^ -1073878443);
            this.contactTabPage.UseVisualStyleBackColor = true;
            // 
            // genderGroupBox
            // 
            this.genderGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.genderGroupBox.Controls.Add(this.DetailCompletion01);
            this.genderGroupBox.Controls.Add(this.DetailCompletion02);
            this.genderGroupBox.Controls.Add(this.DetailTextBox21);
            this.genderGroupBox.Controls.Add(this.photoPathLabel);
            this.genderGroupBox.Controls.Add(this.DetailTextBox08);
            this.genderGroupBox.Controls.Add(this.extraInfoLabel);
            this.genderGroupBox.Controls.Add(this.DetailTextBox24);
            this.genderGroupBox.Controls.Add(this.DetailTextBox23);
            this.genderGroupBox.Controls.Add(this.countyLabel);
            this.genderGroupBox.Controls.Add(this.relationNameLabel);
            this.genderGroupBox.Controls.Add(this.DetailTextBox25);
            this.genderGroupBox.Controls.Add(this.DetailTextBox26);
            this.genderGroupBox.Controls.Add(this.DetailTextBox09);
            this.genderGroupBox.Controls.Add(this.referralLabel);
            this.genderGroupBox.Controls.Add(this.workPhoneLabel);
            this.genderGroupBox.Controls.Add(this.birthPlaceLabel);
            this.genderGroupBox.Controls.Add(this.occupationLabel);
            this.genderGroupBox.Controls.Add(this.DetailTextBox10);
            this.genderGroupBox.Controls.Add(this.DetailTextBox11);
            this.genderGroupBox.Controls.Add(this.employerLabel);
            this.genderGroupBox.Controls.Add(this.notesLabel);
            this.genderGroupBox.Controls.Add(this.DetailTextBox12);
            this.genderGroupBox.Controls.Add(this.DetailTextBox32);
            this.genderGroupBox.Controls.Add(this.DetailTextBox13);
            this.genderGroupBox.Controls.Add(this.DetailTextBox14);
            this.genderGroupBox.Controls.Add(this.branchLabel);
            this.genderGroupBox.Controls.Add(this.postalCodeLabel);
            this.genderGroupBox.Controls.Add(this.countryLabel);
            this.genderGroupBox.Location = new System.Drawing.Point(20, 17);
            this.genderGroupBox.Name = StringTable.StringTable.GetString2(53269270 ^ 53268508);
            this.genderGroupBox.Size = new System.Drawing.Size(569, 265);
            this.genderGroupBox.TabIndex = 1;
            this.genderGroupBox.TabStop = false;
            // 
            // DetailCompletion01
            // 
            this.DetailCompletion01.AccessibleName = StringTable.StringTable.GetString2(-484252410 ^ -484126004);
            this.DetailCompletion01.DropDownHeight = 300;
            this.DetailCompletion01.FormattingEnabled = true;
            this.DetailCompletion01.HighlightMatches = false;
            // IntegralHeight is off, so the 300 px drop-down height is used as given rather than
            // rounded down to whole items.
            this.DetailCompletion01.IntegralHeight = false;
            this.DetailCompletion01.Items.AddRange(unchecked(new object[] {
            StringTable.StringTable.GetString2(1243953438 ^ 1245559612),
            StringTable.StringTable.GetString2(-(2029386765) ^ -2028830281),
            StringTable.StringTable.GetString2(1208235251 ^ 1209841301),
            StringTable.StringTable.GetString2(-699391404 ^ -699883476),
            StringTable.StringTable.GetString2(-1843518062 ^ -1845057768),
            StringTable.StringTable.GetString2(508958356 << 6 ^ -1784862824),
            StringTable.StringTable.GetString2(-1105059125 ^ -1103454109),
            StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336586592),
            StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62025319),
            StringTable.StringTable.GetString2(-1749757769 ^ -1750314427),
            StringTable.StringTable.GetString2(1358075176 ^ 1357518374),
            StringTable.StringTable.GetString2(-702945589 ^ -704551455),
            StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2043102849),
            StringTable.StringTable.GetString2(-58935414 ^ -60541738),
            StringTable.StringTable.GetString2(1208235251 ^ 1209841567),
            StringTable.StringTable.GetString2(844478017 << 6 ^ -1787489476),
            StringTable.StringTable.GetString2(-157420375 ^ -159025395),
            StringTable.StringTable.GetString2(973781915 ^ 974272553),
            StringTable.StringTable.GetString2(2121285757 - -567432351 ^ -1604708642),
            StringTable.StringTable.GetString2(-1749757769 ^ -1750314117),
            StringTable.StringTable.GetString2(-566376396 ^ -567981100),
            StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1486160071),
            StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2039580439),
            StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62023837),
            StringTable.StringTable.GetString2(~1745065628 ^ -1746604761),
            StringTable.StringTable.GetString2(-2092720775 << 3 ^ 436498332),
            StringTable.StringTable.GetString2(-1843518062 ^ -1845059084),
            StringTable.StringTable.GetString2(-426321768 ^ -426877724),
            StringTable.StringTable.GetString2(-566376396 ^ -567980872),
            StringTable.StringTable.GetString2(1257761383 ^ 1257205447),
            StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514378988)}));
            this.DetailCompletion01.Location = new System.Drawing.Point(23, 115);
            this.DetailCompletion01.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.DetailCompletion01.Name = StringTable.StringTable.GetString2(-1105059125 ^ -1103452559);
            this.DetailCompletion01.Size = new System.Drawing.Size(165, 21);
            this.DetailCompletion01.TabIndex = 11;
            // 
            // DetailCompletion02
            // 
            this.DetailCompletion02.AccessibleName = StringTable.StringTable.GetString2(-715086434 ^ -713444538);
            this.DetailCompletion02.DropDownHeight = 300;
            this.DetailCompletion02.FormattingEnabled = true;
            this.DetailCompletion02.HighlightMatches = false;
            this.DetailCompletion02.IntegralHeight = false;
            this.DetailCompletion02.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039429399),
            StringTable.StringTable.GetString2(-970542865 ^ -968907237),
            StringTable.StringTable.GetString2(690454965 << 6 ^ 1241086906),
            StringTable.StringTable.GetString2(~1449846254 ^ -1450439407),
            StringTable.StringTable.GetString2(2104703635 ^ 2104110485)});
            this.DetailCompletion02.Location = new System.Drawing.Point(23, 88);
            this.DetailCompletion02.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            // Typed entry in this completion box is capped at three characters, while its 46 px
            // width fits about that many.
            this.DetailCompletion02.MaxLength = 3;
            this.DetailCompletion02.Name = StringTable.StringTable.GetString2(1573173967 ^ 1574809027);
            this.DetailCompletion02.Size = new System.Drawing.Size(46, 21);
            this.DetailCompletion02.TabIndex = 10;
            // 
            // DetailTextBox21
            // 
            this.DetailTextBox21.AcceptsReturn = true;
            this.DetailTextBox21.AccessibleName = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123498602);
            this.DetailTextBox21.Location = new System.Drawing.Point(23, 196);
            this.DetailTextBox21.Multiline = true;
            this.DetailTextBox21.Name = StringTable.StringTable.GetString2(718239629 ^ 717536913);
            this.DetailTextBox21.Size = new System.Drawing.Size(457, 47);
            this.DetailTextBox21.TabIndex = 14;
            // 
            // photoPathLabel
            // 
            this.photoPathLabel.AutoSize = true;
            this.photoPathLabel.Location = new System.Drawing.Point(486, 199);
            this.photoPathLabel.Name = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641976606);
            this.photoPathLabel.Size = new System.Drawing.Size(51, 13);
            this.photoPathLabel.TabIndex = 45;
            this.photoPathLabel.Text = StringTable.StringTable.GetString2(-2060120776 ^ -2060110620);
            // 
            // DetailTextBox08
            // 
            this.DetailTextBox08.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601482085);
            this.DetailTextBox08.Location = new System.Drawing.Point(23, 34);
            this.DetailTextBox08.MaxLength = 255;
            this.DetailTextBox08.Name = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029357203);
            this.DetailTextBox08.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox08.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox08.TabIndex = 6;
            // 
            // extraInfoLabel
            // 
            this.extraInfoLabel.AutoSize = true;
            this.extraInfoLabel.Location = new System.Drawing.Point(194, 37);
            this.extraInfoLabel.Name = StringTable.StringTable.GetString2(-58935414 ^ -58917660);
            this.extraInfoLabel.Size = new System.Drawing.Size(88, 13);
            this.extraInfoLabel.TabIndex = 39;
            this.extraInfoLabel.Text = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029357479);
            // 
            // DetailTextBox24
            // 
            this.DetailTextBox24.AccessibleName = StringTable.StringTable.GetString2(1065793432 ^ 1067426112);
            this.DetailTextBox24.Location = new System.Drawing.Point(75, 88);
            // Only two characters can be typed into this 30 px box.
            this.DetailTextBox24.MaxLength = 2;
            this.DetailTextBox24.Name = StringTable.StringTable.GetString2(-699391404 ^ -699845258);
            this.DetailTextBox24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox24.Size = new System.Drawing.Size(30, 21);
            this.DetailTextBox24.TabIndex = 9;
            // 
            // DetailTextBox23
            // 
            this.DetailTextBox23.AccessibleName = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61456885);
            this.DetailTextBox23.Location = new System.Drawing.Point(128, 88);
            // Only six characters can be typed into this box.
            this.DetailTextBox23.MaxLength = 6;
            this.DetailTextBox23.Name = StringTable.StringTable.GetString2(1139403553 ^ 1139866649);
            this.DetailTextBox23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox23.Size = new System.Drawing.Size(60, 21);
            this.DetailTextBox23.TabIndex = 8;
            // 
            // countyLabel
            // 
            this.countyLabel.AutoSize = true;
            this.countyLabel.Location = new System.Drawing.Point(194, 118);
            this.countyLabel.Name = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235942430);
            this.countyLabel.Size = new System.Drawing.Size(90, 13);
            this.countyLabel.TabIndex = 37;
            this.countyLabel.Text = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 239270034);
            // 
            // relationNameLabel
            // 
            this.relationNameLabel.AutoSize = true;
            this.relationNameLabel.Location = new System.Drawing.Point(194, 91);
            this.relationNameLabel.Name = StringTable.StringTable.GetString2(1065793432 ^ 1065758920);
            this.relationNameLabel.Size = new System.Drawing.Size(91, 13);
            this.relationNameLabel.TabIndex = 37;
            this.relationNameLabel.Text = StringTable.StringTable.GetString2(1297863508 ^ 1296221216);
            // 
            // DetailTextBox25
            // 
            this.DetailTextBox25.AccessibleName = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445650800);
            this.DetailTextBox25.Location = new System.Drawing.Point(23, 142);
            this.DetailTextBox25.MaxLength = 255;
            this.DetailTextBox25.Name = StringTable.StringTable.GetString2(690454965 << 6 ^ 1241086678);
            // This box and its neighbour force right-to-left entry, whatever they would otherwise
            // inherit.
            this.DetailTextBox25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailTextBox25.Size = new System.Drawing.Size(80, 21);
            this.DetailTextBox25.TabIndex = 13;
            // 
            // DetailTextBox26
            // 
            this.DetailTextBox26.AccessibleName = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580791623);
            this.DetailTextBox26.Location = new System.Drawing.Point(108, 142);
            this.DetailTextBox26.MaxLength = 255;
            this.DetailTextBox26.Name = StringTable.StringTable.GetString2(-58935414 ^ -60448730);
            this.DetailTextBox26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailTextBox26.Size = new System.Drawing.Size(80, 21);
            this.DetailTextBox26.TabIndex = 12;
            // 
            // DetailTextBox09
            // 
            this.DetailTextBox09.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029371469);
            this.DetailTextBox09.Location = new System.Drawing.Point(23, 61);
            this.DetailTextBox09.MaxLength = 255;
            this.DetailTextBox09.Name = StringTable.StringTable.GetString2(1916253098 ^ 1916258300);
            this.DetailTextBox09.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox09.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox09.TabIndex = 7;
            // 
            // referralLabel
            // 
            this.referralLabel.AutoSize = true;
            this.referralLabel.Location = new System.Drawing.Point(194, 145);
            this.referralLabel.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496614348);
            this.referralLabel.Size = new System.Drawing.Size(93, 13);
            this.referralLabel.TabIndex = 37;
            this.referralLabel.Text = StringTable.StringTable.GetString2(1916253098 ^ 1915659284);
            // 
            // workPhoneLabel
            // 
            this.workPhoneLabel.AutoSize = true;
            this.workPhoneLabel.Location = new System.Drawing.Point(111, 91);
            this.workPhoneLabel.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275741511);
            this.workPhoneLabel.Size = new System.Drawing.Size(11, 13);
            this.workPhoneLabel.TabIndex = 37;
            this.workPhoneLabel.Text = StringTable.StringTable.GetString2(-1749757769 ^ -1749093999);
            // 
            // birthPlaceLabel
            // 
            this.birthPlaceLabel.AutoSize = true;
            this.birthPlaceLabel.Location = new System.Drawing.Point(194, 64);
            this.birthPlaceLabel.Name = StringTable.StringTable.GetString2(-426321768 ^ -426312230);
            this.birthPlaceLabel.Size = new System.Drawing.Size(116, 13);
            this.birthPlaceLabel.TabIndex = 37;
            this.birthPlaceLabel.Text = StringTable.StringTable.GetString2(-566376396 ^ -566379140);
            // 
            // occupationLabel
            // 
            this.occupationLabel.AutoSize = true;
            this.occupationLabel.Location = new System.Drawing.Point(486, 37);
            this.occupationLabel.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080831435);
            this.occupationLabel.Size = new System.Drawing.Size(75, 13);
            this.occupationLabel.TabIndex = 30;
            this.occupationLabel.Text = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756927703);
            // 
            // DetailTextBox10
            // 
            this.DetailTextBox10.AccessibleName = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123498714);
            this.DetailTextBox10.Location = new System.Drawing.Point(315, 115);
            this.DetailTextBox10.MaxLength = 255;
            this.DetailTextBox10.Name = StringTable.StringTable.GetString2(1716354657 ^ 1716351333);
            this.DetailTextBox10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox10.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox10.TabIndex = 3;
            // 
            // DetailTextBox11
            // 
            this.DetailTextBox11.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577264191);
            this.DetailTextBox11.Location = new System.Drawing.Point(315, 34);
            this.DetailTextBox11.MaxLength = 255;
            this.DetailTextBox11.Name = StringTable.StringTable.GetString2(1208235251 ^ 1209869101);
            this.DetailTextBox11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox11.Size = new System.Drawing.Size(165, 21);
            // As on the first tab, the right-hand column is tabbed first (0 to 5), then the
            // left-hand column (6 to 14).
            this.DetailTextBox11.TabIndex = 0;
            // 
            // employerLabel
            // 
            this.employerLabel.AutoSize = true;
            this.employerLabel.Location = new System.Drawing.Point(486, 118);
            this.employerLabel.Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606222942);
            this.employerLabel.Size = new System.Drawing.Size(62, 13);
            this.employerLabel.TabIndex = 36;
            this.employerLabel.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362404516);
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(486, 91);
            this.notesLabel.Name = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222685309);
            this.notesLabel.Size = new System.Drawing.Size(47, 13);
            this.notesLabel.TabIndex = 27;
            this.notesLabel.Text = StringTable.StringTable.GetString2(-1500320458 ^ -1500322954);
            // 
            // DetailTextBox12
            // 
            this.DetailTextBox12.AccessibleName = StringTable.StringTable.GetString2(-1900315197 ^ -1900318709);
            this.DetailTextBox12.Location = new System.Drawing.Point(315, 88);
            this.DetailTextBox12.MaxLength = 255;
            this.DetailTextBox12.Name = StringTable.StringTable.GetString2(1614549262 ^ 1613039346);
            this.DetailTextBox12.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox12.TabIndex = 2;
            // 
            // DetailTextBox32
            // 
            this.DetailTextBox32.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469662859);
            this.DetailTextBox32.Location = new System.Drawing.Point(315, 169);
            this.DetailTextBox32.MaxLength = 255;
            this.DetailTextBox32.Name = StringTable.StringTable.GetString2(1314539880 ^ 1313698748);
            this.DetailTextBox32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox32.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox32.TabIndex = 5;
            // 
            // DetailTextBox13
            // 
            this.DetailTextBox13.AccessibleName = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179481573);
            this.DetailTextBox13.Location = new System.Drawing.Point(315, 142);
            this.DetailTextBox13.MaxLength = 255;
            this.DetailTextBox13.Name = StringTable.StringTable.GetString2(-1263446301 ^ -1263459621);
            this.DetailTextBox13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox13.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox13.TabIndex = 4;
            // 
            // DetailTextBox14
            // 
            this.DetailTextBox14.AccessibleName = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044520757);
            this.DetailTextBox14.Location = new System.Drawing.Point(315, 61);
            this.DetailTextBox14.MaxLength = 255;
            this.DetailTextBox14.Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1604710704);
            this.DetailTextBox14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox14.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox14.TabIndex = 1;
            // 
            // branchLabel
            // 
            this.branchLabel.AutoSize = true;
            this.branchLabel.Location = new System.Drawing.Point(486, 172);
            this.branchLabel.Name = StringTable.StringTable.GetString2(~388814184 ^ -388813035);
            this.branchLabel.Size = new System.Drawing.Size(52, 13);
            this.branchLabel.TabIndex = 29;
            this.branchLabel.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040413845);
            // 
            // postalCodeLabel
            // 
            this.postalCodeLabel.AutoSize = true;
            this.postalCodeLabel.Location = new System.Drawing.Point(486, 64);
            this.postalCodeLabel.Name = StringTable.StringTable.GetString2(718239629 ^ 718219345);
            this.postalCodeLabel.Size = new System.Drawing.Size(65, 13);
            this.postalCodeLabel.TabIndex = 28;
            this.postalCodeLabel.Text = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1486167865);
            // 
            // countryLabel
            // 
            this.countryLabel.AutoSize = true;
            this.countryLabel.Location = new System.Drawing.Point(486, 145);
            this.countryLabel.Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355740290);
            this.countryLabel.Size = new System.Drawing.Size(83, 13);
            this.countryLabel.TabIndex = 29;
            this.countryLabel.Text = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514866310);
            // 
            // detailsTab
            // 
            this.detailsTab.Controls.Add(this.documentGroupBox);
            this.detailsTab.Location = new System.Drawing.Point(4, 22);
            this.detailsTab.Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606222602);
            this.detailsTab.Padding = new System.Windows.Forms.Padding(3);
            this.detailsTab.Size = new System.Drawing.Size(608, 299);
            this.detailsTab.TabIndex = 2;
            this.detailsTab.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1476712394);
            this.detailsTab.UseVisualStyleBackColor = true;
            // 
            // documentGroupBox
            // 
            this.documentGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.documentGroupBox.Controls.Add(this.accountLabel);
            // The multiline required box and the first date field are placed here, on the document
            // tab.
            this.documentGroupBox.Controls.Add(this.DetailTextBox33);
            this.documentGroupBox.Controls.Add(this.DetailDate01);
            this.documentGroupBox.Controls.Add(this.birthDateLabel);
            this.documentGroupBox.Controls.Add(this.PhotoBox02);
            this.documentGroupBox.Controls.Add(this.PhotoBox03);
            this.documentGroupBox.Controls.Add(this.PhotoBox04);
            this.documentGroupBox.Controls.Add(this.photoGroupBox);
            this.documentGroupBox.Controls.Add(this.DetailNumeric01);
            this.documentGroupBox.Controls.Add(this.ageLabel);
            this.documentGroupBox.Controls.Add(this.DetailComboBox04);
            this.documentGroupBox.Controls.Add(this.nationalityLabel);
            this.documentGroupBox.Controls.Add(this.DetailComboBox03);
            this.documentGroupBox.Controls.Add(this.documentTypeLabel);
            this.documentGroupBox.Controls.Add(this.documentNumberLabel);
            this.documentGroupBox.Controls.Add(this.DetailTextBox16);
            this.documentGroupBox.Controls.Add(this.issueDateLabel);
            this.documentGroupBox.Controls.Add(this.DetailTextBox17);
            this.documentGroupBox.Controls.Add(this.DetailTextBox18);
            this.documentGroupBox.Controls.Add(this.DetailTextBox19);
            this.documentGroupBox.Controls.Add(this.taxNumberLabel);
            this.documentGroupBox.Controls.Add(this.expiryLabel);
            this.documentGroupBox.Location = new System.Drawing.Point(20, 17);
            this.documentGroupBox.Name = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222659315);
            this.documentGroupBox.Size = new System.Drawing.Size(569, 265);
            this.documentGroupBox.TabIndex = 2;
            this.documentGroupBox.TabStop = false;
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(206248768 ^ 206248134), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountLabel.Location = new System.Drawing.Point(216, 199);
            this.accountLabel.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62125211);
            this.accountLabel.Size = new System.Drawing.Size(35, 13);
            this.accountLabel.TabIndex = 60;
            this.accountLabel.Text = StringTable.StringTable.GetString2(-484252410 ^ -482607808);
            // 
            // birthDateLabel
            // 
            this.birthDateLabel.AutoSize = true;
            this.birthDateLabel.Location = new System.Drawing.Point(461, 199);
            this.birthDateLabel.Name = StringTable.StringTable.GetString2(443561907 ^ 443549529);
            this.birthDateLabel.Size = new System.Drawing.Size(52, 13);
            this.birthDateLabel.TabIndex = 58;
            this.birthDateLabel.Text = StringTable.StringTable.GetString2(-58935414 ^ -60444706);
            // 
            // PhotoBox02
            // 
            this.PhotoBox02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PhotoBox02.Image = global::TelnoVik.Properties.Resources.Stop;
            this.PhotoBox02.Location = new System.Drawing.Point(28, 110);
            this.PhotoBox02.Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208240254);
            this.PhotoBox02.Size = new System.Drawing.Size(32, 32);
            this.PhotoBox02.TabIndex = 56;
            // A PictureBox cannot be selected, so TabStop false and TabIndex 56, shared by all
            // three icons, change nothing in tab order.
            this.PhotoBox02.TabStop = false;
            this.PhotoBox02.Tag = "";
            // These icons show no text, so the tooltip is the only hint of what each one does. The
            // tooltip belongs to the component container and is disposed with it.
            this.hintToolTip.SetToolTip(this.PhotoBox02, StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235474484));
            // The three small icons act as buttons through their Click events. A PictureBox cannot
            // take focus, so these actions can be reached only with the mouse, never the keyboard.
            this.PhotoBox02.Click += new System.EventHandler(this.DeletePhoto);
            // 
            // PhotoBox03
            // 
            this.PhotoBox03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PhotoBox03.Image = global::TelnoVik.Properties.Resources.AddCircle_32;
            this.PhotoBox03.Location = new System.Drawing.Point(28, 72);
            this.PhotoBox03.Name = StringTable.StringTable.GetString2(523185688 ^ 523646640);
            this.PhotoBox03.Size = new System.Drawing.Size(32, 32);
            this.PhotoBox03.TabIndex = 56;
            this.PhotoBox03.TabStop = false;
            this.PhotoBox03.Tag = "";
            this.hintToolTip.SetToolTip(this.PhotoBox03, StringTable.StringTable.GetString2(1844724841 ^ 1844272303));
            // This is the second way into ChoosePhoto, next to clicking the photo itself.
            this.PhotoBox03.Click += new System.EventHandler(this.ChoosePhoto);
            // 
            // PhotoBox04
            // 
            this.PhotoBox04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PhotoBox04.Image = global::TelnoVik.Properties.Resources.Webcam_32;
            this.PhotoBox04.Location = new System.Drawing.Point(28, 34);
            this.PhotoBox04.Name = StringTable.StringTable.GetString2(844479089 ^ 843883153);
            this.PhotoBox04.Size = new System.Drawing.Size(32, 32);
            this.PhotoBox04.TabIndex = 56;
            this.PhotoBox04.TabStop = false;
            this.PhotoBox04.Tag = "";
            this.hintToolTip.SetToolTip(this.PhotoBox04, StringTable.StringTable.GetString2(1145022130 ^ 1143390134));
            // CapturePhoto is wired only here, to the top icon of the three.
            this.PhotoBox04.Click += new System.EventHandler(this.CapturePhoto);
            // 
            // photoGroupBox
            // 
            this.photoGroupBox.Controls.Add(this.PhotoBox01);
            this.photoGroupBox.Location = new System.Drawing.Point(73, 28);
            this.photoGroupBox.Name = StringTable.StringTable.GetString2(-144061167 ^ -144062231);
            this.photoGroupBox.Size = new System.Drawing.Size(140, 157);
            this.photoGroupBox.TabIndex = 11;
            this.photoGroupBox.TabStop = false;
            this.photoGroupBox.Text = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029925601);
            // 
            // PhotoBox01
            // 
            this.PhotoBox01.Cursor = System.Windows.Forms.Cursors.Hand;
            // Fill overrides this Location and Size on every layout. The values shown equal the
            // fill result: 3 + 134 + 3 = 140 wide and 17 + 137 + 3 = 157 high, inside the group
            // box's caption and border. Resize the group box rather than the picture.
            this.PhotoBox01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhotoBox01.Image = global::TelnoVik.Properties.Resources.Emp;
            this.PhotoBox01.Location = new System.Drawing.Point(3, 17);
            this.PhotoBox01.Name = StringTable.StringTable.GetString2(1942778350 ^ 1943365886);
            this.PhotoBox01.Size = new System.Drawing.Size(134, 137);
            // StretchImage ignores the aspect ratio. For example, a 640x480 picture drawn into
            // 134x137 shrinks about 4.8 times horizontally but only 3.5 times vertically, so it
            // looks squeezed sideways.
            this.PhotoBox01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PhotoBox01.TabIndex = 0;
            this.PhotoBox01.TabStop = false;
            // Clicking the photo itself runs the same ChoosePhoto handler as the add icon next to
            // it. Changing one handler changes both ways in.
            this.PhotoBox01.Click += new System.EventHandler(this.ChoosePhoto);
            // 
            // ageLabel
            // 
            this.ageLabel.AutoSize = true;
            this.ageLabel.Location = new System.Drawing.Point(461, 62);
            this.ageLabel.Name = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350811792);
            this.ageLabel.Size = new System.Drawing.Size(70, 13);
            this.ageLabel.TabIndex = 55;
            this.ageLabel.Text = StringTable.StringTable.GetString2(-832621652 ^ -834262376);
            // 
            // DetailComboBox04
            // 
            this.DetailComboBox04.AccessibleName = StringTable.StringTable.GetString2(1916253098 ^ 1915850636);
            this.DetailComboBox04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox04.FormattingEnabled = true;
            this.DetailComboBox04.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17085834),
            StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845299675)});
            this.DetailComboBox04.Location = new System.Drawing.Point(373, 32);
            this.DetailComboBox04.Name = StringTable.StringTable.GetString2(~797863334 ^ -798455027);
            this.DetailComboBox04.Size = new System.Drawing.Size(82, 21);
            this.DetailComboBox04.TabIndex = 2;
            // 
            // nationalityLabel
            // 
            this.nationalityLabel.AutoSize = true;
            this.nationalityLabel.Location = new System.Drawing.Point(461, 35);
            this.nationalityLabel.Name = StringTable.StringTable.GetString2(-970542865 ^ -970555061);
            this.nationalityLabel.Size = new System.Drawing.Size(70, 13);
            this.nationalityLabel.TabIndex = 53;
            this.nationalityLabel.Text = StringTable.StringTable.GetString2(-58935414 ^ -60444936);
            // 
            // DetailComboBox03
            // 
            this.DetailComboBox03.AccessibleName = StringTable.StringTable.GetString2(872718484 ^ 872910114);
            this.DetailComboBox03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox03.FormattingEnabled = true;
            this.DetailComboBox03.Items.AddRange(unchecked(new object[] {
            StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17042192),
            StringTable.StringTable.GetString2(-157420375 ^ -157583655),
            StringTable.StringTable.GetString2(53269270 ^ 53105000),
            StringTable.StringTable.GetString2(1573173967 ^ 1573029379),
            StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845299519),
            StringTable.StringTable.GetString2(-(-1235189090) ^ 1234829244),
            StringTable.StringTable.GetString2(-(-817955613) ^ 818381297)}));
            this.DetailComboBox03.Location = new System.Drawing.Point(290, 86);
            this.DetailComboBox03.Name = StringTable.StringTable.GetString2(-715086434 ^ -713442286);
            this.DetailComboBox03.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox03.TabIndex = 4;
            // 
            // documentTypeLabel
            // 
            this.documentTypeLabel.AutoSize = true;
            this.documentTypeLabel.Location = new System.Drawing.Point(461, 89);
            this.documentTypeLabel.Name = StringTable.StringTable.GetString2(~1478348767 ^ -1478360752);
            this.documentTypeLabel.Size = new System.Drawing.Size(79, 13);
            this.documentTypeLabel.TabIndex = 29;
            this.documentTypeLabel.Text = StringTable.StringTable.GetString2(1663592410 ^ 1664188018);
            // 
            // documentNumberLabel
            // 
            this.documentNumberLabel.AutoSize = true;
            this.documentNumberLabel.Location = new System.Drawing.Point(461, 116);
            this.documentNumberLabel.Name = StringTable.StringTable.GetString2(-484252410 ^ -484275318);
            this.documentNumberLabel.Size = new System.Drawing.Size(102, 13);
            this.documentNumberLabel.TabIndex = 33;
            this.documentNumberLabel.Text = StringTable.StringTable.GetString2(~830851839 ^ -832361272);
            // 
            // DetailTextBox16
            // 
            this.DetailTextBox16.AccessibleName = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684688326);
            this.DetailTextBox16.Location = new System.Drawing.Point(290, 167);
            this.DetailTextBox16.MaxLength = 255;
            this.DetailTextBox16.Name = StringTable.StringTable.GetString2(-1500320458 ^ -1500777274);
            this.DetailTextBox16.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox16.TabIndex = 7;
            // 
            // issueDateLabel
            // 
            this.issueDateLabel.AutoSize = true;
            this.issueDateLabel.Location = new System.Drawing.Point(461, 226);
            this.issueDateLabel.Name = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046107684);
            this.issueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.issueDateLabel.TabIndex = 32;
            this.issueDateLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578701525);
            // 
            // DetailTextBox17
            // 
            this.DetailTextBox17.AccessibleName = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438289970);
            this.DetailTextBox17.Location = new System.Drawing.Point(290, 140);
            this.DetailTextBox17.MaxLength = 255;
            this.DetailTextBox17.Name = StringTable.StringTable.GetString2(~797863334 ^ -797064583);
            this.DetailTextBox17.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox17.TabIndex = 6;
            // 
            // DetailTextBox18
            // 
            this.DetailTextBox18.AccessibleName = StringTable.StringTable.GetString2(-1239388477 ^ -1239203049);
            this.DetailTextBox18.Location = new System.Drawing.Point(290, 113);
            this.DetailTextBox18.MaxLength = 255;
            this.DetailTextBox18.Name = StringTable.StringTable.GetString2(-1006833710 ^ -1007669410);
            this.DetailTextBox18.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox18.TabIndex = 5;
            // 
            // DetailTextBox19
            // 
            this.DetailTextBox19.AccessibleName = StringTable.StringTable.GetString2(1614549262 ^ 1614757666);
            this.DetailTextBox19.Location = new System.Drawing.Point(290, 223);
            this.DetailTextBox19.MaxLength = 255;
            this.DetailTextBox19.Name = StringTable.StringTable.GetString2(740378338 ^ 741891276);
            this.DetailTextBox19.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox19.TabIndex = 9;
            // 
            // taxNumberLabel
            // 
            this.taxNumberLabel.AutoSize = true;
            this.taxNumberLabel.Location = new System.Drawing.Point(461, 170);
            this.taxNumberLabel.Name = StringTable.StringTable.GetString2(-1283141262 ^ -1283172076);
            this.taxNumberLabel.Size = new System.Drawing.Size(48, 13);
            this.taxNumberLabel.TabIndex = 37;
            this.taxNumberLabel.Text = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51791716);
            // 
            // expiryLabel
            // 
            this.expiryLabel.AutoSize = true;
            this.expiryLabel.Location = new System.Drawing.Point(461, 143);
            this.expiryLabel.Name = StringTable.StringTable.GetString2(1145022130 ^ 1144991434);
            this.expiryLabel.Size = new System.Drawing.Size(77, 13);
            this.expiryLabel.TabIndex = 35;
            this.expiryLabel.Text = StringTable.StringTable.GetString2(690454965 << 6 ^ 1241085722);
            // 
            // extraTab
            // 
            this.extraTab.Controls.Add(this.summaryGroupBox);
            this.extraTab.Location = new System.Drawing.Point(4, 22);
            this.extraTab.Name = StringTable.StringTable.GetString2(1483675461 ^ 1483701479);
            this.extraTab.Padding = new System.Windows.Forms.Padding(3);
            this.extraTab.Size = new System.Drawing.Size(608, 299);
            this.extraTab.TabIndex = 3;
            this.extraTab.Text = StringTable.StringTable.GetString2(-295551850 ^ -293919008);
            this.extraTab.UseVisualStyleBackColor = true;
            // 
            // summaryGroupBox
            // 
            this.summaryGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.summaryGroupBox.Controls.Add(this.DetailTextBox30);
            this.summaryGroupBox.Controls.Add(this.swiftLabel);
            this.summaryGroupBox.Controls.Add(this.DetailCompletion03);
            this.summaryGroupBox.Controls.Add(this.bankLabel);
            // The box set up earlier with a white background and required status is placed here,
            // on the extra tab.
            this.summaryGroupBox.Controls.Add(this.DetailTextBox31);
            this.summaryGroupBox.Controls.Add(this.DetailTextBox28);
            this.summaryGroupBox.Controls.Add(this.referenceNumberLabel);
            this.summaryGroupBox.Controls.Add(this.DetailDate02);
            this.summaryGroupBox.Controls.Add(this.startDateLabel);
            this.summaryGroupBox.Controls.Add(this.DetailDate03);
            this.summaryGroupBox.Controls.Add(this.endDateLabel);
            this.summaryGroupBox.Controls.Add(this.DetailNumeric02);
            this.summaryGroupBox.Controls.Add(this.incomeLabel);
            this.summaryGroupBox.Controls.Add(this.statusLabel);
            this.summaryGroupBox.Controls.Add(this.priorityLabel);
            this.summaryGroupBox.Controls.Add(this.DetailComboBox06);
            this.summaryGroupBox.Controls.Add(this.sourceLabel);
            this.summaryGroupBox.Controls.Add(this.DetailComboBox09);
            this.summaryGroupBox.Controls.Add(this.DetailComboBox10);
            this.summaryGroupBox.Controls.Add(this.DetailComboBox11);
            this.summaryGroupBox.Controls.Add(this.DetailComboBox07);
            this.summaryGroupBox.Controls.Add(this.DetailComboBox08);
            this.summaryGroupBox.Controls.Add(this.languageLabel);
            this.summaryGroupBox.Controls.Add(this.ratingLabel);
            this.summaryGroupBox.Controls.Add(this.groupLabel);
            this.summaryGroupBox.Controls.Add(this.DetailTextBox29);
            this.summaryGroupBox.Controls.Add(this.ibanLabel);
            this.summaryGroupBox.Controls.Add(this.DetailTextBox27);
            this.summaryGroupBox.Controls.Add(this.channelLabel);
            this.summaryGroupBox.Location = new System.Drawing.Point(20, 17);
            this.summaryGroupBox.Name = StringTable.StringTable.GetString2(740378338 ^ 740371704);
            this.summaryGroupBox.Size = new System.Drawing.Size(569, 265);
            this.summaryGroupBox.TabIndex = 1;
            this.summaryGroupBox.TabStop = false;
            // 
            // DetailTextBox30
            // 
            this.DetailTextBox30.AccessibleName = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811574201);
            this.DetailTextBox30.Location = new System.Drawing.Point(286, 197);
            this.DetailTextBox30.MaxLength = 255;
            this.DetailTextBox30.Name = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578701387);
            this.DetailTextBox30.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox30.TabIndex = 7;
            // 
            // swiftLabel
            // 
            this.swiftLabel.AutoSize = true;
            this.swiftLabel.Location = new System.Drawing.Point(457, 200);
            this.swiftLabel.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663585016);
            this.swiftLabel.Size = new System.Drawing.Size(74, 13);
            this.swiftLabel.TabIndex = 67;
            this.swiftLabel.Text = StringTable.StringTable.GetString2(1844724841 ^ 1844272835);
            // 
            // DetailCompletion03
            // 
            this.DetailCompletion03.AccessibleName = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515276694);
            this.DetailCompletion03.DropDownHeight = 300;
            // The list opens 200 px wide while the box itself is 112 px, so long entries are not
            // cut off in the drop-down.
            this.DetailCompletion03.DropDownWidth = 200;
            this.DetailCompletion03.FormattingEnabled = true;
            this.DetailCompletion03.HighlightMatches = false;
            this.DetailCompletion03.IntegralHeight = false;
            this.DetailCompletion03.Location = new System.Drawing.Point(339, 35);
            this.DetailCompletion03.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.DetailCompletion03.MaxLength = 255;
            this.DetailCompletion03.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1750218115);
            this.DetailCompletion03.Size = new System.Drawing.Size(112, 21);
            this.DetailCompletion03.TabIndex = 0;
            // This list gets no items here. Like the other SelectedIndexChanged handlers,
            // ShowSelectedRecord also runs when the index is changed from code.
            this.DetailCompletion03.SelectedIndexChanged += new System.EventHandler(this.ShowSelectedRecord);
            // 
            // bankLabel
            // 
            this.bankLabel.AutoSize = true;
            this.bankLabel.Location = new System.Drawing.Point(457, 38);
            this.bankLabel.Name = StringTable.StringTable.GetString2(1297863508 ^ 1297858140);
            this.bankLabel.Size = new System.Drawing.Size(71, 13);
            this.bankLabel.TabIndex = 65;
            this.bankLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578701313);
            // 
            // DetailTextBox28
            // 
            this.DetailTextBox28.AccessibleName = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350992256);
            this.DetailTextBox28.Location = new System.Drawing.Point(22, 89);
            this.DetailTextBox28.MaxLength = 255;
            this.DetailTextBox28.Name = StringTable.StringTable.GetString2(-702945589 ^ -704578501);
            this.DetailTextBox28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailTextBox28.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox28.TabIndex = 10;
            // 
            // referenceNumberLabel
            // 
            this.referenceNumberLabel.AutoSize = true;
            this.referenceNumberLabel.Location = new System.Drawing.Point(193, 92);
            this.referenceNumberLabel.Name = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235219944);
            this.referenceNumberLabel.Size = new System.Drawing.Size(64, 13);
            this.referenceNumberLabel.TabIndex = 62;
            this.referenceNumberLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578635609);
            // 
            // DetailDate02
            // 
            this.DetailDate02.AccessibleName = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 239269068);
            this.DetailDate02.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailDate02.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DetailDate02.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-832621652 ^ -832622550), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailDate02.Location = new System.Drawing.Point(22, 195);
            this.DetailDate02.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1075543277);
            this.DetailDate02.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DetailDate02.Size = new System.Drawing.Size(165, 22);
            this.DetailDate02.TabIndex = 14;
            // Unlike the other two date fields, this one is not passed to SetRequired, so it may
            // be left empty.
            this.DetailDate02.UsePersianFormat = true;
            // 
            // startDateLabel
            // 
            this.startDateLabel.AutoSize = true;
            this.startDateLabel.Location = new System.Drawing.Point(193, 200);
            this.startDateLabel.Name = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476903368);
            this.startDateLabel.Size = new System.Drawing.Size(73, 13);
            this.startDateLabel.TabIndex = 60;
            this.startDateLabel.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1784889844);
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Location = new System.Drawing.Point(193, 173);
            this.endDateLabel.Name = StringTable.StringTable.GetString2(-2104748461 ^ -2104725053);
            this.endDateLabel.Size = new System.Drawing.Size(78, 13);
            this.endDateLabel.TabIndex = 60;
            this.endDateLabel.Text = StringTable.StringTable.GetString2(690454965 << 6 ^ 1241085450);
            // 
            // incomeLabel
            // 
            this.incomeLabel.AutoSize = true;
            this.incomeLabel.Location = new System.Drawing.Point(193, 146);
            this.incomeLabel.Name = StringTable.StringTable.GetString2(~1967697360 ^ -1967704875);
            this.incomeLabel.Size = new System.Drawing.Size(69, 13);
            this.incomeLabel.TabIndex = 57;
            this.incomeLabel.Text = StringTable.StringTable.GetString2(1320919480 ^ 1319287508);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(457, 146);
            this.statusLabel.Name = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039032099);
            this.statusLabel.Size = new System.Drawing.Size(70, 13);
            this.statusLabel.TabIndex = 29;
            this.statusLabel.Text = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122046020);
            // 
            // priorityLabel
            // 
            this.priorityLabel.AutoSize = true;
            this.priorityLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156143620), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priorityLabel.Location = new System.Drawing.Point(457, 119);
            this.priorityLabel.Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606238390);
            this.priorityLabel.Size = new System.Drawing.Size(101, 13);
            this.priorityLabel.TabIndex = 27;
            this.priorityLabel.Text = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571673626);
            // 
            // DetailComboBox06
            // 
            this.DetailComboBox06.AccessibleName = StringTable.StringTable.GetString2(~1967697360 ^ -1967883141);
            this.DetailComboBox06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox06.FormattingEnabled = true;
            this.DetailComboBox06.Items.AddRange(unchecked(new object[] {
            StringTable.StringTable.GetString2(1573173967 ^ 1573846473),
            StringTable.StringTable.GetString2(-1773616239 - 2088887090 ^ 432842617),
            StringTable.StringTable.GetString2(508958356 << 6 ^ -1785732542),
            StringTable.StringTable.GetString2(1942778350 ^ 1942680204),
            StringTable.StringTable.GetString2(1139403553 ^ 1138994317),
            StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 364504117),
            StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613689538),
            StringTable.StringTable.GetString2(-(2029386765) ^ -2029221991),
            StringTable.StringTable.GetString2(1985665206 ^ 1985575680),
            StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236360444),
            StringTable.StringTable.GetString2(844478017 << 6 ^ -1788144536),
            StringTable.StringTable.GetString2(-1500320458 ^ -1500384496),
            StringTable.StringTable.GetString2(-(-469257057) ^ 469661381),
            StringTable.StringTable.GetString2(-1617412706 ^ -1616986400),
            StringTable.StringTable.GetString2(989523572 >> 3 ^ 123330160),
            StringTable.StringTable.GetString2(690454965 << 6 ^ 1239869904),
            StringTable.StringTable.GetString2(1133865176 ^ 1133767826),
            StringTable.StringTable.GetString2(-399707475 << 1 ^ -799054208),
            StringTable.StringTable.GetString2(-1773616239 - 2088887090 ^ 432348763)}));
            this.DetailComboBox06.Location = new System.Drawing.Point(286, 62);
            this.DetailComboBox06.Name = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579083015);
            this.DetailComboBox06.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox06.TabIndex = 2;
            // 
            // sourceLabel
            // 
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(~1449846254 ^ -1449846377), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourceLabel.Location = new System.Drawing.Point(457, 65);
            this.sourceLabel.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1749747147);
            this.sourceLabel.Size = new System.Drawing.Size(71, 13);
            this.sourceLabel.TabIndex = 26;
            this.sourceLabel.Text = StringTable.StringTable.GetString2(1065793432 ^ 1067428934);
            // 
            // DetailComboBox09
            // 
            this.DetailComboBox09.AccessibleName = StringTable.StringTable.GetString2(~-642583602 ^ 642654913);
            this.DetailComboBox09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The drop-down opens at 300 px, wider than the 165 px box, so long entries show in
            // full.
            this.DetailComboBox09.DropDownWidth = 300;
            this.DetailComboBox09.FormattingEnabled = true;
            this.DetailComboBox09.Items.AddRange(unchecked(new object[] {
            StringTable.StringTable.GetString2(1314539880 ^ 1314705342),
            StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1839101466),
            StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613690432),
            StringTable.StringTable.GetString2(-157420375 ^ -157584605),
            StringTable.StringTable.GetString2(-357058059 ^ -357482931),
            StringTable.StringTable.GetString2(-(-1577060571) ^ 1577484459),
            StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580618727),
            StringTable.StringTable.GetString2(1065793432 ^ 1065369150),
            StringTable.StringTable.GetString2(-157420375 ^ -157581989),
            StringTable.StringTable.GetString2(~-642583602 ^ 642483825),
            StringTable.StringTable.GetString2(~1967697360 ^ -1967319609)}));
            this.DetailComboBox09.Location = new System.Drawing.Point(22, 35);
            this.DetailComboBox09.Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1356301200);
            this.DetailComboBox09.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox09.TabIndex = 8;
            // 
            // DetailComboBox10
            // 
            this.DetailComboBox10.AccessibleName = StringTable.StringTable.GetString2(1133865176 ^ 1133921888);
            this.DetailComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox10.FormattingEnabled = true;
            this.DetailComboBox10.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1844724841 ^ 1844607405),
            StringTable.StringTable.GetString2(1483675461 ^ 1483313645),
            StringTable.StringTable.GetString2(1076887155 ^ 1076459727),
            StringTable.StringTable.GetString2(-832621652 ^ -832981708),
            StringTable.StringTable.GetString2(~1967697360 ^ -1968057115)});
            this.DetailComboBox10.Location = new System.Drawing.Point(286, 170);
            this.DetailComboBox10.Name = StringTable.StringTable.GetString2(1614549262 ^ 1613040914);
            this.DetailComboBox10.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox10.TabIndex = 6;
            // 
            // DetailComboBox11
            // 
            this.DetailComboBox11.AccessibleName = StringTable.StringTable.GetString2(7287340 ^ 7743910);
            this.DetailComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox11.FormattingEnabled = true;
            this.DetailComboBox11.Items.AddRange(unchecked(new object[] {
            StringTable.StringTable.GetString2(-(1601474887) ^ -1601350903),
            StringTable.StringTable.GetString2(844479089 ^ 844315663),
            StringTable.StringTable.GetString2(1171175830 - -1366863289 ^ -1757290045),
            StringTable.StringTable.GetString2(-157420375 ^ -157584847),
            StringTable.StringTable.GetString2(1320919480 ^ 1321184160),
            StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1085971303)}));
            this.DetailComboBox11.Location = new System.Drawing.Point(286, 143);
            this.DetailComboBox11.Name = StringTable.StringTable.GetString2(341681863 ^ 340048633);
            this.DetailComboBox11.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox11.TabIndex = 5;
            // 
            // DetailComboBox07
            // 
            this.DetailComboBox07.AccessibleName = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179543455);
            this.DetailComboBox07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox07.DropDownWidth = 300;
            this.DetailComboBox07.FormattingEnabled = true;
            this.DetailComboBox07.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200626567),
            StringTable.StringTable.GetString2(-500968699 ^ -500869191),
            StringTable.StringTable.GetString2(1139403553 ^ 1139764841),
            StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209783798)});
            this.DetailComboBox07.Location = new System.Drawing.Point(286, 116);
            this.DetailComboBox07.Name = StringTable.StringTable.GetString2(1916253098 ^ 1915662326);
            this.DetailComboBox07.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox07.TabIndex = 4;
            // 
            // DetailComboBox08
            // 
            this.DetailComboBox08.AccessibleName = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044521157);
            this.DetailComboBox08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetailComboBox08.FormattingEnabled = true;
            this.DetailComboBox08.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(121189729 ^ 121618427),
            StringTable.StringTable.GetString2(690454965 << 6 ^ 1239830680),
            StringTable.StringTable.GetString2(1614549262 ^ 1614453688),
            StringTable.StringTable.GetString2(-1006833710 ^ -1006972298),
            StringTable.StringTable.GetString2(1358075176 ^ 1358176230)});
            this.DetailComboBox08.Location = new System.Drawing.Point(22, 62);
            this.DetailComboBox08.Name = StringTable.StringTable.GetString2(890639164 >> 2 ^ 224172209);
            this.DetailComboBox08.Size = new System.Drawing.Size(165, 21);
            this.DetailComboBox08.TabIndex = 9;
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Location = new System.Drawing.Point(193, 65);
            this.languageLabel.Name = StringTable.StringTable.GetString2(-295551850 ^ -295561582);
            this.languageLabel.Size = new System.Drawing.Size(49, 13);
            this.languageLabel.TabIndex = 9;
            this.languageLabel.Text = StringTable.StringTable.GetString2(~1967697360 ^ -1968288071);
            // 
            // ratingLabel
            // 
            this.ratingLabel.AutoSize = true;
            this.ratingLabel.Location = new System.Drawing.Point(193, 38);
            this.ratingLabel.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1073895265);
            this.ratingLabel.Size = new System.Drawing.Size(81, 13);
            this.ratingLabel.TabIndex = 0;
            this.ratingLabel.Text = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -643472516);
            // 
            // groupLabel
            // 
            this.groupLabel.AutoSize = true;
            this.groupLabel.Location = new System.Drawing.Point(457, 173);
            this.groupLabel.Name = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572121574);
            this.groupLabel.Size = new System.Drawing.Size(59, 13);
            this.groupLabel.TabIndex = 0;
            this.groupLabel.Text = StringTable.StringTable.GetString2(960977845 ^ 962479995);
            // 
            // DetailTextBox29
            // 
            this.DetailTextBox29.AccessibleDescription = "";
            this.DetailTextBox29.AccessibleName = StringTable.StringTable.GetString2(1716354657 ^ 1716408665);
            this.DetailTextBox29.Location = new System.Drawing.Point(22, 116);
            this.DetailTextBox29.MaxLength = 255;
            this.DetailTextBox29.Name = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634128521);
            this.DetailTextBox29.Size = new System.Drawing.Size(165, 21);
            this.DetailTextBox29.TabIndex = 11;
            // 
            // ibanLabel
            // 
            this.ibanLabel.AutoSize = true;
            this.ibanLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(121189729 ^ 121190119), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ibanLabel.Location = new System.Drawing.Point(193, 119);
            this.ibanLabel.Name = StringTable.StringTable.GetString2(1485183426 ^ 1485190754);
            this.ibanLabel.Size = new System.Drawing.Size(47, 13);
            this.ibanLabel.TabIndex = 0;
            this.ibanLabel.Text = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494180341);
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110644934), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelLabel.Location = new System.Drawing.Point(457, 92);
            this.channelLabel.Name = StringTable.StringTable.GetString2(-500968699 ^ -501001827);
            this.channelLabel.Size = new System.Drawing.Size(64, 13);
            this.channelLabel.TabIndex = 0;
            this.channelLabel.Text = StringTable.StringTable.GetString2(1243953438 ^ 1245455366);
            // 
            // openPhotoDialog
            // 
            this.openPhotoDialog.Filter = StringTable.StringTable.GetString2(~1478348767 ^ -1476711154);
            // 
            // PersonAddForm
            // 
            this.AcceptButton = this.saveButton;
            // The layout was measured with a font averaging 6x13 pixels. With AutoScaleMode.Font,
            // every location and size is scaled when the form's actual font differs. For example,
            // a 7x15 font scales widths by 7/6 and heights by 15/13, so the 616x371 client area
            // becomes about 719x428.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Esc clicks the cancel button. Enter anywhere on the form clicks the save button (the
            // AcceptButton set just above), except in multiline boxes that accept Return and in
            // controls that consume Enter themselves.
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(616, 371);
            // The tab control docks to the top. The two buttons are placed by location in the
            // strip below it.
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            // A fixed border and no maximize or minimize box keep the user from resizing the
            // window. So the Bottom|Right anchors on the two buttons only come into play when the
            // client size changes through font scaling.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // The icon comes from the form's resource file under this key, so the key must match
            // an entry in that file.
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148686549));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.GetString2(-144061167 ^ -143601599);
            this.Text = StringTable.StringTable.GetString2(-1239388477 ^ -1237748819);
            // Load is wired after every control has been configured, so OnFormLoad runs once the
            // form is fully built.
            this.Load += new System.EventHandler(this.OnFormLoad);
            // ResumeLayout(false) turns layout back on without running it. The following
            // PerformLayout then runs one pass for this group box now that all of its children are
            // in place. The tab pages and tab control only resume, and they are laid out with the
            // form.
            this.personGroupBox.ResumeLayout(false);
            this.personGroupBox.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.detailsTabPage.ResumeLayout(false);
            this.contactTabPage.ResumeLayout(false);
            this.genderGroupBox.ResumeLayout(false);
            this.genderGroupBox.PerformLayout();
            this.detailsTab.ResumeLayout(false);
            this.documentGroupBox.ResumeLayout(false);
            this.documentGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox04)).EndInit();
            this.photoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox01)).EndInit();
            this.extraTab.ResumeLayout(false);
            this.summaryGroupBox.ResumeLayout(false);
            this.summaryGroupBox.PerformLayout();
            // The form resumes last, after every container it holds. Passing false defers the
            // form's own layout pass until it is next laid out, normally when it is shown.
            this.ResumeLayout(false);
        }
    }
}
