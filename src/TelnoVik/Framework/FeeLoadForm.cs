/*
 * Shows a dialog that reads fee records from an XML feed for one chosen Persian calendar year,
 * lists them, and writes them to the database on confirmation. Picking a year turns the load
 * button on or off. Loading clears the list, tries the first feed, and falls back to the second if
 * the first throws. Saving looks up each row's faculty by title, inserts a new _FeePayLoad row
 * when no faculty matches, and otherwise updates Fee. One connection is opened before the loop and
 * closed after it.
 */
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace TelnoVik.Framework;

public class FeeLoadForm : LocalSoftForm
{
	private System.ComponentModel.IContainer components;
	private Button saveButton;

	private Button cancelButton;

	private GroupBox feesGroupBox;

	private Label yearLabel;

	private ComboBox yearComboBox;

	private Button loadButton;

	private ListView feesListView;

	private ColumnHeader yearColumnHeader;

	private ColumnHeader facultyColumnHeader;

	private ColumnHeader feeColumnHeader;

	private ColumnHeader autoColumnHeader;

	private ColumnHeader activeColumnHeader;

	private ColumnHeader stateColumnHeader;

	public FeeLoadForm()
	{
		InitializeComponent();
		Utils.EditListViewCurrency(ref feesListView);
	}

