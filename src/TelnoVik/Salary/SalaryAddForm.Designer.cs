using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValdaLor.Forms;

namespace TelnoVik.Salary
{
    /// <summary>
    /// 工资操作窗体类
    /// </summary>
    /// <remarks>
    /// 此窗体用于完成工资计算
    /// </remarks>
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Builds every control on the form, wires its events and adds it to its container. Layout
        /// is suspended first and resumed last, so the many Location, Size and Anchor settings in
        /// between do not each trigger a layout pass. It must run once, before the form is shown.
        /// </summary>
        private void InitializeComponent() {
            // The validator and the tool tip are created against this container rather than added
            // to a Controls collection, because they are extender components and not visible
            // controls.
            components = new System.ComponentModel.Container();
            // Looks up resources for this form type. A key missing from its resource file makes
            // GetString return null, which leaves AccessibleName unset without raising an error.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryAddForm));
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.employeeComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.dayCountBox = new ValdaLor.Controls.NumericTextBox();
            this.absenceCountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.holidayHoursBox = new ValdaLor.Controls.NumericTextBox();
            this.basicWageBox = new System.Windows.Forms.TextBox();
            this.overtimeHoursBox = new System.Windows.Forms.TextBox();
            this.lateTimeTextBox = new System.Windows.Forms.TextBox();
            this.extraAllowanceBox = new System.Windows.Forms.TextBox();
            this.otherAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.firstRateTextBox = new ValdaLor.Controls.NumericTextBox();
            this.leaveHoursBox = new System.Windows.Forms.TextBox();
            this.absenceDaysBox = new ValdaLor.Controls.NumericTextBox();
            this.monthComboBox = new System.Windows.Forms.ComboBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.employeeLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.employeeGroupBox = new System.Windows.Forms.GroupBox();
            this.flagCheckBox = new System.Windows.Forms.CheckBox();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            this.archiveCheckBox = new System.Windows.Forms.CheckBox();
            this.extraCheckBox = new System.Windows.Forms.CheckBox();
            this.grossTotalLabel = new ValdaLor.Controls.CurrencyLabel();
            this.netTotalLabel = new ValdaLor.Controls.CurrencyLabel();
            this.deductionTotalLabel = new ValdaLor.Controls.CurrencyLabel();
            this.exportButton = new System.Windows.Forms.Button();
            this.remainingLabel = new ValdaLor.Controls.CurrencyLabel();
            this.taxTotalLabel = new ValdaLor.Controls.CurrencyLabel();
            this.childCountLabel = new System.Windows.Forms.Label();
            this.spouseLabel = new System.Windows.Forms.Label();
            this.serviceYearsLabel = new System.Windows.Forms.Label();
            this.absenceLabel = new System.Windows.Forms.Label();
            this.yearComboBox = new System.Windows.Forms.ComboBox();
            this.finalCheckBox = new System.Windows.Forms.CheckBox();
            this.periodComboBox = new System.Windows.Forms.ComboBox();
            this.absenceDaysLabel = new System.Windows.Forms.Label();
            this.nightHoursLabel = new System.Windows.Forms.Label();
            this.normalHoursLabel = new System.Windows.Forms.Label();
            this.codeLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.noteBox = new System.Windows.Forms.TextBox();
            this.codeSearchBox = new System.Windows.Forms.TextBox();
            this.yearLabel = new System.Windows.Forms.Label();
            this.periodLabel = new System.Windows.Forms.Label();
            this.hourlyRateBox = new System.Windows.Forms.TextBox();
            this.dailyRateLabel = new System.Windows.Forms.Label();
            this.dailyRateBox = new System.Windows.Forms.TextBox();
            this.hourlyRateLabel = new System.Windows.Forms.Label();
            this.holidayHoursLabel = new System.Windows.Forms.Label();
            this.backColorSourceTextBox = new System.Windows.Forms.TextBox();
            this.workDaysLabel = new System.Windows.Forms.Label();
            this.periodTextLabel = new System.Windows.Forms.Label();
            this.leaveHoursLabel = new System.Windows.Forms.Label();
            this.lateTimeLabel = new System.Windows.Forms.Label();
            this.codeSearchLabel = new System.Windows.Forms.Label();
            this.baseSalaryLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.paidGroupBox = new System.Windows.Forms.GroupBox();
            this.earningsList = new System.Windows.Forms.ListView();
            this.paidNameColumn = new System.Windows.Forms.ColumnHeader();
            this.paidAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.unpaidGroupBox = new System.Windows.Forms.GroupBox();
            this.deductionsList = new System.Windows.Forms.ListView();
            this.unpaidNameColumn = new System.Windows.Forms.ColumnHeader();
            this.unpaidAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.clearButton = new System.Windows.Forms.Button();
            this.allowanceCheckBox = new System.Windows.Forms.CheckBox();
            this.allowanceLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            // Every SuspendLayout here has a ResumeLayout at the end of the method. Adding or
            // removing one without its partner leaves a container with layout switched off.
            this.employeeGroupBox.SuspendLayout();
            this.paidGroupBox.SuspendLayout();
            this.unpaidGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.HandleFieldValidating);
            // 
            // employeeComboBox
            // 
            this.employeeComboBox.AccessibleName = resources.GetString("hV5GbaJ5ln.AccessibleName");
            this.employeeComboBox.FormattingEnabled = true;
            this.employeeComboBox.HighlightMatches = false;
            this.employeeComboBox.Location = new System.Drawing.Point(442, 52);
            // With this matching method, text typed into the combo box may be matched as a
            // pattern, not as a plain prefix.
            this.employeeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            // The Name string differs from the field name. Designer serialization and Controls
            // lookups by key use this string, so renaming the field does not change it.
            this.employeeComboBox.Name = "cmbOffsetSerial";
            this.validator.SetRequired(this.employeeComboBox, true);
            this.employeeComboBox.Size = new System.Drawing.Size(149, 21);
            this.employeeComboBox.TabIndex = 1;
            // The handler is attached after the other properties are set. No items are added here,
            // so the event cannot fire during construction.
            this.employeeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnEmployeeSelected);
            // 
            // dayCountBox
            // 
            this.dayCountBox.AcceptNegative = false;
            this.dayCountBox.AccessibleName = resources.GetString("Dw3GPQ15wl.AccessibleName");
            // This box uses format "D" while the other numeric boxes use "N". Neither allows
            // decimals or negatives, so only whole non-negative values can be typed into it.
            this.dayCountBox.Format = "D";
            this.dayCountBox.HasDecimal = false;
            this.dayCountBox.Location = new System.Drawing.Point(76, 79);
            // MaxLength 17 caps the number of typed characters, not the numeric value. Code that
            // parses the text has to cope with values up to 17 digits long.
            this.dayCountBox.MaxLength = 17;
            this.dayCountBox.Name = "txtCustomerCount";
            this.validator.SetRequired(this.dayCountBox, true);
            this.dayCountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dayCountBox.Size = new System.Drawing.Size(184, 21);
            this.dayCountBox.TabIndex = 17;
            // Starting at "0" means the box is never empty when the form opens, even though it is
            // registered as required.
            this.dayCountBox.Text = "0";
            // 
            // absenceCountTextBox
            // 
            this.absenceCountTextBox.AcceptNegative = false;
            this.absenceCountTextBox.AccessibleName = resources.GetString("M5OGTHchKY.AccessibleName");
            this.absenceCountTextBox.Format = "N";
            this.absenceCountTextBox.HasDecimal = false;
            this.absenceCountTextBox.Location = new System.Drawing.Point(536, 214);
            this.absenceCountTextBox.MaxLength = 17;
            this.absenceCountTextBox.Name = "txtCPostponed";
            this.validator.SetRequired(this.absenceCountTextBox, true);
            this.absenceCountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.absenceCountTextBox.Size = new System.Drawing.Size(55, 21);
            this.absenceCountTextBox.TabIndex = 9;
            this.absenceCountTextBox.Text = "0";
            // 
            // holidayHoursBox
            // 
            this.holidayHoursBox.AcceptNegative = false;
            this.holidayHoursBox.AccessibleName = resources.GetString("kSpGEpp7rk.AccessibleName");
            this.holidayHoursBox.Format = "N";
            this.holidayHoursBox.HasDecimal = false;
            this.holidayHoursBox.Location = new System.Drawing.Point(536, 187);
            this.holidayHoursBox.MaxLength = 17;
            this.holidayHoursBox.Name = "txtCAbsence";
            this.validator.SetRequired(this.holidayHoursBox, true);
            this.holidayHoursBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.holidayHoursBox.Size = new System.Drawing.Size(55, 21);
            this.holidayHoursBox.TabIndex = 7;
            this.holidayHoursBox.Text = "0";
            // 
            // basicWageBox
            // 
            this.basicWageBox.AccessibleName = resources.GetString("cLoGqP6jrU.AccessibleName");
            // Unlike the NumericTextBox fields, this is a plain TextBox, so the control itself
            // does not filter out non-numeric text. Anything that reads it must handle text that
            // does not parse.
            this.basicWageBox.Location = new System.Drawing.Point(536, 79);
            this.basicWageBox.Name = "nudCOneDays";
            this.validator.SetRequired(this.basicWageBox, true);
            this.basicWageBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.basicWageBox.Size = new System.Drawing.Size(55, 21);
            this.basicWageBox.TabIndex = 2;
            // Text is set before TextChanged is attached on the next line, so this initial "0"
            // does not run OnCodeTextChanged.
            this.basicWageBox.Text = "0";
            // OnCodeTextChanged is shared by this box, the overtime, late-time, allowance and
            // leave boxes, the note box and the code search box. It runs on every keystroke in any
            // of them.
            this.basicWageBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // overtimeHoursBox
            // 
            this.overtimeHoursBox.AccessibleName = resources.GetString("rO4GGEEsob.AccessibleName");
            this.overtimeHoursBox.Location = new System.Drawing.Point(536, 106);
            this.overtimeHoursBox.Name = "nudCTwoDays";
            this.validator.SetRequired(this.overtimeHoursBox, true);
            this.overtimeHoursBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.overtimeHoursBox.Size = new System.Drawing.Size(55, 21);
            this.overtimeHoursBox.TabIndex = 4;
            this.overtimeHoursBox.Text = "0";
            this.overtimeHoursBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // lateTimeTextBox
            // 
            this.lateTimeTextBox.AccessibleName = resources.GetString("xOYGWJVOuX.AccessibleName");
            this.lateTimeTextBox.Location = new System.Drawing.Point(536, 133);
            this.lateTimeTextBox.Name = "nudCThreeDays";
            this.validator.SetRequired(this.lateTimeTextBox, true);
            this.lateTimeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lateTimeTextBox.Size = new System.Drawing.Size(55, 21);
            this.lateTimeTextBox.TabIndex = 5;
            this.lateTimeTextBox.Text = "0";
            this.lateTimeTextBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // extraAllowanceBox
            // 
            this.extraAllowanceBox.AccessibleName = resources.GetString("HsqGHoGxO8.AccessibleName");
            this.extraAllowanceBox.Location = new System.Drawing.Point(536, 160);
            this.extraAllowanceBox.Name = "nudCFourDays";
            this.validator.SetRequired(this.extraAllowanceBox, true);
            this.extraAllowanceBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.extraAllowanceBox.Size = new System.Drawing.Size(55, 21);
            this.extraAllowanceBox.TabIndex = 6;
            this.extraAllowanceBox.Text = "0";
            this.extraAllowanceBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // otherAmountBox
            // 
            this.otherAmountBox.AcceptNegative = false;
            // Anchored to the bottom right of the form, so it keeps its distance from that corner
            // if the client area changes size.
            this.otherAmountBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Starts disabled, together with allowanceLabel. Nothing in this method enables either
            // of them.
            this.otherAmountBox.Enabled = false;
            this.otherAmountBox.Format = "N";
            this.otherAmountBox.HasDecimal = false;
            this.otherAmountBox.Location = new System.Drawing.Point(212, 498);
            this.otherAmountBox.MaxLength = 17;
            this.otherAmountBox.Name = "txtOther";
            this.validator.SetRequired(this.otherAmountBox, true);
            this.otherAmountBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.otherAmountBox.Size = new System.Drawing.Size(55, 21);
            // TabIndex is relative to the parent container. This box sits directly on the form, so
            // its 4 does not clash with overtimeHoursBox's 4 inside employeeGroupBox.
            this.otherAmountBox.TabIndex = 4;
            this.otherAmountBox.Text = "0";
            // 
            // firstRateTextBox
            // 
            this.firstRateTextBox.AcceptNegative = false;
            this.firstRateTextBox.AccessibleName = resources.GetString("ZFtGApqfhB.AccessibleName");
            this.firstRateTextBox.Format = "N";
            this.firstRateTextBox.HasDecimal = false;
            this.firstRateTextBox.Location = new System.Drawing.Point(172, 106);
            this.firstRateTextBox.MaxLength = 17;
            this.firstRateTextBox.Name = "txtDaysCount";
            this.validator.SetRequired(this.firstRateTextBox, true);
            this.firstRateTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.firstRateTextBox.Size = new System.Drawing.Size(88, 21);
            this.firstRateTextBox.TabIndex = 18;
            this.firstRateTextBox.Text = "0";
            // 
            // leaveHoursBox
            // 
            this.leaveHoursBox.AccessibleName = resources.GetString("Y9pGDaiRZL.AccessibleName");
            // Starts disabled, like absenceDaysLabel beside it. Its TextChanged handler is still
            // attached, so setting Text from code fires OnCodeTextChanged even while the box is
            // disabled.
            this.leaveHoursBox.Enabled = false;
            this.leaveHoursBox.Location = new System.Drawing.Point(472, 239);
            this.leaveHoursBox.Name = "txtExempt";
            this.validator.SetRequired(this.leaveHoursBox, true);
            this.leaveHoursBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.leaveHoursBox.Size = new System.Drawing.Size(55, 21);
            this.leaveHoursBox.TabIndex = 12;
            this.leaveHoursBox.Text = "0";
            this.leaveHoursBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // absenceDaysBox
            // 
            this.absenceDaysBox.AcceptNegative = false;
            this.absenceDaysBox.AccessibleName = resources.GetString("c11G0ZuBeA.AccessibleName");
            this.absenceDaysBox.Format = "N";
            this.absenceDaysBox.HasDecimal = false;
            this.absenceDaysBox.Location = new System.Drawing.Point(76, 106);
            this.absenceDaysBox.MaxLength = 17;
            this.absenceDaysBox.Name = "txtRST";
            this.validator.SetRequired(this.absenceDaysBox, true);
            this.absenceDaysBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.absenceDaysBox.Size = new System.Drawing.Size(88, 21);
            this.absenceDaysBox.TabIndex = 19;
            this.absenceDaysBox.Text = "0";
            // 
            // monthComboBox
            // 
            this.monthComboBox.AccessibleName = resources.GetString("uG8Gp4FKTY.AccessibleName");
            // DropDownList only lets the user pick one of the listed items. SelectedIndex stays at
            // -1 until code or the user picks one, so the handler must allow for no selection.
            this.monthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthComboBox.FormattingEnabled = true;
            // Twelve entries are added. Their order fixes the SelectedIndex values, from 0 to 11,
            // that code reading this box depends on.
            this.monthComboBox.Items.AddRange(new object[] {
            resources.GetString("uG8Gp4FKTY.Items"),
            resources.GetString("uG8Gp4FKTY.Items1"),
            resources.GetString("uG8Gp4FKTY.Items2"),
            resources.GetString("uG8Gp4FKTY.Items3"),
            resources.GetString("uG8Gp4FKTY.Items4"),
            resources.GetString("uG8Gp4FKTY.Items5"),
            resources.GetString("uG8Gp4FKTY.Items6"),
            resources.GetString("uG8Gp4FKTY.Items7"),
            resources.GetString("uG8Gp4FKTY.Items8"),
            resources.GetString("uG8Gp4FKTY.Items9"),
            resources.GetString("uG8Gp4FKTY.Items10"),
            resources.GetString("uG8Gp4FKTY.Items11")});
            this.monthComboBox.Location = new System.Drawing.Point(76, 25);
            this.monthComboBox.Name = "cmbInfoSubClass";
            this.monthComboBox.Size = new System.Drawing.Size(88, 21);
            this.monthComboBox.TabIndex = 15;
            // OnOperatorStateChanged also handles archiveCheckBox and extraCheckBox, so it is
            // called with either a ComboBox or a CheckBox as sender.
            this.monthComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOperatorStateChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(543, 496);
            this.cancelButton.Name = "btnCalc";
            this.cancelButton.Size = new System.Drawing.Size(85, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "حلسبلا";
            this.cancelButton.UseVisualStyleBackColor = true;
            // This button's Click runs SaveButtonClick. It has no DialogResult, so clicking it
            // does not close a modal dialog by itself.
            this.cancelButton.Click += new System.EventHandler(this.SaveButtonClick);
            // 
            // employeeLabel
            // 
            this.employeeLabel.AutoSize = true;
            this.employeeLabel.Location = new System.Drawing.Point(266, 28);
            this.employeeLabel.Name = "label5";
            this.employeeLabel.Size = new System.Drawing.Size(57, 13);
            this.employeeLabel.TabIndex = 0;
            this.employeeLabel.Text = "ةمخف عون";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // When the form is shown with ShowDialog, a click first runs OnCancelClick and then
            // closes the dialog with DialogResult.Cancel. That happens unless a handler resets the
            // form's DialogResult to None.
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.saveButton.Location = new System.Drawing.Point(634, 496);
            this.saveButton.Name = "btnCancel";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "ءاغلإا";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // employeeGroupBox
            // 
            this.employeeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Tab order inside this group starts with the right-hand column: code search 0,
            // employee 1, then entries 2 to 13. It continues on the left with year 14 through the
            // note box at 24. Labels take TabIndex 0 but never receive focus.
            this.employeeGroupBox.Controls.Add(this.flagCheckBox);
            this.employeeGroupBox.Controls.Add(this.activeCheckBox);
            this.employeeGroupBox.Controls.Add(this.archiveCheckBox);
            this.employeeGroupBox.Controls.Add(this.extraCheckBox);
            this.employeeGroupBox.Controls.Add(this.grossTotalLabel);
            this.employeeGroupBox.Controls.Add(this.netTotalLabel);
            this.employeeGroupBox.Controls.Add(this.deductionTotalLabel);
            this.employeeGroupBox.Controls.Add(this.exportButton);
            this.employeeGroupBox.Controls.Add(this.remainingLabel);
            this.employeeGroupBox.Controls.Add(this.taxTotalLabel);
            this.employeeGroupBox.Controls.Add(this.childCountLabel);
            this.employeeGroupBox.Controls.Add(this.spouseLabel);
            this.employeeGroupBox.Controls.Add(this.serviceYearsLabel);
            this.employeeGroupBox.Controls.Add(this.absenceLabel);
            this.employeeGroupBox.Controls.Add(this.yearComboBox);
            this.employeeGroupBox.Controls.Add(this.absenceCountTextBox);
            this.employeeGroupBox.Controls.Add(this.holidayHoursBox);
            this.employeeGroupBox.Controls.Add(this.absenceDaysBox);
            this.employeeGroupBox.Controls.Add(this.firstRateTextBox);
            this.employeeGroupBox.Controls.Add(this.dayCountBox);
            this.employeeGroupBox.Controls.Add(this.employeeComboBox);
            this.employeeGroupBox.Controls.Add(this.finalCheckBox);
            this.employeeGroupBox.Controls.Add(this.periodComboBox);
            this.employeeGroupBox.Controls.Add(this.monthComboBox);
            this.employeeGroupBox.Controls.Add(this.absenceDaysLabel);
            this.employeeGroupBox.Controls.Add(this.nightHoursLabel);
            this.employeeGroupBox.Controls.Add(this.normalHoursLabel);
            this.employeeGroupBox.Controls.Add(this.codeLabel);
            this.employeeGroupBox.Controls.Add(this.nameLabel);
            this.employeeGroupBox.Controls.Add(this.employeeLabel);
            this.employeeGroupBox.Controls.Add(this.monthLabel);
            this.employeeGroupBox.Controls.Add(this.leaveHoursBox);
            this.employeeGroupBox.Controls.Add(this.extraAllowanceBox);
            this.employeeGroupBox.Controls.Add(this.lateTimeTextBox);
            this.employeeGroupBox.Controls.Add(this.overtimeHoursBox);
            this.employeeGroupBox.Controls.Add(this.basicWageBox);
            this.employeeGroupBox.Controls.Add(this.noteBox);
            this.employeeGroupBox.Controls.Add(this.codeSearchBox);
            this.employeeGroupBox.Controls.Add(this.yearLabel);
            this.employeeGroupBox.Controls.Add(this.periodLabel);
            this.employeeGroupBox.Controls.Add(this.hourlyRateBox);
            this.employeeGroupBox.Controls.Add(this.dailyRateLabel);
            this.employeeGroupBox.Controls.Add(this.dailyRateBox);
            this.employeeGroupBox.Controls.Add(this.hourlyRateLabel);
            this.employeeGroupBox.Controls.Add(this.holidayHoursLabel);
            this.employeeGroupBox.Controls.Add(this.backColorSourceTextBox);
            this.employeeGroupBox.Controls.Add(this.workDaysLabel);
            this.employeeGroupBox.Controls.Add(this.periodTextLabel);
            this.employeeGroupBox.Controls.Add(this.leaveHoursLabel);
            this.employeeGroupBox.Controls.Add(this.lateTimeLabel);
            this.employeeGroupBox.Controls.Add(this.codeSearchLabel);
            this.employeeGroupBox.Controls.Add(this.baseSalaryLabel);
            this.employeeGroupBox.Controls.Add(this.noteLabel);
            this.employeeGroupBox.Location = new System.Drawing.Point(12, 12);
            this.employeeGroupBox.Name = "gpbSalaryInfo";
            this.employeeGroupBox.Size = new System.Drawing.Size(697, 296);
            this.employeeGroupBox.TabIndex = 0;
            this.employeeGroupBox.TabStop = false;
            this.employeeGroupBox.Text = "ليصافتلا";
            // 
            // flagCheckBox
            // 
            this.flagCheckBox.AutoSize = true;
            // Checked is set before CheckedChanged is attached at the end of this block, so the
            // form opens with the box ticked without running OnOvertimeCheckedChanged.
            this.flagCheckBox.Checked = true;
            this.flagCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flagCheckBox.Location = new System.Drawing.Point(561, 264);
            this.flagCheckBox.Name = "chkCalcGrant";
            this.flagCheckBox.Size = new System.Drawing.Size(121, 17);
            this.flagCheckBox.TabIndex = 13;
            this.flagCheckBox.Text = "بيرضتلا باسح";
            this.flagCheckBox.UseVisualStyleBackColor = true;
            // OnOvertimeCheckedChanged is shared with activeCheckBox, so it is reached from either
            // box.
            this.flagCheckBox.CheckedChanged += new System.EventHandler(this.OnOvertimeCheckedChanged);
            // 
            // activeCheckBox
            // 
            this.activeCheckBox.AutoSize = true;
            this.activeCheckBox.Location = new System.Drawing.Point(533, 241);
            this.activeCheckBox.Name = "chkNotExist";
            this.activeCheckBox.Size = new System.Drawing.Size(149, 17);
            this.activeCheckBox.TabIndex = 11;
            this.activeCheckBox.Text = "ةيعفانلا ريغ تائفلا";
            this.activeCheckBox.UseVisualStyleBackColor = true;
            this.activeCheckBox.CheckedChanged += new System.EventHandler(this.OnOvertimeCheckedChanged);
            // 
            // archiveCheckBox
            // 
            this.archiveCheckBox.AutoSize = true;
            this.archiveCheckBox.Location = new System.Drawing.Point(392, 216);
            this.archiveCheckBox.Name = "chkPostWork";
            this.archiveCheckBox.Size = new System.Drawing.Size(96, 17);
            this.archiveCheckBox.TabIndex = 10;
            this.archiveCheckBox.Text = "لمعلا ريخأت";
            this.archiveCheckBox.UseVisualStyleBackColor = true;
            // Shares OnOperatorStateChanged with monthComboBox and extraCheckBox.
            this.archiveCheckBox.CheckedChanged += new System.EventHandler(this.OnOperatorStateChanged);
            // 
            // extraCheckBox
            // 
            this.extraCheckBox.AutoSize = true;
            this.extraCheckBox.Location = new System.Drawing.Point(388, 189);
            this.extraCheckBox.Name = "chkLeave";
            this.extraCheckBox.Size = new System.Drawing.Size(100, 17);
            this.extraCheckBox.TabIndex = 8;
            this.extraCheckBox.Text = "لزاونلا باسح";
            this.extraCheckBox.UseVisualStyleBackColor = true;
            this.extraCheckBox.CheckedChanged += new System.EventHandler(this.OnOperatorStateChanged);
            // 
            // grossTotalLabel
            // 
            this.grossTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grossTotalLabel.Location = new System.Drawing.Point(15, 214);
            this.grossTotalLabel.Name = "cuclblRest";
            this.grossTotalLabel.Size = new System.Drawing.Size(55, 13);
            // All the CurrencyLabels share TabIndex 18. Labels take no focus, so the tie has no
            // effect on keyboard navigation.
            this.grossTotalLabel.TabIndex = 18;
            this.grossTotalLabel.Text = "0";
            // 
            // netTotalLabel
            // 
            this.netTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.netTotalLabel.Location = new System.Drawing.Point(15, 187);
            this.netTotalLabel.Name = "cuclblOverTime";
            this.netTotalLabel.Size = new System.Drawing.Size(55, 13);
            this.netTotalLabel.TabIndex = 18;
            this.netTotalLabel.Text = "0";
            // 
            // deductionTotalLabel
            // 
            this.deductionTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deductionTotalLabel.Location = new System.Drawing.Point(15, 160);
            this.deductionTotalLabel.Name = "cuclblOTwoDay";
            this.deductionTotalLabel.Size = new System.Drawing.Size(55, 13);
            this.deductionTotalLabel.TabIndex = 18;
            this.deductionTotalLabel.Text = "0";
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.Location = new System.Drawing.Point(442, 79);
            this.exportButton.Name = "btnGetSalary";
            this.exportButton.Size = new System.Drawing.Size(23, 23);
            this.exportButton.TabIndex = 3;
            // The image comes from the project's compiled resources and not from this form's
            // resource file. This button has no Text, so the tool tip on the next line is its only
            // visible caption.
            this.exportButton.Image = global::TelnoVik.Properties.Resources.Refresh_13;
            // The tool tip is set through the ToolTip extender created with the components
            // container above.
            this.toolTip.SetToolTip(this.exportButton, "ثيدحت");
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.OnRecalculateRequested);
            // 
            // remainingLabel
            // 
            this.remainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remainingLabel.Location = new System.Drawing.Point(15, 109);
            this.remainingLabel.Name = "cuclblROTwo";
            this.remainingLabel.Size = new System.Drawing.Size(55, 13);
            this.remainingLabel.TabIndex = 18;
            this.remainingLabel.Text = "0";
            // 
            // taxTotalLabel
            // 
            this.taxTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxTotalLabel.Location = new System.Drawing.Point(15, 82);
            this.taxTotalLabel.Name = "cuclblROOne";
            this.taxTotalLabel.Size = new System.Drawing.Size(55, 13);
            this.taxTotalLabel.TabIndex = 18;
            this.taxTotalLabel.Text = "0";
            // 
            // childCountLabel
            // 
            this.childCountLabel.AutoSize = true;
            this.childCountLabel.Location = new System.Drawing.Point(510, 217);
            this.childCountLabel.Name = "label13";
            this.childCountLabel.Size = new System.Drawing.Size(20, 13);
            this.childCountLabel.TabIndex = 16;
            this.childCountLabel.Text = "ميق";
            // 
            // spouseLabel
            // 
            this.spouseLabel.AutoSize = true;
            this.spouseLabel.Location = new System.Drawing.Point(510, 190);
            this.spouseLabel.Name = "label12";
            this.spouseLabel.Size = new System.Drawing.Size(20, 13);
            this.spouseLabel.TabIndex = 17;
            this.spouseLabel.Text = "ميق";
            // 
            // serviceYearsLabel
            // 
            this.serviceYearsLabel.AutoSize = true;
            this.serviceYearsLabel.Location = new System.Drawing.Point(597, 217);
            this.serviceYearsLabel.Name = "label11";
            this.serviceYearsLabel.Size = new System.Drawing.Size(78, 13);
            this.serviceYearsLabel.TabIndex = 15;
            this.serviceYearsLabel.Text = "ةيرضاحلا تاعاسلا ددع";
            // 
            // absenceLabel
            // 
            this.absenceLabel.AutoSize = true;
            this.absenceLabel.Location = new System.Drawing.Point(597, 190);
            this.absenceLabel.Name = "label10";
            this.absenceLabel.Size = new System.Drawing.Size(82, 13);
            this.absenceLabel.TabIndex = 14;
            this.absenceLabel.Text = "ةيبطلا ةمجزلا ددع";
            // 
            // yearComboBox
            // 
            this.yearComboBox.AccessibleName = resources.GetString("yoeGgfrRSj.AccessibleName");
            // DropDownHeight takes effect only because IntegralHeight is false. With
            // IntegralHeight true, the list height would snap to whole items and ignore the 200
            // pixels.
            this.yearComboBox.DropDownHeight = 200;
            // No items are added in this method, so the list is empty until code fills it.
            this.yearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearComboBox.FormattingEnabled = true;
            this.yearComboBox.IntegralHeight = false;
            this.yearComboBox.Location = new System.Drawing.Point(172, 25);
            this.yearComboBox.Name = "cmbInsurance";
            this.yearComboBox.Size = new System.Drawing.Size(88, 21);
            this.yearComboBox.TabIndex = 14;
            this.yearComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOperatorEnabledChanged);
            // 
            // finalCheckBox
            // 
            this.finalCheckBox.AutoSize = true;
            this.finalCheckBox.Location = new System.Drawing.Point(138, 135);
            this.finalCheckBox.Name = "chkOverWorkDay";
            this.finalCheckBox.Size = new System.Drawing.Size(122, 17);
            this.finalCheckBox.TabIndex = 20;
            this.finalCheckBox.Text = "ةيبطلا تاجاوسلا";
            // No event handler is attached, so toggling this box changes nothing until its Checked
            // value is read elsewhere.
            this.finalCheckBox.UseVisualStyleBackColor = true;
            // 
            // periodComboBox
            // 
            this.periodComboBox.AccessibleName = resources.GetString("WA8G4MvQRH.AccessibleName");
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FormattingEnabled = true;
            // Three entries, so SelectedIndex ranges over 0 to 2 once a choice is made, or stays
            // -1 until then.
            this.periodComboBox.Items.AddRange(new object[] {
            resources.GetString("WA8G4MvQRH.Items"),
            resources.GetString("WA8G4MvQRH.Items1"),
            resources.GetString("WA8G4MvQRH.Items2")});
            this.periodComboBox.Location = new System.Drawing.Point(76, 52);
            this.periodComboBox.Name = "cmbEMCode";
            this.periodComboBox.Size = new System.Drawing.Size(184, 21);
            this.periodComboBox.TabIndex = 16;
            // The handler is attached after the items are added and no index is set, so
            // construction does not fire it.
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeSelectionChanged);
            // 
            // absenceDaysLabel
            // 
            this.absenceDaysLabel.AutoSize = true;
            this.absenceDaysLabel.Enabled = false;
            this.absenceDaysLabel.Location = new System.Drawing.Point(428, 242);
            this.absenceDaysLabel.Name = "label4";
            this.absenceDaysLabel.Size = new System.Drawing.Size(38, 13);
            this.absenceDaysLabel.TabIndex = 0;
            this.absenceDaysLabel.Text = "ءانتعلإ";
            // 
            // nightHoursLabel
            // 
            this.nightHoursLabel.AutoSize = true;
            this.nightHoursLabel.Location = new System.Drawing.Point(492, 163);
            this.nightHoursLabel.Name = "label9";
            this.nightHoursLabel.Size = new System.Drawing.Size(38, 13);
            this.nightHoursLabel.TabIndex = 0;
            this.nightHoursLabel.Text = "هثلاث";
            // 
            // normalHoursLabel
            // 
            this.normalHoursLabel.AutoSize = true;
            this.normalHoursLabel.Location = new System.Drawing.Point(492, 136);
            this.normalHoursLabel.Name = "label8";
            this.normalHoursLabel.Size = new System.Drawing.Size(38, 13);
            this.normalHoursLabel.TabIndex = 0;
            this.normalHoursLabel.Text = "ةعبار";
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(492, 109);
            this.codeLabel.Name = "label7";
            this.codeLabel.Size = new System.Drawing.Size(38, 13);
            this.codeLabel.TabIndex = 0;
            this.codeLabel.Text = "ةسماخ";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(492, 82);
            this.nameLabel.Name = "label6";
            this.nameLabel.Size = new System.Drawing.Size(38, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "ةسداس";
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Location = new System.Drawing.Point(597, 109);
            this.monthLabel.Name = "label2";
            this.monthLabel.Size = new System.Drawing.Size(48, 13);
            this.monthLabel.TabIndex = 0;
            this.monthLabel.Text = "ةيضر ةعس";
            // 
            // noteBox
            // 
            this.noteBox.AccessibleName = resources.GetString("lqiGmIOPR4.AccessibleName");
            this.noteBox.Location = new System.Drawing.Point(15, 250);
            this.noteBox.Multiline = true;
            this.noteBox.Name = "txtRemark";
            this.noteBox.Size = new System.Drawing.Size(245, 30);
            this.noteBox.TabIndex = 24;
            this.noteBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // codeSearchBox
            // 
            this.codeSearchBox.AccessibleName = resources.GetString("Ej2GFus8ZI.AccessibleName");
            this.codeSearchBox.Location = new System.Drawing.Point(442, 25);
            this.codeSearchBox.Name = "txtSalaryCode";
            this.codeSearchBox.Size = new System.Drawing.Size(149, 21);
            this.codeSearchBox.TabIndex = 0;
            this.codeSearchBox.TextChanged += new System.EventHandler(this.OnCodeTextChanged);
            // 
            // yearLabel
            // 
            this.yearLabel.AutoSize = true;
            this.yearLabel.Location = new System.Drawing.Point(597, 82);
            this.yearLabel.Name = "label3";
            this.yearLabel.Size = new System.Drawing.Size(52, 13);
            this.yearLabel.TabIndex = 0;
            this.yearLabel.Text = "ةيداع ةعس";
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(597, 55);
            this.periodLabel.Name = "label1";
            this.periodLabel.Size = new System.Drawing.Size(58, 13);
            this.periodLabel.TabIndex = 0;
            this.periodLabel.Text = "ةيئرم ةمجز";
            // 
            // hourlyRateBox
            // 
            this.hourlyRateBox.AccessibleName = resources.GetString("A8hG5PLgOI.AccessibleName");
            // The three read-only display boxes share this BackColor of 255, 255, 192. Keep them
            // matching if one changes.
            this.hourlyRateBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // A single-line TextBox takes its height from its font, so the 15.75-point font is why
            // this box is 33 pixels high and the others 21.
            this.hourlyRateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hourlyRateBox.Location = new System.Drawing.Point(76, 211);
            this.hourlyRateBox.Name = "txtPayMoney";
            // ReadOnly blocks typing but still allows selection and copying, and code can still
            // set Text.
            this.hourlyRateBox.ReadOnly = true;
            // Numeric text boxes set RightToLeft to No explicitly, so their digits keep a
            // left-to-right layout even where the form is laid out right to left.
            this.hourlyRateBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hourlyRateBox.Size = new System.Drawing.Size(184, 33);
            this.hourlyRateBox.TabIndex = 23;
            // 
            // dailyRateLabel
            // 
            this.dailyRateLabel.AutoSize = true;
            this.dailyRateLabel.Location = new System.Drawing.Point(266, 214);
            this.dailyRateLabel.Name = "label24";
            this.dailyRateLabel.Size = new System.Drawing.Size(94, 13);
            this.dailyRateLabel.TabIndex = 0;
            this.dailyRateLabel.Text = "ةيعيبطلا ريغ تافاضإلا";
            // 
            // dailyRateBox
            // 
            this.dailyRateBox.AccessibleName = resources.GetString("nY2GqH1Qvc.AccessibleName");
            this.dailyRateBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dailyRateBox.Location = new System.Drawing.Point(76, 184);
            this.dailyRateBox.Name = "txtRestTime";
            this.dailyRateBox.ReadOnly = true;
            this.dailyRateBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dailyRateBox.Size = new System.Drawing.Size(184, 21);
            this.dailyRateBox.TabIndex = 22;
            // 
            // hourlyRateLabel
            // 
            this.hourlyRateLabel.AutoSize = true;
            this.hourlyRateLabel.Location = new System.Drawing.Point(266, 187);
            this.hourlyRateLabel.Name = "label23";
            this.hourlyRateLabel.Size = new System.Drawing.Size(72, 13);
            this.hourlyRateLabel.TabIndex = 0;
            this.hourlyRateLabel.Text = "ةعتمتسملا تاعاسلا";
            // 
            // holidayHoursLabel
            // 
            this.holidayHoursLabel.AutoSize = true;
            this.holidayHoursLabel.Location = new System.Drawing.Point(597, 163);
            this.holidayHoursLabel.Name = "label21";
            this.holidayHoursLabel.Size = new System.Drawing.Size(83, 13);
            this.holidayHoursLabel.TabIndex = 0;
            this.holidayHoursLabel.Text = "يبط ןؤذإ ددع";
            // 
            // backColorSourceTextBox
            // 
            this.backColorSourceTextBox.AccessibleName = resources.GetString("UGNG9Qwu0x.AccessibleName");
            this.backColorSourceTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.backColorSourceTextBox.Location = new System.Drawing.Point(76, 157);
            this.backColorSourceTextBox.Name = "txtAbsence";
            this.backColorSourceTextBox.ReadOnly = true;
            this.backColorSourceTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.backColorSourceTextBox.Size = new System.Drawing.Size(184, 21);
            this.backColorSourceTextBox.TabIndex = 21;
            // 
            // workDaysLabel
            // 
            this.workDaysLabel.AutoSize = true;
            this.workDaysLabel.Location = new System.Drawing.Point(266, 109);
            this.workDaysLabel.Name = "lblDayRealAbsence";
            this.workDaysLabel.Size = new System.Drawing.Size(106, 13);
            this.workDaysLabel.TabIndex = 0;
            this.workDaysLabel.Text = "ةيعقاولا بئاغلا مايأ ددع";
            // 
            // periodTextLabel
            // 
            this.periodTextLabel.AutoSize = true;
            this.periodTextLabel.Location = new System.Drawing.Point(266, 55);
            this.periodTextLabel.Name = "label16";
            this.periodTextLabel.Size = new System.Drawing.Size(94, 13);
            this.periodTextLabel.TabIndex = 0;
            this.periodTextLabel.Text = "ةيئرملا تايامحلا ددع";
            // 
            // leaveHoursLabel
            // 
            this.leaveHoursLabel.AutoSize = true;
            this.leaveHoursLabel.Location = new System.Drawing.Point(266, 82);
            this.leaveHoursLabel.Name = "label17";
            this.leaveHoursLabel.Size = new System.Drawing.Size(84, 13);
            this.leaveHoursLabel.TabIndex = 0;
            this.leaveHoursLabel.Text = "ةيداع ةعاس ددع";
            // 
            // lateTimeLabel
            // 
            this.lateTimeLabel.AutoSize = true;
            this.lateTimeLabel.Location = new System.Drawing.Point(597, 136);
            this.lateTimeLabel.Name = "label19";
            this.lateTimeLabel.Size = new System.Drawing.Size(48, 13);
            this.lateTimeLabel.TabIndex = 0;
            this.lateTimeLabel.Text = "ةيضر ةعاس";
            // 
            // codeSearchLabel
            // 
            this.codeSearchLabel.AutoSize = true;
            this.codeSearchLabel.Location = new System.Drawing.Point(266, 253);
            this.codeSearchLabel.Name = "lblDaCalcMemo";
            this.codeSearchLabel.Size = new System.Drawing.Size(51, 13);
            this.codeSearchLabel.TabIndex = 0;
            this.codeSearchLabel.Text = "همايلم ثيدج";
            // 
            // baseSalaryLabel
            // 
            this.baseSalaryLabel.AutoSize = true;
            this.baseSalaryLabel.Location = new System.Drawing.Point(266, 160);
            this.baseSalaryLabel.Name = "label22";
            this.baseSalaryLabel.Size = new System.Drawing.Size(93, 13);
            this.baseSalaryLabel.TabIndex = 0;
            this.baseSalaryLabel.Text = "ةيحيحصو تايامحو تاعاس";
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(597, 28);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(80, 13);
            this.noteLabel.TabIndex = 0;
            this.noteLabel.Text = "";
            // 
            // paidGroupBox
            // 
            this.paidGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.paidGroupBox.Controls.Add(this.earningsList);
            this.paidGroupBox.Location = new System.Drawing.Point(12, 314);
            this.paidGroupBox.Name = "gpbIneffective";
            this.paidGroupBox.Size = new System.Drawing.Size(342, 176);
            this.paidGroupBox.TabIndex = 1;
            this.paidGroupBox.TabStop = false;
            this.paidGroupBox.Text = "قطشملاو تاقاحتسملاو عزوملا";
            // 
            // earningsList
            // 
            this.earningsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.paidNameColumn,
            this.paidAmountColumn});
            // Dock Fill overrides the Location and Size below, so the list always fills the group
            // box's client area, whatever size that is.
            this.earningsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.earningsList.FullRowSelect = true;
            this.earningsList.GridLines = true;
            this.earningsList.HideSelection = false;
            this.earningsList.Location = new System.Drawing.Point(3, 17);
            this.earningsList.Name = "lvwIneffective";
            // RightToLeftLayout mirrors the list only when the RightToLeft value in effect for it
            // is Yes. With No, this setting has no visible effect.
            this.earningsList.RightToLeftLayout = true;
            this.earningsList.Size = new System.Drawing.Size(336, 156);
            this.earningsList.TabIndex = 0;
            this.earningsList.UseCompatibleStateImageBehavior = false;
            this.earningsList.View = System.Windows.Forms.View.Details;
            // 
            // paidNameColumn
            // 
            this.paidNameColumn.Text = "غلبملا";
            // The two column widths add up to 118 + 129 = 247 pixels, against a list width of 336.
            // That leaves about 89 pixels blank, less any border and scroll bar.
            this.paidNameColumn.Width = 118;
            // 
            // paidAmountColumn
            // 
            this.paidAmountColumn.Text = "ضرغلا";
            this.paidAmountColumn.Width = 129;
            // 
            // unpaidGroupBox
            // 
            this.unpaidGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.unpaidGroupBox.Controls.Add(this.deductionsList);
            this.unpaidGroupBox.Location = new System.Drawing.Point(367, 314);
            this.unpaidGroupBox.Name = "gpbEffective";
            this.unpaidGroupBox.Size = new System.Drawing.Size(342, 176);
            this.unpaidGroupBox.TabIndex = 2;
            this.unpaidGroupBox.TabStop = false;
            this.unpaidGroupBox.Text = "عقاوملاو تاقاحتسملاو تاضاقتسملاو تاطصنشلا";
            // 
            // deductionsList
            // 
            this.deductionsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.unpaidNameColumn,
            this.unpaidAmountColumn});
            // Same layout as earningsList, so the two lists sit side by side at equal size.
            this.deductionsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deductionsList.FullRowSelect = true;
            this.deductionsList.GridLines = true;
            this.deductionsList.HideSelection = false;
            this.deductionsList.Location = new System.Drawing.Point(3, 17);
            this.deductionsList.Name = "lvwEffective";
            this.deductionsList.RightToLeftLayout = true;
            this.deductionsList.Size = new System.Drawing.Size(336, 156);
            this.deductionsList.TabIndex = 0;
            this.deductionsList.UseCompatibleStateImageBehavior = false;
            this.deductionsList.View = System.Windows.Forms.View.Details;
            // 
            // unpaidNameColumn
            // 
            this.unpaidNameColumn.Text = "غلبملا";
            // The widths match earningsList's columns. Change both pairs together to keep the two
            // lists aligned.
            this.unpaidNameColumn.Width = 118;
            // 
            // unpaidAmountColumn
            // 
            this.unpaidAmountColumn.Text = "ضرغلا";
            this.unpaidAmountColumn.Width = 129;
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearButton.Location = new System.Drawing.Point(462, 496);
            this.clearButton.Name = "btnSave";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 5;
            this.clearButton.Text = "ظفح";
            this.clearButton.UseVisualStyleBackColor = true;
            // This button's Click runs OnSaveClick. It sets no DialogResult, so any closing of the
            // form has to come from the handler.
            this.clearButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // allowanceCheckBox
            // 
            this.allowanceCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.allowanceCheckBox.AutoSize = true;
            this.allowanceCheckBox.Location = new System.Drawing.Point(15, 500);
            this.allowanceCheckBox.Name = "chkAppend";
            this.allowanceCheckBox.Size = new System.Drawing.Size(191, 17);
            this.allowanceCheckBox.TabIndex = 3;
            this.allowanceCheckBox.Text = "ةلسلسلاب فاضأ";
            this.allowanceCheckBox.UseVisualStyleBackColor = true;
            // OnAllowanceCheckedChanged is the only handler on this box. otherAmountBox and
            // allowanceLabel, placed next to it, both start disabled.
            this.allowanceCheckBox.CheckedChanged += new System.EventHandler(this.OnAllowanceCheckedChanged);
            // 
            // allowanceLabel
            // 
            this.allowanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.allowanceLabel.AutoSize = true;
            this.allowanceLabel.Enabled = false;
            this.allowanceLabel.Location = new System.Drawing.Point(273, 501);
            this.allowanceLabel.Name = "label14";
            this.allowanceLabel.Size = new System.Drawing.Size(20, 13);
            this.allowanceLabel.TabIndex = 24;
            this.allowanceLabel.Text = "ىرخأ";
            // 
            // SalaryAddForm
            // 
            this.AcceptButton = this.cancelButton;
            // The layout numbers above assume a 6 x 13 font. With a font whose average character
            // is 7 x 15, for example, widths scale by 7/6, so the 721-pixel client width becomes
            // about 841.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Pressing Esc clicks saveButton, which runs OnCancelClick and then closes with
            // DialogResult.Cancel.
            this.CancelButton = this.saveButton;
            this.ClientSize = new System.Drawing.Size(721, 531);
            // Child order in Controls sets the z-order. Controls added earlier sit in front, and
            // this only matters where bounds overlap.
            this.Controls.Add(this.allowanceCheckBox);
            this.Controls.Add(this.otherAmountBox);
            this.Controls.Add(this.allowanceLabel);
            this.Controls.Add(this.unpaidGroupBox);
            this.Controls.Add(this.paidGroupBox);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.employeeGroupBox);
            // With a fixed border and no maximize box the user cannot resize the form. The Anchor
            // settings above then only come into play when scaling or code changes the client
            // size.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // GetObject returns an object, which is cast to Icon here. A resource of another type
            // under this key would throw InvalidCastException while the form is being built.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryAddForm";
            this.Text = "لوادج تافاضإ";
            // OnFormLoad runs after this method has finished and before the form is first shown,
            // so it sees every control already created and placed.
            this.Load += new System.EventHandler(this.OnFormLoad);
            // Each child container resumes before the form does, so the form's own layout pass
            // works from final child bounds. Passing false defers the work to the PerformLayout
            // calls instead of laying out twice.
            this.employeeGroupBox.ResumeLayout(false);
            this.employeeGroupBox.PerformLayout();
            this.paidGroupBox.ResumeLayout(false);
            this.unpaidGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
