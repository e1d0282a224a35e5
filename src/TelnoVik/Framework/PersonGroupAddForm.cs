/*
 * Form for adding or editing one person group. A zero id means a new group; a nonzero id loads
 * that row's name and type on Load. OK runs the validator, which requires a non-empty name not
 * already present per DatabaseHelper.ExistsRecord. It then inserts a row under the next id or
 * updates the row by id on DatabaseHelper.MainConnection and closes that connection. The type
 * combo is shown and read only when the selected software is Guard or AS.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using System.Drawing.Printing;
using Core.Shared;
using Launcher2;
namespace TelnoVik.Framework
{
  public class PersonGroupAddForm : LocalForm
  {
    /// <summary>
    /// Zero marks a new group; any other value is the id whose row Load reads and OK updates.
    /// </summary>
    private int groupId;
    private IContainer components;
    private GroupBox groupBox1;
    private ValidatorExtender validatorExtender1;
    private Button btnOK;
    private Button btnCancel;
    private TextBox txtName;
    private Label lblName;
    private ComboBox cmbType;
    private Label lblType;

    public PersonGroupAddForm(int id)
    {
      InitializeComponent();
      this.groupId = id;
      // With the type controls hidden, btnOK_Click derives the type without reading cmbType.
      if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Guard && SoftwareSetup.SelectedSoftware != Constants.Softwares.AS)
      {
        lblType.Visible = false;
        cmbType.Visible = false;
      }
    }

    private void PersonGroupAddForm_Load(object sender, EventArgs e)
    {
      // Default for new groups; for an existing group the stored type overrides it below.
      cmbType.SelectedIndex = 0;
      if (groupId != 0)
      {
        ValdaLor.Code.Utils.OpenConnection();
        OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1663592410 ^ 1664186962) + groupId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
        reader.Read();
        txtName.Text = reader[StringTable.StringTable.GetString2(-1500320458 ^ -1500365838)].ToString();
        // The stored type is 1-based and the combo index 0-based, so a stored 2 selects index 1.
        cmbType.SelectedIndex = int.Parse(reader[StringTable.StringTable.GetString2(-426321768 ^ -426784378)].ToString()) - 1;
        reader.Close();
        DatabaseHelper.MainConnection.Close();
        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Guard || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
        {
          // In these editions, groups with id 1 or 2 keep whatever type was loaded.
          if (groupId < 3)
          {
            cmbType.Enabled = false;
          }
        }
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      if (validatorExtender1.Validate())
      {
        // Type starts at 1 and becomes 2 for one edition string; under Guard or AS the combo wins,
        // e.g. index 1 gives type 2.
        int type = 1;
        if (SoftwareSetup.SoftwareEdition == StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029498309))
        {
          type = 2;
        }
        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Guard || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
        {
          type = cmbType.SelectedIndex + 1;
        }
        ValdaLor.Code.Utils.OpenConnection();
        if (groupId == 0)
        {
          OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485555467), DatabaseHelper.MainConnection);
          int newId = 1;
          try
          {
            // A scalar of 7 gives id 8; if the query or the int cast throws, the empty catch
            // leaves newId at 1.
            newId = (int)command.ExecuteScalar() + 1;
          }
          catch
          {
          }
          command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571929171), DatabaseHelper.MainConnection);
          // OleDb binds parameters by position, so these three calls must follow the order of the
          // placeholders in the command text.
          command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234778908), newId);
          command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123693788), txtName.Text.Trim());
          command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684830328), type);
          command.ExecuteNonQuery();
        }
        else
        {
          // Same positional binding: name, then type, then the group id.
          OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514413992), DatabaseHelper.MainConnection);
          command.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123279498), txtName.Text.Trim());
          command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1496851848 ^ 1497260822), type);
          command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337226650), groupId);
          command.ExecuteNonQuery();
        }
        DatabaseHelper.MainConnection.Close();
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
    {
      if (e.Control.Name == StringTable.StringTable.GetString2(53269270 ^ 53257284))
      {
        // Turning off the default check makes this handler the sole validator for this control.
        e.PerformDefault = false;
        // An empty name fails here and returns before the database lookup; the lookup below uses
        // the trimmed name together with groupId.
        if (txtName.Text == "")
        {
          e.ErrorString = StringTable.StringTable.GetString2(172830038 ^ 172410894);
          e.ValidateOK = false;
          return;
        }
        if (DatabaseHelper.ExistsRecord(StringTable.StringTable.GetString2(1757446115 ^ 1757456973), StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438605733), txtName.Text.Trim(), StringTable.StringTable.GetString2(-426321768 ^ -426373634), groupId))
        {
          e.ErrorString = StringTable.StringTable.GetString2(1614549262 ^ 1613774264);
          e.ValidateOK = false;
        }
      }
    }

    /// <summary>
    /// Disposes the designer container, which holds validatorExtender1, before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the Click, ValidatePro and Load handlers; txtName and cmbType
    /// are marked required on the validator.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonGroupAddForm));
      btnOK = new Button();
      btnCancel = new Button();
      groupBox1 = new GroupBox();
      cmbType = new ComboBox();
      lblType = new Label();
      txtName = new TextBox();
      lblName = new Label();
      validatorExtender1 = new ValidatorExtender(components);
      groupBox1.SuspendLayout();
      SuspendLayout();
      btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnOK.Location = new Point(175, 126);
      btnOK.Name = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235180520);
      btnOK.Size = new Size(75, 23);
      btnOK.TabIndex = 8;
      btnOK.Text = StringTable.StringTable.GetString2(1208235251 ^ 1208285605);
      btnOK.UseVisualStyleBackColor = true;
      btnOK.Click += new EventHandler(btnOK_Click);
      btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Location = new Point(256, 126);
      btnCancel.Name = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604034998);
      btnCancel.Size = new Size(75, 23);
      btnCancel.TabIndex = 9;
      btnCancel.Text = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029334907);
      btnCancel.UseVisualStyleBackColor = true;
      btnCancel.Click += new EventHandler(btnCancel_Click);
      groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      groupBox1.Controls.Add(cmbType);
      groupBox1.Controls.Add(lblType);
      groupBox1.Controls.Add(txtName);
      groupBox1.Controls.Add(lblName);
      groupBox1.Location = new Point(12, 12);
      groupBox1.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61534181);
      groupBox1.Size = new Size(319, 108);
      groupBox1.TabIndex = 0;
      groupBox1.TabStop = false;
      groupBox1.Text = StringTable.StringTable.GetString2(740378338 ^ 741890534);
      cmbType.AccessibleName = StringTable.StringTable.GetString2(1243953438 ^ 1245455924);
      cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbType.FormattingEnabled = true;
      cmbType.Items.AddRange(new object[] { StringTable.StringTable.GetString2(867080685 ^ 867665619), StringTable.StringTable.GetString2(-832621652 ^ -834261816) });
      cmbType.Location = new Point(44, 64);
      cmbType.Name = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684434884);
      validatorExtender1.SetRequired(cmbType, true);
      cmbType.Size = new Size(165, 21);
      cmbType.TabIndex = 4;
      lblType.AutoSize = true;
      lblType.Location = new Point(216, 67);
      lblType.Name = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123080726);
      lblType.Size = new Size(49, 13);
      lblType.TabIndex = 3;
      lblType.Text = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1436985597);
      txtName.AccessibleName = StringTable.StringTable.GetString2(-702945589 ^ -703592837);
      txtName.Location = new Point(44, 37);
      txtName.MaxLength = 255;
      txtName.Name = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438082714);
      validatorExtender1.SetRequired(txtName, true);
      txtName.Size = new Size(165, 21);
      txtName.TabIndex = 1;
      lblName.AutoSize = true;
      lblName.Location = new Point(215, 40);
      lblName.Name = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364095093);
      lblName.Size = new Size(71, 13);
      lblName.TabIndex = 0;
      lblName.Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350452928);
      validatorExtender1.ValidatePro += new EventHandler<ValidateProEventArgs>(validatorExtender1_ValidatePro);
      AcceptButton = btnOK;
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = btnCancel;
      ClientSize = new Size(343, 161);
      Controls.Add(btnOK);
      Controls.Add(btnCancel);
      Controls.Add(groupBox1);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275748585));
      MaximizeBox = false;
      MinimizeBox = false;
      Name = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039487651);
      this.Text = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62124917);
      Load += new EventHandler(PersonGroupAddForm_Load);
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      ResumeLayout(false);
    }
  }
}