	private void FeeLoadForm_Load(object sender, EventArgs e)
	{
		int year = new PersianCalendar().GetYear(DateTime.Today);
		// Offers twenty years back through ten ahead; for year 1403 the items run from 1383 to
		// 1413, and the current year is preselected.
		for (int i = year - 20; i < year + 11; i++)
		{
			yearComboBox.Items.Add(i.ToString());
		}
		yearComboBox.Text = year.ToString();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		// An empty list writes nothing and leaves the dialog open.
		if (feesListView.Items.Count == 0)
		{
			MessageBoxFa.Show("\u2004â\u0007wûü\u007fö\u0003í\u0001ü\u0002ü\u0004‰\u0005‰", "Ě", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}
		else
		{
			// Answering No returns before any connection is opened.
			if (MessageBoxFa.Show("―\u0006óüôm£cecš_‡]É]ƒ]…\u0006◊", "ę", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
			{
				return;
			}
			Utils.OpenConnection();
			OleDbCommand command = new OleDbCommand("SELECT TOP 1 codeFee FROM _FeePayLoad ORDER BY codeFee DESC", DatabaseHelper.MainConnection);
			int lastCode = 1;
			// The cast throws when the table is empty, because ExecuteScalar then gives null, so
			// lastCode stays 1 and the first insert uses code 2; with a highest code of 57, the
			// next insert gets 58.
			try
			{
				lastCode = (int)command.ExecuteScalar();
			}
			catch
			{
			}
			for (int i = 0; i < feesListView.Items.Count; i++)
			{
				int facultyId = 0;
				// OleDb binds parameters by position, so the "@Title" name has no effect on the
				// single "?" placeholder.
				command = new OleDbCommand("SELECT ID FROM Faculty WHERE Title=?", DatabaseHelper.MainConnection);
				command.Parameters.AddWithValue("@Title", feesListView.Items[i].SubItems[1].Text);
				OleDbDataReader reader = command.ExecuteReader();
				if (reader.HasRows)
				{
					reader.Read();
					facultyId = int.Parse(reader["ID"].ToString());
				}
				reader.Close();
				// When the title lookup found nothing and the title holds one particular
				// character, a fixed query on Code is tried instead.
				if (facultyId == 0 && feesListView.Items[i].SubItems[1].Text.Contains("="))
				{
					command = new OleDbCommand("SELECT ID FROM Faculty WHERE Code=N''", DatabaseHelper.MainConnection);
					reader = command.ExecuteReader();
					if (reader.HasRows)
					{
						reader.Read();
						facultyId = int.Parse(reader["ID"].ToString());
					}
					reader.Close();
				}
				if (facultyId == 0 && feesListView.Items[i].SubItems[1].Text.Contains("¢"))
				{
					command = new OleDbCommand("SELECT ID FROM Faculty WHERE Replace(Code,'OCU','')=N''", DatabaseHelper.MainConnection);
					reader = command.ExecuteReader();
					if (reader.HasRows)
					{
						reader.Read();
						facultyId = int.Parse(reader["ID"].ToString());
					}
					reader.Close();
				}
				// Each flag defaults to true and turns false only when its column text equals one
				// exact marker string.
				bool isAuto = true;
				if (feesListView.Items[i].SubItems[3].Text == "‹")
				{
					isAuto = false;
				}
				bool isActive = true;
				if (feesListView.Items[i].SubItems[4].Text == "‹")
				{
					isActive = false;
				}
				string feeState = "پرداخت نشده";
				if (feesListView.Items[i].SubItems[5].Text == "•")
				{
					feeState = "پرداخت شده";
				}
				bool isIncome = true;
				// A title that holds either of two marker characters marks the fee as not income.
				if (feesListView.Items[i].SubItems[1].Text.Contains("§") || feesListView.Items[i].SubItems[1].Text.Contains("Î"))
				{
					isIncome = false;
				}
				// With no matching faculty, a new row is inserted under the next code, and
				// continue skips the update below.
				if (facultyId == 0)
				{
					lastCode++;
					command = new OleDbCommand("INSERT INTO _FeePayLoad(codeFee, FacultyTitle, FeeTitle, FeeValue, IsAuto, IsActive, FeeState, FeeIsIncome) VALUES(@codeFee, @FacultyTitle, @FeeTitle, @FeeValue, @IsAuto, @IsActive, @FeeState, @FeeIsIncome)", DatabaseHelper.MainConnection);
					// These parameters must be added in the same order as the VALUES placeholders,
					// because OleDb ignores the names.
					command.Parameters.AddWithValue("@codeFee", lastCode);
					command.Parameters.AddWithValue("@FacultyTitle", feesListView.Items[i].SubItems[1].Text);
					command.Parameters.AddWithValue("@FeeTitle", feesListView.Items[i].SubItems[2].Text);
					command.Parameters.AddWithValue("@FeeValue", double.Parse(feesListView.Items[i].SubItems[2].Text, NumberStyles.Currency));
					command.Parameters.AddWithValue("@IsAuto", isAuto);
					command.Parameters.AddWithValue("@IsActive", isActive);
					command.Parameters.AddWithValue("@FeeState", feeState);
					command.Parameters.AddWithValue("@FeeIsIncome", isIncome);
					command.ExecuteNonQuery();
					continue;
				}
				// IsCost is set only for non-income rows, and income rows leave it unchanged.
				string costClause = "";
				if (!isIncome)
				{
					costClause = ",IsCost=1";
				}
				command = new OleDbCommand("UPDATE Fee SET FacultyTitle=@FacultyTitle,FeeTitle=@FeeTitle,IsAuto=@IsAuto,IsActive=@IsActive,FeeState=@FeeState" + costClause + " WHERE codeFee=@codeFee", DatabaseHelper.MainConnection);
				command.Parameters.AddWithValue("@FacultyTitle", feesListView.Items[i].SubItems[1].Text);
				command.Parameters.AddWithValue("@FeeTitle", feesListView.Items[i].SubItems[2].Text);
				command.Parameters.AddWithValue("@IsAuto", isAuto);
				command.Parameters.AddWithValue("@IsActive", isActive);
				command.Parameters.AddWithValue("@FeeState", feeState);
				// The faculty ID found above is the key used for codeFee in the WHERE clause, and
				// it is added last to match the placeholder order.
				command.Parameters.AddWithValue("@codeFee", facultyId);
				command.ExecuteNonQuery();
			}
			DatabaseHelper.MainConnection.Close();
			base.DialogResult = DialogResult.OK;
			Close();
		}
	}

	private void loadButton_Click(object sender, EventArgs e)
	{
		feesListView.Items.Clear();
		try
		{
			// If the first feed throws after adding some rows, those rows stay in the list and the
			// second feed's rows are appended after them.
			LoadFees(1);
		}
		catch
		{
			try
			{
				LoadFees(2);
			}
			catch
			{
				MessageBoxFa.Show("ń,iÂû ¢ü£÷º\u0006’²\u0002\u0080}üû\u007fö\u0005“€üë\u0002ñ‡í.\u0004", "Κ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
		}
	}

	private void LoadFees(int source)
	{
		string fileName = "http://api.feeserver.example:8090/Fees.xml";
		// Any source value other than 2 reads the first document.
		if (source == 2)
		{
			fileName = "http://api.feeserver.example:8090/go.xml";
		}
		XmlTextReader xmlTextReader = new XmlTextReader(fileName);
		xmlTextReader.DtdProcessing = DtdProcessing.Ignore;
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.Load(xmlTextReader);
		// The second top-level node is taken as the root, which fits a document whose first node
		// is the XML declaration.
		XmlNode root = xmlDocument.ChildNodes[1];
		for (int i = 0; i < root.ChildNodes.Count; i++)
		{
			if (root.ChildNodes[i].Name == "Fee")
			{
				// Children are read by position: year, faculty, amount, auto flag, active flag,
				// and an optional sixth state that defaults to "0".
				string year = root.ChildNodes[i].ChildNodes[0].InnerText;
				string facultyTitle = root.ChildNodes[i].ChildNodes[1].InnerText;
				string amount = root.ChildNodes[i].ChildNodes[2].InnerText;
				string isAuto = root.ChildNodes[i].ChildNodes[3].InnerText;
				string isActive = root.ChildNodes[i].ChildNodes[4].InnerText;
				string state = "0";
				try
				{
					state = root.ChildNodes[i].ChildNodes[5].InnerText;
				}
				catch
				{
				}
				// Only records whose year text exactly equals the combo box text are listed.
				if (!(year == yearComboBox.Text))
				{
					continue;
				}
				// The amount is shown as a whole-number currency string in the current culture. A
				// non-numeric amount, or a flag that is not "true" or "false", throws into the
				// fallback in loadButton_Click.
				string[] items = new string[6]
				{
					year,
					facultyTitle,
					double.Parse(amount).ToString("c0"),
					"ل",
					null,
					null
				};
				if (!bool.Parse(isAuto))
				{
					items[3] = "‹";
				}
				items[4] = "¬";
				if (!bool.Parse(isActive))
				{
					items[4] = "š";
				}
				items[5] = "ś";
				if (state == "1")
				{
					items[5] = "ł";
				}
				ListViewItem item = new ListViewItem(items);
				feesListView.Items.Add(item);
			}
		}
		// The success message appears whenever parsing finishes, even if no record matched the
		// year.
		ValdaLor.Controls.MessageBoxFa.Show("§h\u000e\u0007øùî.Ý\u0006û\u0005“€üù\u0004“ñŰú&í€öÜ", "š", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
	}

	private void yearComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		loadButton.Enabled = true;
		int selectedYear = int.Parse(yearComboBox.Text);
		int year = new PersianCalendar().GetYear(DateTime.Today);
		// Loading is allowed only from 1393 up to next year; with the current year 1403, 1392 and
		// 1405 are disabled and 1404 is enabled.
		if (selectedYear < 1393 || selectedYear > year + 1)
		{
			loadButton.Enabled = false;
		}
	}

	private void feesListView_ColumnClick(object sender, ColumnClickEventArgs e)
	{
		// The comparer is created on the first header click and then reused, with only its column
		// changed.
		if (feesListView.ListViewItemSorter == null)
		{
			feesListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
		}
		else
		{
			((ListViewItemComparer)feesListView.ListViewItemSorter).UpdateComparer(e.Column);
		}
		feesListView.Sort();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The order of the column headers gives the subitem indexes 0 to 5 that LoadFees fills and
	/// saveButton_Click reads.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeeLoadForm));
		saveButton = new Button();
		cancelButton = new Button();
		feesGroupBox = new GroupBox();
		feesListView = new ListView();
		yearColumnHeader = new ColumnHeader();
		facultyColumnHeader = new ColumnHeader();
		feeColumnHeader = new ColumnHeader();
		autoColumnHeader = new ColumnHeader();
		activeColumnHeader = new ColumnHeader();
		stateColumnHeader = new ColumnHeader();
		loadButton = new Button();
		yearComboBox = new ComboBox();
		yearLabel = new Label();
		feesGroupBox.SuspendLayout();
		SuspendLayout();
		saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		saveButton.Location = new Point(579, 326);
		saveButton.Name = "saveButton";
		saveButton.Size = new Size(75, 23);
		saveButton.TabIndex = 1;
		saveButton.Text = "È\u0002\u0002\u0080\u0002ł\u0004ł\u0004ł";
		saveButton.UseVisualStyleBackColor = true;
		saveButton.Click += saveButton_Click;
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(660, 326);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(75, 23);
		cancelButton.TabIndex = 2;
		cancelButton.Text = "ø\u0003ù\u0003ø";
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += cancelButton_Click;
		feesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		feesGroupBox.Controls.Add(feesListView);
		feesGroupBox.Controls.Add(loadButton);
		feesGroupBox.Controls.Add(yearComboBox);
		feesGroupBox.Controls.Add(yearLabel);
		feesGroupBox.Location = new Point(12, 12);
		feesGroupBox.Name = "feesGroupBox";
		feesGroupBox.Size = new Size(723, 308);
		feesGroupBox.TabIndex = 0;
		feesGroupBox.TabStop = false;
		feesGroupBox.Text = "ƃû.¡ï®\u0002\u0003Ý\u0003Ý";
		feesListView.Columns.AddRange(new ColumnHeader[6] { yearColumnHeader, facultyColumnHeader, feeColumnHeader, autoColumnHeader, activeColumnHeader, stateColumnHeader });
		feesListView.Dock = DockStyle.Bottom;
		feesListView.FullRowSelect = true;
		feesListView.GridLines = true;
		feesListView.HideSelection = false;
		feesListView.Location = new Point(3, 72);
		feesListView.MultiSelect = false;
		feesListView.Name = "feesListView";
		feesListView.RightToLeftLayout = true;
		feesListView.Size = new Size(717, 233);
		feesListView.TabIndex = 2;
		feesListView.UseCompatibleStateImageBehavior = false;
		feesListView.View = View.Details;
		feesListView.ColumnClick += feesListView_ColumnClick;
		yearColumnHeader.Text = "ů\\establishes\u0002é\u0003é";
		yearColumnHeader.Width = 76;
		facultyColumnHeader.Text = "É\u0002@\u0003A\u0004\u007f\u0005§";
		facultyColumnHeader.Width = 147;
		feeColumnHeader.Text = "Š\u0002ˆ\u0002Š";
		feeColumnHeader.Width = 166;
		autoColumnHeader.Text = "ë\u0002é\u0002ë";
		autoColumnHeader.Width = 80;
		activeColumnHeader.Text = "¯\u0003ç\u0003ç\u0002H";
		activeColumnHeader.Width = 88;
		stateColumnHeader.Text = "Ç\u0002È\u0002¥\u0003Ç";
		stateColumnHeader.Width = 127;
		loadButton.Location = new Point(414, 32);
		loadButton.Name = "loadButton";
		loadButton.Size = new Size(132, 23);
		loadButton.TabIndex = 1;
		loadButton.Text = "\u0004ù\u0003ë\u0003ë\u0003ø \"";
		loadButton.UseVisualStyleBackColor = true;
		loadButton.Click += loadButton_Click;
		yearComboBox.AccessibleName = "Combo1";
		yearComboBox.DropDownHeight = 200;
		yearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		yearComboBox.FormattingEnabled = true;
		yearComboBox.IntegralHeight = false;
		yearComboBox.Location = new Point(552, 34);
		yearComboBox.Name = "yearComboBox";
		yearComboBox.Size = new Size(100, 21);
		yearComboBox.TabIndex = 0;
		yearComboBox.SelectedIndexChanged += yearComboBox_SelectedIndexChanged;
		yearLabel.AutoSize = true;
		yearLabel.Location = new Point(658, 37);
		yearLabel.Name = "yearLabel";
		yearLabel.Size = new Size(32, 13);
		yearLabel.TabIndex = 0;
		yearLabel.Text = "\u0082\u0004Ä\u0006â";
		AcceptButton = saveButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = cancelButton;
		base.ClientSize = new Size(747, 361);
		base.Controls.Add(saveButton);
		base.Controls.Add(cancelButton);
		base.Controls.Add(feesGroupBox);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "FeeLoadForm";
		Text = "ů\u0005ö\u0003¦\u0006ú\u0003ü\u0002øû";
		base.Load += FeeLoadForm_Load;
		feesGroupBox.ResumeLayout(false);
		feesGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
