using Core.Shared;
using TelnoVik.Evidence;
using TelnoVik.Properties;
using TelnoVik.Report;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using RecordImport;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Financial
{
    /// <summary>
    /// One form class serves every DocTypes value. Nearly all behaviour branches on docType and on
    /// SoftwareSetup.SelectedSoftware, so a change to one record type usually has to be checked
    /// against the column layout and button rules of the others.
    /// </summary>
    public class FinancialListForm : LocalForm
    {
        /// <summary>
        /// Built at the end of the constructor from the type-specific docKey plus a fixed suffix.
        /// It gates add, edit, delete, copy, group add and import. It is not consulted by print,
        /// SMS, checks or report.
        /// </summary>
        private UserAccess userAccess;

        /// <summary>
        /// Sum of the raw amount field over every row the last LoadList read, not only the rows
        /// currently shown. FilterList reuses it unchanged when the search text is empty and
        /// recomputes its own total otherwise.
        /// </summary>
        private double totalAmount = 0;

        /// <summary>
        /// Selects the caption, the query from GetQuery, which dialog classes the buttons open, and
        /// which value slots LoadList fills for each row.
        /// </summary>
        private DocTypes docType;

        /// <summary>
        /// Zero means no factor filter. A non-zero value, for Received or Pay lists only, makes
        /// Load build filterCondition so that only records of that factor are listed.
        /// </summary>
        private int factorId;

        private IContainer components = null;

        private StatusStrip statusStrip;

        private ToolStrip mainToolStrip;

        private ToolStripButton addButton;

        private ToolStripButton editButton;

        private ToolStripButton deleteButton;

        private ListView listView;

        private ColumnHeader nameColumn;

        private ColumnHeader codeColumn;

        private ColumnHeader dateColumn;

        private ToolStripStatusLabel countCaptionLabel;

        private ColumnHeader amountColumn;

        private ToolStripStatusLabel countLabel;

        private ToolStrip filterToolStrip;

        private ToolStripLabel searchLabel;

        private ToolStripTextBox searchTextBox;

        private ToolStripButton refreshButton;

        private ColumnHeader typeColumn;

        private ToolStripLabel fromLabel;

        private ToolStripLabel toLabel;

        private ColumnHeader descriptionColumn;

        private ToolStripLabel periodLabel;

        private ToolStripComboBox periodComboBox;

        private ColumnHeader numberColumn;

        private ToolStripButton printButton;

        private ToolStripButton receiptPrintButton;

        private ValdaLor.ToolStripEasyDateTime fromDatePicker;

        private ValdaLor.ToolStripEasyDateTime toDatePicker;

        private ToolStripStatusLabel separatorLabel;

        private ToolStripStatusLabel totalLabel;

        private ToolStripButton groupAddButton;

        private ToolStripButton smsButton;

        private ToolStripButton docPrintButton;

        private ToolStripButton searchButton;

        private ToolStripLabel searchHintLabel;

        private ToolStripButton toggleToolbarButton;

        private ToolStripButton autoSizeButton;

        private ToolStripButton checksButton;

        private ColumnHeader extraColumn;

        private ToolStripStatusLabel filterSeparatorLabel;

        private ToolStripStatusLabel filterLabel;

        private ToolStripButton excelButton;

        private ColumnHeader factorColumn;

        private ToolStripButton copyButton;

        private ToolStripButton reportButton;

        /// <summary>
        /// The full result of the last LoadList. The ListView may show a subset after FilterList,
        /// and FilterList always rebuilds the visible rows from this list, so rows are never lost
        /// by repeated searches.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        /// <summary>
        /// Replaced in every case of the constructor's switch, so this initial value survives only
        /// for a DocTypes value with no case. It is concatenated into SQL text, the access tag, the
        /// SMS condition, the check forms, check deletion and the import calls.
        /// </summary>
        private string docKey = "ABF6359EC9E146E792E0E5639D164EC5";

        /// <summary>
        /// Passed to Finance.GetFactorType and Finance.GetFactorName in Load to build the factor
        /// filter and its status-bar caption.
        /// </summary>
        private string factorKey = "";

        /// <summary>
        /// Empty unless Load sets it. LoadList splices it between fixed query text on every reload,
        /// so the factor restriction persists for the life of the form.
        /// </summary>
        private string filterCondition = "";

        /// <summary>
        /// Rebuilt from scratch on each SMS click and handed whole to SMSSendingForm.
        /// </summary>
        private List<SMSMessage> smsMessages = new List<SMSMessage>();

        /// <summary>
        /// fm picks the record type, fID is the optional factor ID (0 for none) and fs is the
        /// factor key used to look up the factor's type and name.
        /// </summary>
        public FinancialListForm(DocTypes fm, int fID, string fs)
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            // A toolbar image size setting of 1 swaps the main toolbar to the small image set. The
            // same setting is checked again below for the checks button image.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.mainToolStrip);
            }
            this.docType = fm;
            this.factorId = fID;
            this.factorKey = fs;
            // The list view is passed by ref to the shared currency helper before any columns are
            // removed here.
            Utils.EditListViewCurrency(ref this.listView);
            // Each case sets the caption, docKey, header text, icon and visible buttons, and
            // removes columns. Designer column order is name 0, code 1, date 2, amount 3, type 4,
            // number 5, description 6, extra 7, factor 8; RemoveAt shifts later indexes down, so
            // each removal sequence is read against the current list, not the designer list.
            switch (this.docType)
            {
                // Received list. Column 8 (factor) is removed in the Finance, Loan and Bourse
                // editions only, because LoadList fills the factor slot only in the accounting
                // editions.
                case DocTypes.Received:
                    {
                        this.Text = "\u0639\u0644\u0627\u0626\u0645 \u062f\u0631\u06cc\u0627\u0641\u062a\u06cc\u200c\u0647\u0627";
                        this.docKey = "D70F9B9D489E459EA9BCAF1B944F4C4F";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u0628\u062f\u0647\u06a9\u0627\u0631";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u062f\u0631\u06cc\u0627\u0641\u062a\u06cc";
                        base.Icon = Resources.down_48;
                        this.checksButton.Image = Resources.FolderDown_48;
                        if (Utils.DisplayData.ToolbarImageSize == 1)
                        {
                            this.checksButton.Image = Resources.Down_16;
                        }
                        // In Finance or Loan, a received list has 8 columns: LoadList then writes
                        // name, code, date, amount, type, number, description and extra, which
                        // fills the array exactly.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.listView.Columns.RemoveAt(8);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        // Bourse replaces matching caption text across the form and hides document
                        // printing and checks, and also drops the factor column. The Finance/Loan
                        // branch and this one cannot both run, since SelectedSoftware holds one
                        // value.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse)
                        {
                            Utils.TextReplace(this, "\u0677\u0679.\u062f\u0631\u06cc\u0627\u0641\u062a\u06cc", "\u0637\u0644\u0628");
                            Utils.TextReplace(this, "\u0645\u0628\u0644\u063a \u062f\u0631\u06cc\u0627\u0641\u062a\u06cc", "\u0645\u0628\u0644\u063a \u0637\u0644\u0628");
                            this.docPrintButton.Enabled = (this.docPrintButton.Visible = false);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                            this.listView.Columns.RemoveAt(8);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        // Checks have their own access tag, separate from the list's userAccess.
                        // The second argument is false here, while the button handlers pass true.
                        if (!UserAccess.GetFromTag("767DAA0A3C11412C9F52792FAA0AAE42").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
                // Pay list, laid out like the received list but with its own docKey, captions, up
                // icon and access tag for checks.
                case DocTypes.Pay:
                    {
                        this.Text = "\u0639\u0644\u0627\u0626\u0645 \u067e\u0631\u062f\u0627\u062e\u062a\u06cc\u200c\u0647\u0627";
                        this.docKey = "B9E8760EFD1F463386E511898AF98119";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u0637\u0644\u0628\u200c\u06a9\u0627\u0631";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u067e\u0631\u062f\u0627\u062e\u062a\u06cc";
                        base.Icon = Resources.up_48;
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.listView.Columns.RemoveAt(8);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse)
                        {
                            Utils.TextReplace(this, "\u0677\u0679.\u067e\u0631\u062f\u0627\u062e\u062a\u06cc", "\u0639\u0631\u0636\u0647");
                            Utils.TextReplace(this, "\u0645\u0628\u0644\u063a \u067e\u0631\u062f\u0627\u062e\u062a\u06cc", "\u0645\u0628\u0644\u063a \u0639\u0631\u0636\u0647");
                            this.docPrintButton.Enabled = (this.docPrintButton.Visible = false);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                            this.listView.Columns.RemoveAt(8);
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        // Without Add rights on this tag the checks button is hidden and disabled,
                        // which also turns off the Ctrl+K shortcut, because that shortcut tests
                        // checksButton.Available.
                        if (!UserAccess.GetFromTag("ED7D325F48FE4A97B59E52DDE6E7B771").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
                // Fund list. The factor column is removed in every edition, so LoadList's factor
                // slot is never needed for this type; only the checks button depends on the
                // edition.
                case DocTypes.Fund:
                    {
                        this.Text = "\u0639\u0644\u0627\u0626\u0645 \u0627\u0646\u062f\u0648\u062e\u062a\u0647 \u062f\u0631 \u0635\u0646\u062f\u0648\u0642";
                        this.docKey = "1DC8276B188345B9988D381483418A04";
                        this.listView.Columns[0].Text = "\u06cc\u062d\u0650\u0635Ц\u062f\u06af\u0647\u0646\u062f\u0647";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u0627\u0646\u062f\u0648\u062e\u062a\u0647";
                        base.Icon = Resources.down_48;
                        this.checksButton.Image = Resources.FolderDown_48;
                        if (Utils.DisplayData.ToolbarImageSize == 1)
                        {
                            this.checksButton.Image = Resources.Down_16;
                        }
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        this.listView.Columns.RemoveAt(8);
                        if (!UserAccess.GetFromTag("5768E6E58A63404BA2D8065A9C82FCA7").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
                // Harvest list, same column handling as the fund list, with the up icon and no
                // checks image swap.
                case DocTypes.Harvest:
                    {
                        this.Text = "\u0639\u0644\u0627\u0626\u0645 \u0628\u0631\u062f\u0627\u0634\u062a \u0627\u0632 \u0635\u0646\u062f\u0648\u0642";
                        this.docKey = "581CF99DC46942F9B49F8B8CE18BED38";
                        this.listView.Columns[0].Text = "\u0645\u0627\u0648\u0631\u062f\u0646";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u0628\u0631\u062f\u0627\u0634\u062a\u06cc";
                        base.Icon = Resources.up_48;
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        this.listView.Columns.RemoveAt(8);
                        if (!UserAccess.GetFromTag("51968DC184FF4B43818B9B7C9DB8CB6E").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
                // Income list. Headers 0 and 1 are renamed as well, and SMS and group add are
                // hidden; KeyDown skips the matching Ctrl+M and Ctrl+G shortcuts for Income and
                // Cost to agree with this.
                case DocTypes.Income:
                    {
                        this.Text = "\u0646\u0645\u0648\u062f\u0627\u0631\u0647\u0627\u06cc \u062f\u0631\u0622\u0645\u062f\u06cc";
                        this.docKey = "1D22341326CE4C3FA8F88701E342D65F";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u062f\u0631\u0622\u0645\u062f";
                        this.listView.Columns[1].Text = "\u0634\u0646\u0627\u0633\u0647 \u062f\u0631\u0622\u0645\u062f";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u062f\u0631\u0622\u0645\u062f";
                        base.Icon = Resources.Income_64;
                        this.checksButton.Image = Resources.FolderDown_48;
                        if (Utils.DisplayData.ToolbarImageSize == 1)
                        {
                            this.checksButton.Image = Resources.Down_16;
                        }
                        this.smsButton.Visible = (this.smsButton.Enabled = false);
                        this.groupAddButton.Visible = (this.groupAddButton.Enabled = false);
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        this.listView.Columns.RemoveAt(8);
                        if (!UserAccess.GetFromTag("516AB8DCC58B414786A62374984C3EEB").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
                // Cost list, configured like the income list with its own key, captions and icon.
                case DocTypes.Cost:
                    {
                        this.Text = "\u0646\u0645\u0648\u062f\u0627\u0631\u0647\u0627\u06cc \u0647\u0632\u06cc\u0646\u0647 \u0647\u0627";
                        this.docKey = "FC1F5BB1FF83492B8F96697F0BB600EE";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u0647\u0632\u06cc\u0646\u0647";
                        this.listView.Columns[1].Text = "\u0634\u0646\u0627\u0633\u0647 \u0647\u0632\u06cc\u0646\u0647";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u0647\u0632\u06cc\u0646\u0647";
                        base.Icon = Resources.Cost_48;
                        this.smsButton.Visible = (this.smsButton.Enabled = false);
                        this.groupAddButton.Visible = (this.groupAddButton.Enabled = false);
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        this.listView.Columns.RemoveAt(8);
                        if (!UserAccess.GetFromTag("992FDF2AC434436D965943CF91BCA919").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
                // Creditor list. Printing and checks are hidden, and the report button, hidden by
                // the designer, is shown; KeyDown likewise limits Ctrl+V to creditor and debtor
                // lists.
                case DocTypes.Creditor:
                    {
                        this.Text = "\u062f\u0641\u062a\u0631 \u0623\u0633\u0646\u0627\u062f\u200c\u067e\u0631\u062f\u0627\u062e\u062a\u0646\u06cc";
                        this.docKey = "5A7BCC8FDA5040B181E63926A7B1D2C3";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u0637\u0644\u0628\u200c\u0643\u0627\u0631";
                        base.Icon = Resources.Person_Green_16;
                        this.printButton.Visible = (this.printButton.Enabled = false);
                        this.receiptPrintButton.Visible = (this.receiptPrintButton.Enabled = false);
                        this.checksButton.Visible = (this.checksButton.Enabled = false);
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        // Worked trace of these four removals: after RemoveAt(4) twice, type and
                        // number are gone; the list is name, code, date, amount, description,
                        // extra, factor, so RemoveAt(5) twice drops extra then factor. Five
                        // columns remain, matching the five values LoadList writes for creditor
                        // and debtor rows.
                        this.listView.Columns.RemoveAt(4);
                        this.listView.Columns.RemoveAt(4);
                        this.listView.Columns.RemoveAt(5);
                        this.listView.Columns.RemoveAt(5);
                        this.reportButton.Enabled = (this.reportButton.Visible = true);
                        break;
                    }
                // Debtor list, the mirror of the creditor case with its own key, caption and icon,
                // and the same four column removals.
                case DocTypes.Debtor:
                    {
                        this.Text = "\u062F\u0641\u062A\u0631 \u0623\u0633\u0646\u0627\u062F\u200c\u062F\u0631\u06CC\u0627\u0641\u062A\u0646\u06CC";
                        this.docKey = "558C32FCB7FF4F72BE635CB5CF5E7AE7";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u0645\u0634\u062A\u0631\u06CC";
                        base.Icon = Resources.Person_Red_16;
                        this.printButton.Visible = (this.printButton.Enabled = false);
                        this.receiptPrintButton.Visible = (this.receiptPrintButton.Enabled = false);
                        this.checksButton.Visible = (this.checksButton.Enabled = false);
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        this.listView.Columns.RemoveAt(4);
                        this.listView.Columns.RemoveAt(4);
                        this.listView.Columns.RemoveAt(5);
                        this.listView.Columns.RemoveAt(5);
                        this.reportButton.Enabled = (this.reportButton.Visible = true);
                        break;
                    }
                // Wage list. The factor column is removed first in all editions.
                case DocTypes.Wage:
                    {
                        this.Text = "\u0639\u0644\u0627\u0626\u0645 \u067e\u0631\u062f\u0627\u062e\u062a\u06cc \u0627\u062d\u064f\u06a9\u0650\u0627\u0621 \u0647\u0627\u06cc \u06a9\u0627\u0631\u0645\u0646\u062f\u0627\u0646";
                        this.docKey = "F8E2FBCDC7FB4A8DB4B822C483C7246B";
                        this.listView.Columns[0].Text = "\u0646\u0627\u0645 \u06a9\u0627\u0631\u0645\u0646\u062f";
                        this.listView.Columns[4].Text = "\u0645\u0628\u0644\u063a \u0627\u062d\u06a9\u0627\u0621\u0650";
                        base.Icon = Resources.up_48;
                        this.listView.Columns.RemoveAt(8);
                        // In the Salary editions most buttons are hidden and, after the earlier
                        // RemoveAt(8), two RemoveAt(4) calls drop type and number, leaving name,
                        // code, date, amount, description and extra: six columns for the six
                        // values LoadList writes when the edition is Salary.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus)
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                            this.smsButton.Enabled = (this.smsButton.Visible = false);
                            this.docPrintButton.Enabled = (this.docPrintButton.Visible = false);
                            this.printButton.Enabled = (this.printButton.Visible = false);
                            this.receiptPrintButton.Enabled = (this.receiptPrintButton.Visible = false);
                            this.excelButton.Enabled = (this.excelButton.Visible = false);
                            this.listView.Columns.RemoveAt(4);
                            this.listView.Columns.RemoveAt(4);
                        }
                        if (!UserAccess.GetFromTag("25728144832E4220B7CBB2DC2C89B93E").HasAccess(AccessRules.Add, false))
                        {
                            this.checksButton.Enabled = (this.checksButton.Visible = false);
                        }
                        break;
                    }
            }
            // Must run after the switch so the access tag uses the type-specific docKey rather
            // than the initial one.
            this.userAccess = UserAccess.GetFromTag(this.docKey + "A51547F262BE489C8BCC0BF497F6BF37");
        }

        /// <summary>
        /// Runs before the first Activated event, so filterCondition is already set when the first
        /// LoadList runs.
        /// </summary>
        private void FinancialListForm_Load(object sender, EventArgs e)
        {
            // Index 0 is ignored by periodComboBox_SelectedIndexChanged, so the explicit
            // seven-days-back-to-today range set next is what the first load uses.
            this.periodComboBox.SelectedIndex = 0;
            this.fromDatePicker.Value = DateTime.Today.AddDays(-7.0);
            this.toDatePicker.Value = DateTime.Today;
            // A date language setting of 1 switches both pickers off the Persian calendar format.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDatePicker.UsePersianFormat = false;
                this.toDatePicker.UsePersianFormat = false;
            }
            if (this.docType == DocTypes.Received || this.docType == DocTypes.Pay)
            {
                // A factor ID only has an effect for received and paid lists; other types ignore
                // the fID argument.
                if (this.factorId != 0)
                {
                    // Index 7 is the last of the eight period entries. Setting it raises
                    // SelectedIndexChanged, so Utils.SetDates(7, ...) overwrites the seven-day
                    // range assigned above.
                    this.periodComboBox.SelectedIndex = 7;
                    // Builds the extra WHERE fragment from fixed text, the factor's type and its
                    // ID; LoadList appends it to the query on every reload.
                    this.filterCondition = StringTable.StringTable.GetString2(1893170179 ^ 1892553901) + Finance.GetFactorType(this.factorKey).ToString() + StringTable.StringTable.GetString2(872718484 ^ 873445098) + this.factorId.ToString() + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494199353);
                    this.filterSeparatorLabel.Visible = this.filterLabel.Visible = true;
                    this.filterLabel.Text = StringTable.StringTable.GetString2(960977845 ^ 961425825) + Finance.GetFactorName(this.factorKey) + StringTable.StringTable.GetString2(1409158987 ^ 1408509583) + this.factorId.ToString();
                    // While the list is pinned to one factor, add, group add and import buttons
                    // are disabled; the status bar shows the factor name and ID instead.
                    this.addButton.Enabled = this.groupAddButton.Enabled = this.excelButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reloads everything from the database. It is called on every activation, after successful
        /// dialogs, after delete and import, and from refresh and F5, and it resets allItems,
        /// totalAmount, the status labels and the selection-dependent buttons.
        /// </summary>
        private void LoadList()
        {
            // The list is hidden while rows are added one by one and shown again after the loop.
            this.listView.Visible = false;
            DateTime? fromDate = this.fromDatePicker.Value;
            DateTime? toDate = this.toDatePicker.Value;
            this.listView.Items.Clear();
            this.allItems.Clear();
            this.totalAmount = 0;
            Utils.OpenConnection();
            // The SQL is fixed text, then GetQuery's per-type body, more fixed text,
            // filterCondition, and closing text; Utils.GetDateCmd receives the date field name and
            // both picker values to bound the query.
            OleDbDataReader reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(-1617412706 ^ -1617538520) + this.GetQuery() + StringTable.StringTable.GetString2(-1749757769 ^ -1749368979) + this.filterCondition + StringTable.StringTable.GetString2(-58935414 ^ -60432560), StringTable.StringTable.GetString2(-1006833710 ^ -1007482322), fromDate, toDate).ExecuteReader();
            while (reader.Read())
            {
                int index = 0;
                // Sized to the current column count, which the constructor reduced per type and
                // edition. The conditional writes below must never exceed that count, or the next
                // index assignment would fall outside the array.
                string[] values = new string[this.listView.Columns.Count];
                values[index++] = reader[StringTable.StringTable.GetString2(~830851839 ^ -831138154)].ToString();
                values[index++] = reader[StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684397336)].ToString();
                // The date field is parsed from its string form and shown through
                // PersianDateHelper.LocalizeDate.
                values[index++] = PersianDateHelper.LocalizeDate(DateTime.Parse(reader[StringTable.StringTable.GetString2(-2104748461 ^ -2105281617)].ToString()));
                // Column 3 holds the formatted amount; FilterList later parses this displayed text
                // back when it totals matching rows.
                values[index++] = Utils.ToNumberStringList(double.Parse(reader[StringTable.StringTable.GetString2(-395201980 << 6 ^ 476280206)].ToString()), true);
                // Type and number slots are filled only outside the Salary editions and outside
                // creditor and debtor lists, which are exactly the cases where the constructor
                // kept those two columns.
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Salary && SoftwareSetup.SelectedSoftware != Constants.Softwares.SalaryPlus && this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                {
                    values[index++] = this.GetFactorTypeTitle(reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111293784)].ToString());
                    values[index++] = reader[StringTable.StringTable.GetString2(1076887155 ^ 1075845697)].ToString();
                }
                // Line breaks in the description are replaced with a fixed string so each cell
                // holds the whole text on one row.
                values[index++] = reader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634740791)].ToString().Replace(Environment.NewLine, StringTable.StringTable.GetString2(1573173967 ^ 1573163693));
                // The extra slot is skipped for creditor and debtor lists, whose constructor case
                // removed that column.
                if (this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                {
                    values[index++] = reader[StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7602017)].ToString();
                }
                // The factor slot exists only in the accounting editions for received and paid
                // lists. When the field test below fails the last slot stays null.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    if (this.docType == DocTypes.Received || this.docType == DocTypes.Pay)
                    {
                        if (reader[StringTable.StringTable.GetString2(1065793432 ^ 1065928204)].ToString() != StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577062177))
                        {
                            // The factor cell is the factor's name, a fixed separator and the
                            // factor ID.
                            values[index++] = Finance.GetFactorName(reader[StringTable.StringTable.GetString2(-1006833710 ^ -1007509946)].ToString()) + StringTable.StringTable.GetString2(443561907 ^ 443113121) + reader[StringTable.StringTable.GetString2(-970542865 ^ -970231209)].ToString();
                        }
                    }
                }
                ListViewItem item = new ListViewItem(values);
                // The record ID is stored as an int in Tag; edit, delete, copy, print, SMS and
                // checks all cast it back from the selected items.
                item.Tag = (int)reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572478637)];
                this.allItems.Add(item);
                this.listView.Items.Add(item);
                // The total is summed from the raw field rather than the formatted column 3 text,
                // so it does not depend on number formatting.
                this.totalAmount += double.Parse(reader[StringTable.StringTable.GetString2(~-642583602 ^ 641919167)].ToString());
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // Status text is fixed prefix, the formatted total, fixed text and the currency name.
            this.totalLabel.Text = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601042533) + Utils.ToNumberStringList(this.totalAmount, true) + StringTable.StringTable.GetString2(-715086434 ^ -715092484) + CurrencyLabel.Currency;
            this.countLabel.Text = this.listView.Items.Count.ToString();
            // Clearing the items removed any selection, so every selection-dependent button is
            // disabled until listView_SelectedIndexChanged runs again.
            this.deleteButton.Enabled = this.editButton.Enabled = this.copyButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.receiptPrintButton.Enabled = this.docPrintButton.Enabled = this.checksButton.Enabled = false;
            this.listView.Visible = true;
            // A positive SearchCount is a size threshold: with SearchCount 500 and 800 loaded rows
            // the search button and hint appear and typing no longer filters live; with 300 rows
            // both stay hidden and filtering follows each keystroke.
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                this.searchButton.Visible = this.searchHintLabel.Visible = true;
            }
            else
            {
                this.searchButton.Visible = this.searchHintLabel.Visible = false;
            }
            // Reapplies an existing search so a reload does not lose the user's filter.
            if (!string.IsNullOrEmpty(this.searchTextBox.Text))
            {
                this.FilterList();
            }
            // Column auto-sizing runs after each load unless the AutoSizeList setting is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.listView);
            }
        }

        /// <summary>
        /// Returns the per-type query body that LoadList wraps with its fixed prefix,
        /// filterCondition and date bounds. Every piece is interleaved with docKey, and a DocTypes
        /// value with no case yields an empty string.
        /// </summary>
        private string GetQuery()
        {
            string str = "";
            switch (this.docType)
            {
                case DocTypes.Received:
                case DocTypes.Pay:
                    {
                        str = StringTable.StringTable.GetString2(-1263446301 ^ -1264042075) + this.docKey + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110078164) + this.docKey + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1233524694) + this.docKey + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336629498) + this.docKey + StringTable.StringTable.GetString2(-1263446301 ^ -1264042641) + this.docKey + StringTable.StringTable.GetString2(1984767224 ^ 1985235076) + this.docKey + StringTable.StringTable.GetString2(~1967697360 ^ -1968292149) + this.docKey + StringTable.StringTable.GetString2(740378338 ^ 741255446) + this.docKey + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7596833) + this.docKey + StringTable.StringTable.GetString2(-1617412706 ^ -1618915230);
                        // For received and paid lists in the Finance, Loan and Bourse editions,
                        // the date and amount columns are taken from Fn_Financial instead of
                        // Fn_Operations. The Replace only works if the fixed text contains those
                        // exact column names.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse)
                        {
                            str = str.Replace("Fn_Operations.DocDate", "Fn_Financial.DocDate").Replace("Fn_Operations.Amount", "Fn_Financial.Amount");
                        }
                        break;
                    }
                case DocTypes.Fund:
                case DocTypes.Harvest:
                    {
                        str = StringTable.StringTable.GetString2(1076887155 ^ 1077319477) + this.docKey + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1044582932) + this.docKey + StringTable.StringTable.GetString2(1076887155 ^ 1077318855) + this.docKey + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1233524348) + this.docKey + StringTable.StringTable.GetString2(-625316183 ^ -626850523) + this.docKey + StringTable.StringTable.GetString2(172830038 ^ 173293866) + this.docKey + StringTable.StringTable.GetString2(1314539880 ^ 1313023968) + this.docKey + StringTable.StringTable.GetString2(-157420375 ^ -158196899) + this.docKey + StringTable.StringTable.GetString2(-1283141262 ^ -1282727588) + this.docKey + StringTable.StringTable.GetString2(~2135269751 ^ -2136788108);
                        break;
                    }
                case DocTypes.Income:
                case DocTypes.Cost:
                    {
                        // Income and cost share one query body; the docKey inserted between the
                        // pieces is the one the constructor set for the actual type.
                        str = string.Concat(new string[]
                        {
                            StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156591812), this.docKey,
                            StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1604584786), this.docKey,
                            StringTable.StringTable.GetString2(1893170179 ^ 1892551697), this.docKey,
                            StringTable.StringTable.GetString2(1942778350 ^ 1943339462), this.docKey,
                            StringTable.StringTable.GetString2(-399707475 << 1 ^ -801075218), this.docKey,
                            StringTable.StringTable.GetString2(102677060 >> 1 ^ 51787324), this.docKey,
                            StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446029158), this.docKey,
                            StringTable.StringTable.GetString2(-1617412706 ^ -1618914846), this.docKey,
                            StringTable.StringTable.GetString2(~1745065628 ^ -1746597909), this.docKey,
                            StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756854085), this.docKey,
                            StringTable.StringTable.GetString2(-2092720775 << 3 ^ 436575056), this.docKey,
                            StringTable.StringTable.GetString2(508958356 << 6 ^ -1784883730), this.docKey,
                            StringTable.StringTable.GetString2(~1449846254 ^ -1450415333), this.docKey,
                            StringTable.StringTable.GetString2(-295551850 ^ -293909106), this.docKey,
                            StringTable.StringTable.GetString2(~797863334 ^ -798432693), this.docKey,
                            StringTable.StringTable.GetString2(-(-1577060571) ^ 1578727925)
                        });
                        break;
                    }
                case DocTypes.Creditor:
                case DocTypes.Debtor:
                    {
                        // Creditor and debtor share one query body, built from fewer pieces than
                        // the document types.
                        str = string.Concat(new string[]
                        {
                            StringTable.StringTable.GetString2(508958356 << 6 ^ -1784886202), this.docKey,
                            StringTable.StringTable.GetString2(-2104748461 ^ -2104131641), this.docKey,
                            StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514401000), this.docKey,
                            StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685280248), this.docKey,
                            StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 239246976), this.docKey,
                            StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174783510), this.docKey,
                            StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -847106155)
                        });
                        break;
                    }
                case DocTypes.Wage:
                    {
                        // The Salary editions read from the Salary_ tables, joining workers,
                        // months and operations on their IDs and testing each table's Status
                        // against docKey; other editions use the string table query below.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus)
                        {
                            str = "SELECT Salary_Operations.ID, Salary_Workers.Name AS NameKey, Salary_Operations.DocDate, Salary_Operations.Amount, Salary_Operations.Description, Salary_Month.FromDate AS Expr1, Salary_Month.ToDate FROM Salary_Workers INNER JOIN Salary_Month INNER JOIN Salary_Operations ON Salary_Month.ID = Salary_Operations.MonthID ON Salary_Workers.ID = Salary_Operations.WorkerID WHERE Salary_Operations.Status = '" + this.docKey + "' AND '" + this.docKey + "' AND '" + this.docKey + "'" + " AND '" + this.docKey + "' AND Salary_Month.Status = '" + this.docKey + "'" + " AND '" + this.docKey + "' AND Salary_Workers.Status = '" + this.docKey + "'";
                        }
                        else
                        {
                            str = string.Concat(new string[]
                            {
                                StringTable.StringTable.GetString2(1145022130 ^ 1143394292), this.docKey,
                                StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571072175), this.docKey,
                                StringTable.StringTable.GetString2(1757446115 ^ 1759057239), this.docKey,
                                StringTable.StringTable.GetString2(1757446115 ^ 1759057149), this.docKey,
                                StringTable.StringTable.GetString2(1573173967 ^ 1574818115), this.docKey,
                                StringTable.StringTable.GetString2(-(-1163050068) ^ 1162596392), this.docKey,
                                StringTable.StringTable.GetString2(523185688 ^ 523649168), this.docKey,
                                StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756854085), this.docKey,
                                StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684393672), this.docKey,
                                StringTable.StringTable.GetString2(783123034 ^ 783609766)
                            });
                        }

                        break;
                    }
            }

            return(str);
        }

        /// <summary>
        /// Maps a stored factor type code to its display title for the type column. Four codes are
        /// recognised; any other value, including an empty one, yields an empty string.
        /// </summary>
        private string GetFactorTypeTitle(string text)
        {
            return(text == StringTable.StringTable.GetString2(1614549262 ^ 1614545756) ? StringTable.StringTable.GetString2(1663592410 ^ 1663979138) : (text == StringTable.StringTable.GetString2(1076887155 ^ 1076879873) ? StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240749080) : (text == StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179473259) ? StringTable.StringTable.GetString2(~1449846254 ^ -1449969667) : (text == StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123540282) ? StringTable.StringTable.GetString2(~1449846254 ^ -1449433079) : ""))));
        }

        /// <summary>
        /// Fires on every selection change, including when the selection becomes empty, which
        /// disables all selection-dependent buttons.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView.SelectedItems.Count > 0)
            {
                this.deleteButton.Enabled = this.editButton.Enabled = this.copyButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.receiptPrintButton.Enabled = this.docPrintButton.Enabled = true;
                // The checks button is enabled only when column 4 of the first selected row equals
                // a fixed text; checksButton_Click tests the same text before opening a check
                // form.
                if (this.listView.SelectedItems[0].SubItems[4].Text == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148523433))
                {
                    this.checksButton.Enabled = true;
                }
            }
            else
            {
                this.deleteButton.Enabled = this.editButton.Enabled = this.copyButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.receiptPrintButton.Enabled = this.docPrintButton.Enabled = this.checksButton.Enabled = false;
            }
        }

        /// <summary>
        /// The comparer is created on the first header click and reused afterwards, so any state it
        /// keeps between clicks carries over.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.listView.ListViewItemSorter == null)
            {
                this.listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.listView.Sort();
        }

        /// <summary>
        /// Needs Add rights. The dialog gets ID 0, while edit and copy pass the selected record's
        /// ID.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            Form form = new ReceiveAddForm(0, StringTable.StringTable.GetString2(121189729 ^ 120976373));
            // The default branch covers Debtor and any type without its own case.
            switch (this.docType)
            {
                case DocTypes.Received:
                    form = new ReceiveAddForm(0, StringTable.StringTable.GetString2(~1967697360 ^ -1967418181));
                    break;
                case DocTypes.Pay:
                    form = new PayAddForm(0, StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723016940));
                    break;
                case DocTypes.Wage:
                    form = new WageAddForm(0, StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045871892));
                    break;
                case DocTypes.Fund:
                    form = new FundAddForm(0, StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163819712));
                    break;
                case DocTypes.Harvest:
                    form = new HarvestAddForm(0, StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045871892));
                    break;
                case DocTypes.Income:
                    form = new IncomeAddForm(0, StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613019084));
                    break;
                case DocTypes.Cost:
                    form = new CostAddForm(0, StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603775042));
                    break;
                case DocTypes.Creditor:
                    form = new CreditorAddForm(0, StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845708035));
                    break;
                default:
                    form = new DebtorAddForm(0, StringTable.StringTable.GetString2(1320919480 ^ 1320642348));
                    break;
            }
            // Only an OK result reloads; a cancelled dialog leaves the list untouched.
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. It reads SelectedItems[0], so it relies on a
        /// selected row: the button is enabled only with a selection and Ctrl+E is checked against
        /// the selection count.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int id = (int)this.listView.SelectedItems[0].Tag;
            // The mode string given to each dialog here is a different table text from the one
            // used by addButton_Click and copyButton_Click.
            Form form = new ReceiveAddForm(id, StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818763275));
            switch (this.docType)
            {
                case DocTypes.Received:
                    form = new ReceiveAddForm(id, StringTable.StringTable.GetString2(-357058059 ^ -356782877));
                    break;
                case DocTypes.Pay:
                    form = new PayAddForm(id, StringTable.StringTable.GetString2(-1006833710 ^ -1007633724));
                    break;
                case DocTypes.Wage:
                    form = new WageAddForm(id, StringTable.StringTable.GetString2(121189729 ^ 120938615));
                    break;
                case DocTypes.Fund:
                    form = new FundAddForm(id, StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515644746));
                    break;
                case DocTypes.Harvest:
                    form = new HarvestAddForm(id, StringTable.StringTable.GetString2(-970542865 ^ -970267143));
                    break;
                case DocTypes.Income:
                    form = new IncomeAddForm(id, StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155861652));
                    break;
                case DocTypes.Cost:
                    form = new CostAddForm(id, StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723053418));
                    break;
                case DocTypes.Creditor:
                    form = new CreditorAddForm(id, StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605451766));
                    break;
                default:
                    form = new DebtorAddForm(id, StringTable.StringTable.GetString2(-357058059 ^ -356782877));
                    break;
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Deletes every selected row, not just the first, after a Yes answer to the confirmation
        /// box.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            if (MessageBoxFa.Show(StringTable.StringTable.GetString2(121189729 ^ 120922971), StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432433529), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The connection is opened once for the whole loop and closed after it; each
                // selected ID gets its own delete statement built from docKey and the ID.
                for (int i = 0; i < this.listView.SelectedItems.Count; i++)
                {
                    int id = (int)this.listView.SelectedItems[i].Tag;
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(172830038 ^ 172283398) + this.docKey + StringTable.StringTable.GetString2(1320919480 ^ 1320311410) + this.docKey + StringTable.StringTable.GetString2(-58935414 ^ -59410758) + id.ToString());
                    // When column 4 of the row equals a fixed text, the checks linked to that
                    // record are removed too, via Check.CheckDelete with the same docKey and ID.
                    if (this.listView.SelectedItems[i].SubItems[4].Text == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17081510))
                    {
                        Check.CheckDelete(this.docKey, id);
                    }
                }
                DatabaseHelper.MainConnection.Close();
                // Reloading rebuilds allItems and the totals so deleted rows disappear from both.
                this.LoadList();
            }
        }

        /// <summary>
        /// Filters live on each keystroke only while the list is at or below the SearchCount
        /// threshold; above it the user must press the search button.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            this.FilterList();
        }

        /// <summary>
        /// Reloads first, then clears the search text. Clearing raises TextChanged, which refilters
        /// to the full list when live filtering applies.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.LoadList();
            this.searchTextBox.Text = "";
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are; any other index lets Utils.SetDates derive both
        /// dates starting from today. The list itself is not reloaded here; the new range applies
        /// on the next LoadList.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.periodComboBox.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(this.periodComboBox.SelectedIndex, ref fromDate, ref toDate);
                this.fromDatePicker.Value = fromDate;
                this.toDatePicker.Value = toDate;
            }
        }

        /// <summary>
        /// Opens the print dialog for the first selected record in A5 layout, using the print
        /// document type mapped from docType.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            new FinancialPrintForm((int)this.listView.SelectedItems[0].Tag, PrintTypes.A5, DatabaseHelper.GetPrintDocType(this.docType)).ShowDialog();
        }

        /// <summary>
        /// Same as printButton_Click but with the thermal receipt layout.
        /// </summary>
        private void receiptPrintButton_Click(object sender, EventArgs e)
        {
            new FinancialPrintForm((int)this.listView.SelectedItems[0].Tag, PrintTypes.Thermal, DatabaseHelper.GetPrintDocType(this.docType)).ShowDialog();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set in
        /// InitializeComponent. The first chain handles keys that need no selection; the second
        /// block runs independently and only when a row is selected.
        /// </summary>
        private void FinancialListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 clears the search first, so the LoadList that follows skips its own FilterList
            // call.
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                this.addButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.G)
            {
                // Group add is skipped for cost and income, matching the hidden button for those
                // types.
                if (this.docType != DocTypes.Cost && this.docType != DocTypes.Income)
                {
                    this.groupAddButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.X && !this.searchTextBox.Focused)
            {
                // Ctrl+X is ignored while the search box has focus so the box keeps its normal
                // cut; Ctrl+V and Ctrl+C below follow the same rule.
                if (this.docType != DocTypes.Cost && this.docType != DocTypes.Income)
                {
                    this.excelButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.V && !this.searchTextBox.Focused)
            {
                // The report shortcut only works for creditor and debtor lists, the only types
                // whose constructor shows the report button.
                if (this.docType == DocTypes.Debtor || this.docType == DocTypes.Creditor)
                {
                    this.reportButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                // Ctrl+F only moves focus to the search box.
                this.searchTextBox.Focus();
            }
            // Every shortcut in this block reads SelectedItems[0] in its handler, hence the
            // selection check.
            if (this.listView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.editButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    this.deleteButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C && !this.searchTextBox.Focused)
                {
                    this.copyButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    // Print shortcuts are skipped for creditor and debtor lists, where the print
                    // buttons are hidden.
                    if (this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                    {
                        this.printButton_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    if (this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                    {
                        this.receiptPrintButton_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    // Document printing is skipped in the Bourse edition, which hides that button
                    // for received and paid lists.
                    if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Bourse)
                    {
                        this.docPrintButton_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    if (this.docType != DocTypes.Cost && this.docType != DocTypes.Income)
                    {
                        this.smsButton_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.K && this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor && this.checksButton.Available)
                {
                    // Reached only when the checks button is Available, so it respects the
                    // constructor's edition and access rules as well as the document type.
                    this.checksButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Needs Add rights. The default branch opens DebtorAddGroupForm for Debtor and any other
        /// type; Income and Cost hide the button and skip the shortcut.
        /// </summary>
        private void groupAddButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            Form form = new ReceiveAddGroupForm();
            switch (this.docType)
            {
                case DocTypes.Received:
                    form = new ReceiveAddGroupForm();
                    break;
                case DocTypes.Pay:
                    form = new PayAddGroupForm();
                    break;
                case DocTypes.Wage:
                    form = new WageAddGroupForm();
                    break;
                case DocTypes.Fund:
                    form = new FundAddGroupForm();
                    break;
                case DocTypes.Harvest:
                    form = new HarvestAddGroupForm();
                    break;
                case DocTypes.Creditor:
                    form = new CreditorAddGroupForm();
                    break;
                default:
                    form = new DebtorAddGroupForm();
                    break;
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        private void smsButton_Click(object sender, EventArgs e)
        {
            // Picks the SMS section whose ID equals the section mapped from docType; its Text is
            // the message template used below.
            SMSSection section = Array.Find<SMSSection>(SoftwareSetup.SmsSections, new Predicate<SMSSection>(this.IsCurrentSmsSection));
            this.smsMessages.Clear();
            string condition = "";
            string query;
            OleDbDataReader reader;
            for (int i = 0; i < this.listView.SelectedItems.Count; i++)
            {
                // Appends, for each selected row, docKey, fixed text, the record ID held in Tag
                // and fixed text, building one condition that covers all selected records.
                condition = condition + this.docKey + StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485062663) + this.listView.SelectedItems[i].Tag + StringTable.StringTable.GetString2(~1745065628 ^ -1744976907);
            }
            // Drops the last three characters of the accumulated condition. This needs at least
            // one selected row; both the button and Ctrl+M are only available with a selection.
            condition = condition.Substring(0, condition.Length - 3);
            Utils.OpenConnection();
            query = string.Concat(new string[]
            {
                StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085367357), this.docKey,
                StringTable.StringTable.GetString2(-157420375 ^ -157564241), this.docKey,
                StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684803938), this.docKey,
                StringTable.StringTable.GetString2(-(-1163050068) ^ 1163170754), this.docKey,
                StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1486155997), this.docKey,
                StringTable.StringTable.GetString2(1751747483 ^ 1751540847), this.docKey,
                StringTable.StringTable.GetString2(1716354657 ^ 1715637839), this.docKey,
                StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572408398), condition
            });
            // Creditor and debtor lists use their own query, which reads no type-specific field;
            // the template steps below skip those fields for them.
            if (this.docType == DocTypes.Creditor || this.docType == DocTypes.Debtor)
            {
                query = string.Concat(new string[]
                {
                    StringTable.StringTable.GetString2(1080837847 ^ 1080132649), this.docKey,
                    StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845319057), this.docKey,
                    StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17082062), this.docKey,
                    StringTable.StringTable.GetString2(1145022130 ^ 1144152814), this.docKey,
                    StringTable.StringTable.GetString2(1051817594 << 4 ^ -350575086), this.docKey,
                    StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572356297), condition
                });
            }
            reader = new OleDbCommand(query, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // A row whose tested field is empty produces a message with empty text; otherwise
                // the template is filled in.
                if (reader[StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723724232)].ToString() == "")
                {
                    this.smsMessages.Add(new SMSMessage(reader[StringTable.StringTable.GetString2(-702945589 ^ -702905365)].ToString().Trim(), reader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845589551)].ToString(), ""));
                }
                else
                {
                    // Each placeholder in the section template is replaced in turn with a row
                    // field, the localized record date, the formatted amount, other fields and
                    // today's localized date.
                    string text = section.Text;
                    text = text.Replace(StringTable.StringTable.GetString2(-2104748461 ^ -2104621177), reader[StringTable.StringTable.GetString2(-699391404 ^ -699255886)].ToString());
                    text = text.Replace(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110510256), reader[StringTable.StringTable.GetString2(1076887155 ^ 1076752269)].ToString());
                    text = text.Replace(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571647277), reader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240778742)].ToString());
                    // Date and amount fields are looked up by docKey plus a fixed suffix, so their
                    // column names depend on the record type.
                    text = text.Replace(StringTable.StringTable.GetString2(1757446115 ^ 1757572533), PersianDateHelper.LocalizeDate((DateTime)reader[this.docKey + StringTable.StringTable.GetString2(-357058059 ^ -356592557)]));
                    text = text.Replace(StringTable.StringTable.GetString2(1485183426 ^ 1485048766), Utils.ToNumberString(double.Parse(reader[this.docKey + StringTable.StringTable.GetString2(1757446115 ^ 1758052011)].ToString()), true));
                    text = text.Replace(StringTable.StringTable.GetString2(-832621652 ^ -832757386), reader[this.docKey + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029534881)].ToString());
                    // These fields exist only in the document-type query, not in the
                    // creditor/debtor one.
                    if (this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                    {
                        text = text.Replace(StringTable.StringTable.GetString2(1663592410 ^ 1664157514), reader[StringTable.StringTable.GetString2(1485183426 ^ 1485143800)].ToString());
                    }
                    text = text.Replace(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240778436), PersianDateHelper.LocalizeDate(DateTime.Today));
                    if (this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                    {
                        text = text.Replace(StringTable.StringTable.GetString2(1614549262 ^ 1613063674), reader[this.docKey + StringTable.StringTable.GetString2(594645269 >> 2 ^ 147132753)].ToString());
                    }
                    // Each message gets the trimmed first field and a second field read from the
                    // row, and the final text is passed through PersianDateHelper.LocalizeNumber.
                    this.smsMessages.Add(new SMSMessage(reader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445636554)].ToString().Trim(), reader[StringTable.StringTable.GetString2(1139403553 ^ 1139538585)].ToString(), PersianDateHelper.LocalizeNumber(text)));
                }
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The connection is closed before the modal sending form opens, and the form receives
            // the complete list.
            new SMSSendingForm(this.smsMessages).ShowDialog();
        }

        private void docPrintButton_Click(object sender, EventArgs e)
        {
            // Opens the document print form for the first selected record in A5 layout, passing
            // the list's docType.
            new DocPrintForm((int)this.listView.SelectedItems[0].Tag, this.docType, PrintTypes.A5).ShowDialog();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // Hidden while filtering, so the rebuild of a large list is not drawn row by row.
            this.listView.Visible = false;
            this.FilterList();
            this.listView.Visible = true;
        }

        /// <summary>
        /// Rebuilds the visible rows from allItems using the search text, recomputes the total and
        /// count, and disables the selection buttons because clearing the items drops the
        /// selection.
        /// </summary>
        private void FilterList()
        {
            double total = 0;
            double amount = 0;
            this.listView.Items.Clear();
            // Letters are normalised in both the search text and each cell, so differing letter
            // forms for the same character still match.
            string search = PersianDateHelper.NormalizePersianLetters(this.searchTextBox.Text);
            if (string.IsNullOrEmpty(search))
            {
                // An empty search restores every row and reuses totalAmount instead of re-summing.
                this.listView.Items.AddRange(this.allItems.ToArray());
                total = this.totalAmount;
            }
            else
            {
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        // A row is added on the first cell containing the search text; the break
                        // stops it from being added once per matching cell. Searching 12 matches a
                        // row whose date, amount or any other cell contains 12.
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(search))
                        {
                            this.listView.Items.Add(item);
                            // The filtered total parses the displayed amount in column 3; a cell
                            // that does not parse is left out of the total but the row is still
                            // shown.
                            if (double.TryParse(item.SubItems[3].Text, out amount))
                            {
                                total += amount;
                            }
                            break;
                        }
                    }
                }
            }
            // Same status format as LoadList, using the filtered total.
            this.totalLabel.Text = StringTable.StringTable.GetString2(206248768 ^ 206729826) + Utils.ToNumberStringList(total, true) + StringTable.StringTable.GetString2(-157420375 ^ -157426485) + CurrencyLabel.Currency;
            this.countLabel.Text = this.listView.Items.Count.ToString();
            this.deleteButton.Enabled = this.editButton.Enabled = this.copyButton.Enabled = this.smsButton.Enabled = this.printButton.Enabled = this.receiptPrintButton.Enabled = this.docPrintButton.Enabled = this.checksButton.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the main toolbar and swaps the toggle's arrow image to match.
        /// </summary>
        private void toggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                this.toggleToolbarButton.Image = Resources.down_1_16;
                return;
            }
            this.mainToolStrip.Visible = true;
            this.toggleToolbarButton.Image = Resources.up_1_16;
        }

        private void autoSizeButton_Click(object sender, EventArgs e)
        {
            // Runs the same column auto-size that LoadList applies.
            ControlTools.ListAutoSizeColumns(this.listView);
        }

        private void checksButton_Click(object sender, EventArgs e)
        {
            // Repeats the column 4 test used to enable the button, so a shortcut or stale state
            // cannot open a check form for a record without checks.
            if (this.listView.SelectedItems[0].SubItems[4].Text == StringTable.StringTable.GetString2(1076887155 ^ 1076482975))
            {
                int id = (int)this.listView.SelectedItems[0].Tag;
                // Pay, Cost, Harvest and Wage open the buy check list; every other type opens the
                // sell check list.
                if (this.docType == DocTypes.Pay || this.docType == DocTypes.Cost || this.docType == DocTypes.Harvest || this.docType == DocTypes.Wage)
                {
                    // The check list opens without blocking, as an MDI child of this form's
                    // parent, with the record ID and docKey.
                    new BuyCheckListForm(id, this.docKey) { MdiParent = base.ParentForm }.Show();
                    return;
                }
                new SellCheckListForm(id, this.docKey) { MdiParent = base.ParentForm }.Show();
            }
        }

        private void FinancialListForm_Activated(object sender, EventArgs e)
        {
            // Reloads each time the form regains focus, including after any dialog or child window
            // closes, so the list reflects changes made elsewhere.
            this.LoadList();
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // The combined Add and Edit flags are passed in one access check.
            if (!this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
            {
                return;
            }
            // Creditor and debtor use simple record import, income and cost use entry import, and
            // all other types use document import, each given docKey and docType.
            if (this.docType == DocTypes.Creditor || this.docType == DocTypes.Debtor)
            {
                RecordImporter.ImportSimpleRecords(this.docKey, this.docType);
            }
            else if (this.docType == DocTypes.Cost || this.docType == DocTypes.Income)
            {
                RecordImporter.ImportEntries(this.docKey, this.docType);
            }
            else
            {
                RecordImporter.ImportDocuments(this.docKey, this.docType);
            }
            // Reloads whether or not the import changed anything.
            this.LoadList();
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            // Needs Add rights because the copy becomes a new record; the selected ID is passed so
            // the dialog can start from that record.
            int id = (int)this.listView.SelectedItems[0].Tag;
            Form form = new ReceiveAddForm(id, StringTable.StringTable.GetString2(1076887155 ^ 1076079371));
            switch (this.docType)
            {
                case DocTypes.Received:
                    form = new ReceiveAddForm(id, StringTable.StringTable.GetString2(1076887155 ^ 1076079371));
                    break;
                case DocTypes.Pay:
                    form = new PayAddForm(id, StringTable.StringTable.GetString2(-157420375 ^ -158228015));
                    break;
                case DocTypes.Wage:
                    form = new WageAddForm(id, StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612981288));
                    break;
                case DocTypes.Fund:
                    form = new FundAddForm(id, StringTable.StringTable.GetString2(1051817594 << 4 ^ -350539048));
                    break;
                case DocTypes.Harvest:
                    form = new HarvestAddForm(id, StringTable.StringTable.GetString2(-844885141 ^ -844610029));
                    break;
                case DocTypes.Income:
                    form = new IncomeAddForm(id, StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234380826));
                    break;
                case DocTypes.Cost:
                    form = new CostAddForm(id, StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155861758));
                    break;
                case DocTypes.Creditor:
                    form = new CreditorAddForm(id, StringTable.StringTable.GetString2(-1006833710 ^ -1007633750));
                    break;
                default:
                    form = new DebtorAddForm(id, StringTable.StringTable.GetString2(1496851848 ^ 1496609008));
                    break;
            }
            // As with add and edit, only an OK result reloads.
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            // The report opens without blocking as an MDI child of the parent form and depends
            // only on docType, not on the selection.
            new CreDebReportForm(this.docType) { MdiParent = base.ParentForm }.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container if one was created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order here (name, code, date, amount, type, number, description, extra, factor)
        /// defines the indexes the constructor removes and LoadList fills. The period combo box has
        /// eight entries, so index 7 used by Load is the last. KeyPreview enables the form's
        /// shortcuts, list DoubleClick runs the edit handler, and Load, Activated and KeyDown are
        /// wired here. Selection-dependent buttons start disabled, and the report button, search
        /// button, hint and filter labels start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FinancialListForm));
            this.listView = new ListView();
            this.nameColumn = new ColumnHeader();
            this.codeColumn = new ColumnHeader();
            this.dateColumn = new ColumnHeader();
            this.amountColumn = new ColumnHeader();
            this.typeColumn = new ColumnHeader();
            this.numberColumn = new ColumnHeader();
            this.descriptionColumn = new ColumnHeader();
            this.extraColumn = new ColumnHeader();
            this.factorColumn = new ColumnHeader();
            this.filterToolStrip = new ToolStrip();
            this.searchLabel = new ToolStripLabel();
            this.searchTextBox = new ToolStripTextBox();
            this.searchButton = new ToolStripButton();
            this.searchHintLabel = new ToolStripLabel();
            this.fromLabel = new ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toLabel = new ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.refreshButton = new ToolStripButton();
            this.toggleToolbarButton = new ToolStripButton();
            this.autoSizeButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.addButton = new ToolStripButton();
            this.editButton = new ToolStripButton();
            this.deleteButton = new ToolStripButton();
            this.copyButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.receiptPrintButton = new ToolStripButton();
            this.docPrintButton = new ToolStripButton();
            this.smsButton = new ToolStripButton();
            this.groupAddButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.checksButton = new ToolStripButton();
            this.reportButton = new ToolStripButton();
            this.statusStrip = new StatusStrip();
            this.countCaptionLabel = new ToolStripStatusLabel();
            this.countLabel = new ToolStripStatusLabel();
            this.separatorLabel = new ToolStripStatusLabel();
            this.totalLabel = new ToolStripStatusLabel();
            this.filterSeparatorLabel = new ToolStripStatusLabel();
            this.filterLabel = new ToolStripStatusLabel();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            base.SuspendLayout();

            this.listView.Columns.AddRange(new ColumnHeader[] { this.nameColumn, this.codeColumn, this.dateColumn, this.amountColumn, this.typeColumn, this.numberColumn, this.descriptionColumn, this.extraColumn, this.factorColumn });
            this.listView.Dock = DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new Point(0, 94);
            this.listView.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179029807);
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new Size(1206, 294);
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            this.listView.ColumnClick += new ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.SelectedIndexChanged += new EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new EventHandler(this.editButton_Click);

            this.nameColumn.Text = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029656231);
            this.nameColumn.Width = 80;
            this.codeColumn.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364082081);
            this.codeColumn.Width = 130;
            this.dateColumn.Text = StringTable.StringTable.GetString2(-715086434 ^ -715087536);
            this.dateColumn.Width = 110;
            this.amountColumn.Text = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15223410);
            this.amountColumn.Width = 120;
            this.typeColumn.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603820950);
            this.typeColumn.Width = 100;
            this.numberColumn.Text = StringTable.StringTable.GetString2(1985665206 ^ 1985608834);
            this.numberColumn.Width = 100;
            this.descriptionColumn.Text = StringTable.StringTable.GetString2(523185688 ^ 522978236);
            this.descriptionColumn.Width = 300;
            this.extraColumn.Text = StringTable.StringTable.GetString2(1243953438 ^ 1244004762);
            this.extraColumn.Width = 120;
            this.factorColumn.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1784885210);
            this.factorColumn.Width = 100;

            this.filterToolStrip.Font = new Font(StringTable.StringTable.GetString2(1485183426 ^ 1485183556), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] { this.searchLabel, this.searchTextBox, this.searchButton, this.searchHintLabel, this.fromLabel, this.fromDatePicker, this.toLabel, this.toDatePicker, this.periodLabel, this.periodComboBox, this.refreshButton, this.toggleToolbarButton, this.autoSizeButton });
            this.filterToolStrip.Location = new Point(0, 69);
            this.filterToolStrip.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1749786027);
            this.filterToolStrip.Size = new Size(1206, 25);
            this.filterToolStrip.TabIndex = 4;
            this.filterToolStrip.Text = StringTable.StringTable.GetString2(1485183426 ^ 1485220640);

            this.searchLabel.Font = new Font(StringTable.StringTable.GetString2(-715086434 ^ -715086312), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchLabel.Name = StringTable.StringTable.GetString2(-500968699 ^ -500172167);
            this.searchLabel.Size = new Size(49, 22);
            this.searchLabel.Text = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757019539);

            this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchTextBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123544602), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchTextBox.Name = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437837359);
            this.searchTextBox.Size = new Size(100, 25);
            this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);

            this.searchButton.Image = Resources.Search_16;
            this.searchButton.ImageTransparentColor = Color.Magenta;
            this.searchButton.Name = StringTable.StringTable.GetString2(~1967697360 ^ -1967436469);
            this.searchButton.Size = new Size(65, 22);
            this.searchButton.Text = StringTable.StringTable.GetString2(-832621652 ^ -833409834);
            this.searchButton.Visible = false;
            this.searchButton.Click += new EventHandler(this.searchButton_Click);

            this.searchHintLabel.Name = StringTable.StringTable.GetString2(1133865176 ^ 1134131024);
            this.searchHintLabel.Size = new Size(20, 22);
            this.searchHintLabel.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1844299252);
            this.searchHintLabel.Visible = false;

            this.fromLabel.Name = StringTable.StringTable.GetString2(1139403553 ^ 1139143817);
            this.fromLabel.Size = new Size(44, 22);
            this.fromLabel.Text = StringTable.StringTable.GetString2(53269270 ^ 52488686);

            this.fromDatePicker.BackColor = SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new Font(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200659283), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fromDatePicker.ForeColor = SystemColors.WindowText;
            this.fromDatePicker.Name = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756661627);
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;

            this.toLabel.Name = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811244345);
            this.toLabel.Size = new Size(44, 22);
            this.toLabel.Text = StringTable.StringTable.GetString2(121189729 ^ 120917615);

            this.toDatePicker.BackColor = SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new Font(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15081334), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toDatePicker.ForeColor = SystemColors.WindowText;
            this.toDatePicker.Name = StringTable.StringTable.GetString2(-426321768 ^ -426053272);
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;

            this.periodLabel.Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605456328);
            this.periodLabel.Size = new Size(61, 22);
            this.periodLabel.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477567964);

            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new Font(StringTable.StringTable.GetString2(-1707147642 ^ -1707148032), 9F);
            this.periodComboBox.Items.AddRange(new object[]
            {
                StringTable.StringTable.GetString2(1051817594 << 4 ^ -350532162),
                StringTable.StringTable.GetString2(960977845 ^ 961245595),
                StringTable.StringTable.GetString2(1614549262 ^ 1613773644),
                StringTable.StringTable.GetString2(960977845 ^ 961245677),
                StringTable.StringTable.GetString2(53269270 ^ 52492666),
                StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838471780),
                StringTable.StringTable.GetString2(740378338 ^ 741174390),
                StringTable.StringTable.GetString2(1573173967 ^ 1573425255)
            });
            this.periodComboBox.Name = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337858344);
            this.periodComboBox.Size = new Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);

            this.refreshButton.Image = Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = Color.Magenta;
            this.refreshButton.Name = StringTable.StringTable.GetString2(1985665206 ^ 1985042830);
            this.refreshButton.Size = new Size(91, 22);
            this.refreshButton.Text = StringTable.StringTable.GetString2(1314539880 ^ 1314285934);
            this.refreshButton.ToolTipText = StringTable.StringTable.GetString2(-1707147642 ^ -1707942236);
            this.refreshButton.Click += new EventHandler(this.refreshButton_Click);

            this.toggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = Color.Magenta;
            this.toggleToolbarButton.Name = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085742255);
            this.toggleToolbarButton.Size = new Size(23, 22);
            this.toggleToolbarButton.Click += new EventHandler(this.toggleToolbarButton_Click);

            this.autoSizeButton.Alignment = ToolStripItemAlignment.Right;
            this.autoSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.autoSizeButton.Image = Resources.Resize_16;
            this.autoSizeButton.ImageScaling = ToolStripItemImageScaling.None;
            this.autoSizeButton.ImageTransparentColor = Color.Magenta;
            this.autoSizeButton.Name = StringTable.StringTable.GetString2(-1707147642 ^ -1707942194);
            this.autoSizeButton.Size = new Size(23, 22);
            this.autoSizeButton.Text = StringTable.StringTable.GetString2(1065793432 ^ 1066047786);
            this.autoSizeButton.Click += new EventHandler(this.autoSizeButton_Click);

            this.mainToolStrip.Font = new Font(StringTable.StringTable.GetString2(121189729 ^ 121190119), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolStrip.ImageScalingSize = new Size(48, 48);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.addButton, this.editButton, this.deleteButton, this.copyButton, this.printButton, this.receiptPrintButton, this.docPrintButton, this.smsButton, this.groupAddButton, this.excelButton, this.checksButton, this.reportButton });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = StringTable.StringTable.GetString2(-484252410 ^ -484289262);
            this.mainToolStrip.Size = new Size(1206, 69);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613283660);

            this.addButton.Image = Resources.FolderAdd_48;
            this.addButton.ImageScaling = ToolStripItemImageScaling.None;
            this.addButton.ImageTransparentColor = Color.Magenta;
            this.addButton.Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17737540);
            this.addButton.Size = new Size(52, 66);
            this.addButton.Text = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240138406);
            this.addButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.addButton.ToolTipText = StringTable.StringTable.GetString2(-58935414 ^ -59729476);
            this.addButton.Click += new EventHandler(this.addButton_Click);

            this.editButton.Enabled = false;
            this.editButton.Image = Resources.FolderEdit_48;
            this.editButton.ImageScaling = ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = Color.Magenta;
            this.editButton.Name = StringTable.StringTable.GetString2(-699391404 ^ -698610688);
            this.editButton.Size = new Size(52, 66);
            this.editButton.Text = StringTable.StringTable.GetString2(~388814184 ^ -388479643);
            this.editButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = StringTable.StringTable.GetString2(~1362406075 ^ -1362658502);
            this.editButton.Click += new EventHandler(this.editButton_Click);

            this.deleteButton.Enabled = false;
            this.deleteButton.Image = Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = Color.Magenta;
            this.deleteButton.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50560958);
            this.deleteButton.Size = new Size(52, 66);
            this.deleteButton.Text = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275179643);
            this.deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = StringTable.StringTable.GetString2(-1283141262 ^ -1282870344);
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);

            this.copyButton.Enabled = false;
            this.copyButton.Image = Resources.FolderCopy_48;
            this.copyButton.ImageScaling = ToolStripItemImageScaling.None;
            this.copyButton.ImageTransparentColor = Color.Magenta;
            this.copyButton.Name = StringTable.StringTable.GetString2(1485183426 ^ 1485492718);
            this.copyButton.Size = new Size(62, 66);
            this.copyButton.Text = StringTable.StringTable.GetString2(443561907 ^ 444399589);
            this.copyButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.copyButton.ToolTipText = StringTable.StringTable.GetString2(-357058059 ^ -356814433);
            this.copyButton.Click += new EventHandler(this.copyButton_Click);

            this.printButton.Enabled = false;
            this.printButton.Image = Resources.FolderPrint_48;
            this.printButton.ImageScaling = ToolStripItemImageScaling.None;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = StringTable.StringTable.GetString2(1297863508 ^ 1297573330);
            this.printButton.Size = new Size(52, 66);
            this.printButton.Text = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445296728);
            this.printButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printButton.ToolTipText = StringTable.StringTable.GetString2(1145022130 ^ 1144197134);
            this.printButton.Click += new EventHandler(this.printButton_Click);

            this.receiptPrintButton.Enabled = false;
            this.receiptPrintButton.Image = Resources.FolderFishPrint_48;
            this.receiptPrintButton.ImageScaling = ToolStripItemImageScaling.None;
            this.receiptPrintButton.ImageTransparentColor = Color.Magenta;
            this.receiptPrintButton.Name = StringTable.StringTable.GetString2(1573173967 ^ 1573508629);
            this.receiptPrintButton.Size = new Size(72, 66);
            this.receiptPrintButton.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437356230);
            this.receiptPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.receiptPrintButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445241292);
            this.receiptPrintButton.Click += new EventHandler(this.receiptPrintButton_Click);

            this.docPrintButton.Enabled = false;
            this.docPrintButton.Image = Resources.FolderPrintGreen_48;
            this.docPrintButton.ImageScaling = ToolStripItemImageScaling.None;
            this.docPrintButton.ImageTransparentColor = Color.Magenta;
            this.docPrintButton.Name = StringTable.StringTable.GetString2(-1239388477 ^ -1237866091);
            this.docPrintButton.Size = new Size(60, 66);
            this.docPrintButton.Text = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336276080);
            this.docPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.docPrintButton.ToolTipText = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147563487);
            this.docPrintButton.Click += new EventHandler(this.docPrintButton_Click);

            this.smsButton.Enabled = false;
            this.smsButton.Image = Resources.FolderSMS_48;
            this.smsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.smsButton.ImageTransparentColor = Color.Magenta;
            this.smsButton.Name = StringTable.StringTable.GetString2(1243953438 ^ 1244200108);
            this.smsButton.Size = new Size(75, 66);
            this.smsButton.Text = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111160778);
            this.smsButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.smsButton.ToolTipText = StringTable.StringTable.GetString2(~1449846254 ^ -1449599029);
            this.smsButton.Click += new EventHandler(this.smsButton_Click);

            this.groupAddButton.Image = Resources.FolderAdd_48;
            this.groupAddButton.ImageScaling = ToolStripItemImageScaling.None;
            this.groupAddButton.ImageTransparentColor = Color.Magenta;
            this.groupAddButton.Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209132748);
            this.groupAddButton.Size = new Size(69, 66);
            this.groupAddButton.Text = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227714040);
            this.groupAddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.groupAddButton.ToolTipText = StringTable.StringTable.GetString2(1297863508 ^ 1296238342);
            this.groupAddButton.Click += new EventHandler(this.groupAddButton_Click);

            this.excelButton.Image = Resources.FolderExcel_48;
            this.excelButton.ImageScaling = ToolStripItemImageScaling.None;
            this.excelButton.ImageTransparentColor = Color.Magenta;
            this.excelButton.Name = StringTable.StringTable.GetString2(1320919480 ^ 1320649908);
            this.excelButton.Size = new Size(77, 66);
            this.excelButton.Text = StringTable.StringTable.GetString2(-699391404 ^ -698734190);
            this.excelButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.excelButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445325266);
            this.excelButton.Click += new EventHandler(this.excelButton_Click);

            this.checksButton.Enabled = false;
            this.checksButton.Image = Resources.FolderUp_48;
            this.checksButton.ImageScaling = ToolStripItemImageScaling.None;
            this.checksButton.ImageTransparentColor = Color.Magenta;
            this.checksButton.Name = StringTable.StringTable.GetString2(740378338 ^ 741880792);
            this.checksButton.Size = new Size(52, 66);
            this.checksButton.Text = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122038436);
            this.checksButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.checksButton.ToolTipText = StringTable.StringTable.GetString2(-1617412706 ^ -1618917146);
            this.checksButton.Click += new EventHandler(this.checksButton_Click);

            this.reportButton.Enabled = false;
            this.reportButton.Image = Resources.FolderPrint_48;
            this.reportButton.ImageScaling = ToolStripItemImageScaling.None;
            this.reportButton.ImageTransparentColor = Color.Magenta;
            this.reportButton.Name = StringTable.StringTable.GetString2(341681863 ^ 340892859);
            this.reportButton.Size = new Size(52, 66);
            this.reportButton.Text = StringTable.StringTable.GetString2(~1449846254 ^ -1449582405);
            this.reportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.reportButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 226614778);
            this.reportButton.Visible = false;
            this.reportButton.Click += new EventHandler(this.reportButton_Click);

            this.statusStrip.Font = new Font(StringTable.StringTable.GetString2(740378338 ^ 740377956), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.countCaptionLabel, this.countLabel, this.separatorLabel, this.totalLabel, this.filterSeparatorLabel, this.filterLabel });
            this.statusStrip.Location = new Point(0, 388);
            this.statusStrip.Name = StringTable.StringTable.GetString2(1916253098 ^ 1916260452);
            this.statusStrip.Size = new Size(1206, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156135500);

            this.countCaptionLabel.Name = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845423331);
            this.countCaptionLabel.Size = new Size(77, 17);
            this.countCaptionLabel.Text = StringTable.StringTable.GetString2(-2104748461 ^ -2105528225);

            this.countLabel.Name = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838706452);
            this.countLabel.Size = new Size(0, 17);

            this.separatorLabel.Name = StringTable.StringTable.GetString2(-500968699 ^ -500673707);
            this.separatorLabel.Size = new Size(12, 17);
            this.separatorLabel.Text = StringTable.StringTable.GetString2(-1283141262 ^ -1283083100);

            this.totalLabel.Name = StringTable.StringTable.GetString2(-426321768 ^ -426209712);
            this.totalLabel.Size = new Size(52, 17);
            this.totalLabel.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1844415670);

            this.filterSeparatorLabel.Name = StringTable.StringTable.GetString2(1297863508 ^ 1297835642);
            this.filterSeparatorLabel.Size = new Size(12, 17);
            this.filterSeparatorLabel.Text = StringTable.StringTable.GetString2(~-642583602 ^ 642542055);
            this.filterSeparatorLabel.Visible = false;

            this.filterLabel.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61259131);
            this.filterLabel.Size = new Size(24, 17);
            this.filterLabel.Text = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235496222);
            this.filterLabel.Visible = false;

            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1206, 410);
            base.Controls.Add(this.listView);
            base.Controls.Add(this.filterToolStrip);
            base.Controls.Add(this.mainToolStrip);
            base.Controls.Add(this.statusStrip);
            base.Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51380146));
            base.KeyPreview = true;
            base.Name = StringTable.StringTable.GetString2(1916253098 ^ 1915668076);
            this.Text = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572085461);
            base.Activated += new EventHandler(this.FinancialListForm_Activated);
            base.Load += new EventHandler(this.FinancialListForm_Load);
            base.KeyDown += new KeyEventHandler(this.FinancialListForm_KeyDown);
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Predicate for Array.Find in smsButton_Click: matches the section whose ID equals the int
        /// value of the SMS section mapped from docType.
        /// </summary>
        private bool IsCurrentSmsSection(SMSSection section)
        {
            return section.ID == (int)DatabaseHelper.ToSmsSection(this.docType);
        }
    }
}
