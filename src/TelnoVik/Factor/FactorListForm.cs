/*
 * A WinForms list window for invoice-type documents, whose purchase, sale, return and pre-sale
 * variants are picked by the DocTypes value passed to the constructor. The constructor sets the
 * title, icon, column captions and access tag for that variant, and hides toolbar buttons the
 * current user has no rights to. On load, the form narrows the column set by software edition and
 * saved column preferences, then calls RefreshFactorList. The form title is the shared key between
 * steps: its column-hiding list and its saved sort order are both looked up by the title text, so
 * the title must be final before load.
 */
using Core.Shared;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Launcher2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelnoVik.Factor
{
    public partial class FactorListForm : LocalForm
    {


        #region vars
        UserAccess userAccess;
        double amountScale = 0;
        private IContainer components;
        private ColumnHeader codeColumn;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusMessageLabel;
        private ToolStripStatusLabel itemCountLabel;
        private ColumnHeader numberColumn;
        private ColumnHeader dateColumn;
        private ToolStripTextBox searchBox;
        private ToolStrip filterToolStrip;
        private ToolStripLabel searchLabel;
        private ToolStripButton refreshButton;
        private ColumnHeader customerColumn;
        private ColumnHeader amountColumn;
        private ToolStrip filterToolStrip2;
        private ToolStripButton newButton;
        private ToolStripButton editFactorButton;
        private ToolStripButton deleteFactorButton;
        private ListView factorListView;
        private ToolStripButton printFactorButton;
        private ColumnHeader descriptionColumn;
        private ColumnHeader statusColumn;
        private ColumnHeader totalColumn;
        private ToolStripLabel fromLabel;
        private ToolStripLabel toLabel;
        private ToolStripLabel typeLabel;
        private ToolStripComboBox datePresetCombo;
        private ColumnHeader branchColumn;
        private ColumnHeader userColumn;
        private ToolStripButton rollPrintButton;
        private ToolStripEasyDateTime fromDateBox;
        private ToolStripEasyDateTime toDateBox;
        private ToolStripButton settingsButton2;
        private ColumnHeader warehouseColumn;
        private ToolStripButton storeDocumentButton;
        private ToolStripButton deleteSelectedButton;
        private ToolStripButton officialPrintButton;
        private ToolStripStatusLabel statusUserLabel;
        private ToolStripStatusLabel statusDateLabel;
        private ToolStripButton copyButton2;
        private ToolStripButton smsButton;
        private ToolStripButton documentPrintButton;
        private ToolStripButton extraButton;
        private ToolStripButton searchButton;
        private ToolStripLabel typeFilterLabel;
        private ToolStripButton postPrintButton;
        private ToolStripButton toolbarToggleButton;
        private ToolStripButton autoSizeButton;
        private ToolStripButton financeButton;
        private ToolStripButton profitReportButton;
        private ColumnHeader remarkColumn;
        private ColumnHeader referenceColumn;
        private ColumnHeader discountColumn;
        private ImageList iconImageList;
        private ColumnHeader taxColumn;
        private ToolStripButton flagButton;
        private ToolStripComboBox typeFilterBox;
        private ToolStripButton settingsButton;
        private List<ListViewItem> allItems = new List<ListViewItem>();
        List<string> columnSettings = new List<string>();

        /// <summary>
        /// Defaults that stand only for a DocTypes value outside the five switch cases; each listed
        /// case overwrites accessTag, and the title keeps the designer text.
        /// </summary>
        DocTypes docType = DocTypes.Factor;
        string accessTag = "FactorSell";
        private List<SMSMessage> smsMessages = new List<SMSMessage>();
        #endregion

        /// <summary>
        /// Sets up one variant of the list; the DocTypes argument decides the title, icon, column
        /// captions, hidden buttons and the access tag used for later rights checks. The title
        /// chosen here is later the key for saved column and sort settings.
        /// </summary>
        public FactorListForm(DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // Runs before the switch, so the per-case 48-pixel images assigned below are swapped
            // for 16-pixel ones only through each case's own check of the same setting.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(filterToolStrip2);
            }
            this.docType = fm;
            switch (this.docType)
            {
                case DocTypes.BuyFactor:
                    Text = "فاکتور خرید";
                    postPrintButton.Enabled = financeButton.Enabled = postPrintButton.Visible = false;
                    extraButton.Enabled = extraButton.Visible = false;
                    profitReportButton.Enabled = profitReportButton.Visible = false;
                    accessTag = ModulesProgramName.BUY_FACTOR;
                    // Captions are changed by position, so indices 3 and 13 refer to the designer
                    // column order, before any columns are removed in OnFormLoad.
                    factorListView.Columns[3].Text = "مبلغ خرید";
                    factorListView.Columns[13].Text = "مبلغ ناخالص(خرید)";
                    Icon = Properties.Resources.down_48;
                    storeDocumentButton.Image = Properties.Resources.FolderDown_48;
                    if (Utils.DisplayData.ToolbarImageSize == 1)
                    {
                        storeDocumentButton.Image = Properties.Resources.Down_16;
                    }
                    // The View right on the buy tag controls the finance button and the Add right
                    // controls the store-document button; a user lacking either loses that button
                    // for this variant only.
                    if (!UserAccess.GetFromTag(ModulesProgramName.BUY_FACTOR).HasAccess(AccessRules.View, false))
                    {
                        financeButton.Visible = financeButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(ModulesProgramName.BUY_FACTOR).HasAccess(AccessRules.Add, false))
                    {
                        storeDocumentButton.Visible = storeDocumentButton.Enabled = false;
                    }
                    break;
                case DocTypes.SellFactor:
                    Text = "فاکتور فروش";
                    extraButton.Enabled = extraButton.Visible = false;
                    accessTag = ModulesProgramName.SELL_FACTOR;
                    Icon = Properties.Resources.up_48;
                    financeButton.Image = Properties.Resources.FolderDown_48;
                    if (Utils.DisplayData.ToolbarImageSize == 1)
                    {
                        financeButton.Image = Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(ModulesProgramName.SELL_FACTOR).HasAccess(AccessRules.View, false))
                    {
                        financeButton.Visible = financeButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(ModulesProgramName.SELL_FACTOR).HasAccess(AccessRules.Add, false))
                    {
                        storeDocumentButton.Visible = storeDocumentButton.Enabled = false;
                    }
                    break;
                case DocTypes.ReturnFactor:
                    Text = "برگشت از فروش";
                    postPrintButton.Enabled = financeButton.Enabled = postPrintButton.Visible = false;
                    extraButton.Enabled = extraButton.Visible = false;
                    profitReportButton.Enabled = profitReportButton.Visible = false;
                    accessTag = ModulesProgramName.BACK_FACTOR;
                    factorListView.Columns[3].Text = "مبلغ برگشت از فروش";
                    Icon = Properties.Resources.up_48;
                    financeButton.Image = Properties.Resources.FolderDown_48;
                    if (Utils.DisplayData.ToolbarImageSize == 1)
                    {
                        financeButton.Image = Properties.Resources.Down_16;
                    }
                    // The sales-return case checks RETBACK_FACTOR, while its accessTag is
                    // BACK_FACTOR.
                    if (!UserAccess.GetFromTag(ModulesProgramName.RETBACK_FACTOR).HasAccess(AccessRules.View, false))
                    {
                        financeButton.Visible = financeButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(ModulesProgramName.RETBACK_FACTOR).HasAccess(AccessRules.Add, false))
                    {
                        storeDocumentButton.Visible = storeDocumentButton.Enabled = false;
                    }
                    break;
                case DocTypes.BackFactor:
                    Text = "برگشت از خرید";
                    postPrintButton.Enabled = financeButton.Enabled = postPrintButton.Visible = false;
                    extraButton.Enabled = extraButton.Visible = false;
                    accessTag = ModulesProgramName.RETBUY_FACTOR;
                    profitReportButton.Enabled = profitReportButton.Visible = false;
                    factorListView.Columns[13].Text = "مبلغ ناخالص(برگشت از خرید)";
                    Icon = Properties.Resources.down_48;
                    storeDocumentButton.Image = Properties.Resources.FolderDown_48;
                    if (Utils.DisplayData.ToolbarImageSize == 1)
                    {
                        storeDocumentButton.Image = Properties.Resources.Down_16;
                    }
                    if (!UserAccess.GetFromTag(ModulesProgramName.RETBUY_FACTOR).HasAccess(AccessRules.View, false))
                    {
                        financeButton.Visible = financeButton.Enabled = false;
                    }
                    if (!UserAccess.GetFromTag(ModulesProgramName.RETBUY_FACTOR).HasAccess(AccessRules.Add, false))
                    {
                        storeDocumentButton.Visible = storeDocumentButton.Enabled = false;
                    }
                    break;
                // The pre-sale variant hides the store-document, post-print, document-print,
                // profit-report and finance buttons outright, with no rights check.
                case DocTypes.PreSellFactor:
                    Text = "پیش فاکتور فروش";
                    storeDocumentButton.Visible = storeDocumentButton.Enabled = false;
                    postPrintButton.Enabled = financeButton.Enabled = postPrintButton.Visible = false;
                    documentPrintButton.Enabled = documentPrintButton.Visible = false;
                    profitReportButton.Enabled = profitReportButton.Visible = false;
                    financeButton.Enabled = financeButton.Visible = false;
                    accessTag = ModulesProgramName.PRESELL_FACTOR;
                    Icon = Properties.Resources.Up_Orange_48;
                    break;
            }
            // The general rights object is read from accessTag joined with the view-receipt
            // suffix, after the switch has set accessTag for the variant.
            userAccess = UserAccess.GetFromTag(accessTag + ModulesProgramName.VIEW_RECEIPT);
            if (fm == DocTypes.PreSellFactor)
            {
                userAccess = UserAccess.GetFromTag(ModulesProgramName.PRESELL_FACTOR + ModulesProgramName.VIEW_RECEIPT);
            }
            else if (fm == DocTypes.ReturnFactor)
            {
                // The sales-return case reads its rights under the tag its own checks use;
                // accessTag stays the prefix of its tables.
                userAccess = UserAccess.GetFromTag(ModulesProgramName.RETBACK_FACTOR + ModulesProgramName.VIEW_RECEIPT);
            }
            // This check and the next one do not depend on the variant: settingsButton2 follows
            // the buy tag's View right and the profit report button follows the
            // REQUEST_FOR_AUTOPRODUCE View right. Either can hide a button the switch left
            // visible.
            if (!UserAccess.GetFromTag(ModulesProgramName.BUY_FACTOR).HasAccess(AccessRules.View, false))
            {
                settingsButton2.Visible = settingsButton2.Enabled = false;
            }
            if (!UserAccess.GetFromTag(ModulesProgramName.REQUEST_FOR_AUTOPRODUCE).HasAccess(AccessRules.View, false))
            {
                profitReportButton.Visible = profitReportButton.Enabled = false;
            }
        }

        /// <summary>
        /// Prepares filters and columns, then loads the data, so the list is filled only once the
        /// column set is final.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            iconImageList.Images.Add(ModulesProgramName.STAR, Properties.Resources.star);
            typeFilterBox.SelectedIndex = 0;
            datePresetCombo.SelectedIndex = 0;
            // The default date range is the seven days before today up to today.
            fromDateBox.Value = DateTime.Today.AddDays(-7);
            toDateBox.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == (int)DateTypes.pcPersian)
            {
                fromDateBox.UsePersianFormat = false;
                toDateBox.UsePersianFormat = false;
            }

            Utils.EditListViewCurrency(ref factorListView);

            // Column 14 is removed before column 13 in the next block. Removing the higher index
            // first keeps index 13 pointing at the same column; in the other order, the old column
            // 14 would shift to 13 and be removed by mistake. The pre-sale variant loses both
            // columns.
            if (docType == DocTypes.PreSellFactor || (SoftwareSetup.SelectedSoftware != Constants.Softwares.AccountingPlus && SoftwareSetup.SelectedSoftware != Constants.Softwares.AS))
            {
                factorListView.Columns.RemoveAt(14);
                storeDocumentButton.Visible = storeDocumentButton.Enabled = false;
            }

            if (docType == DocTypes.PreSellFactor || SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer)
            {
                factorListView.Columns.RemoveAt(13);
                documentPrintButton.Visible = documentPrintButton.Enabled = false;
                financeButton.Visible = financeButton.Enabled = false;
            }
            // For the Taxpayer edition, the profit report button is also hidden, whatever the
            // rights checks above allowed.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer)
            {
                profitReportButton.Enabled = profitReportButton.Visible = false;
            }
            // Collects the captions of the remaining columns, skipping empty ones, after swapping
            // the generic tax caption for the configured tax text. This runs after the
            // edition-based removals and before the saved-preference removals, so columnSettings
            // holds the columns hidden by preference too.
            for (int i = 0; i < factorListView.Columns.Count; i++)
            {
                if (factorListView.Columns[i].Text != "")
                {
                    factorListView.Columns[i].Text = factorListView.Columns[i].Text.Replace(TaxTexts.MALIAT_BARARZESH_EFZODEH, Utils.DisplayData.TaxText);
                    columnSettings.Add(factorListView.Columns[i].Text);
                }
            }

            // The saved list of hidden columns is keyed by the form title, so each variant keeps
            // its own list. The shared main connection is opened only for this read and closed
            // right after it.
            Utils.OpenConnection();
            List<CustomShow> csList = CustomShow.GetList(Text);
            DatabaseHelper.MainConnection.Close();
            // Walks backward so that removing a column does not shift the indices still to be
            // visited. The loop stops at 1, so the first column is never removed even if its
            // caption is in the saved list. A column is matched when its caption equals a saved
            // ColumnNameFa.
            for (int i = factorListView.Columns.Count - 1; i >= 1; i--)
            {
                if (csList.FindIndex(p => p.ColumnNameFa == factorListView.Columns[i].Text) >= 0)
                {
                    factorListView.Columns.RemoveAt(i);
                }
            }

            // Fills the list view only after every column change above has been made.
            RefreshFactorList();
        }

        /// <summary>
        /// Builds an ORDER BY clause from the two sort levels saved under the form title. It
        /// returns an empty string when nothing is saved or when neither level resolves to a name.
        /// The leading space lets the result be appended directly to a query.
        /// </summary>
        private string BuildSortExpression()
        {
            CustomSort cs = CustomSort.Get(this.Text);
            if (cs == null) { return ""; }
            string s1 = cs.Level1Name;
            string s2 = cs.Level2Name;
            // A level name may carry a bracketed suffix. Cutting at pos - 1 also drops the
            // character before "(": for "Amount (Rial)", pos is 7 and the result is "Amount". If
            // there is no "(", IndexOf gives -1, and if the name starts with "(", pos is 0; in
            // both cases the name is left unchanged.
            int pos = s1.IndexOf("(");
            if (pos > 0)
            {
                s1 = s1.Substring(0, pos - 1);
            }
            pos = s2.IndexOf("(");
            if (pos > 0)
            {
                s2 = s2.Substring(0, pos - 1);
            }
            // Each trimmed name is passed to ResolveLabelText; an empty result drops that level
            // from the clause.
            string o1 = ResolveLabelText(s1);
            string o2 = ResolveLabelText(s2);
            if (o1 == "" && o2 == "") { return ""; }
            // With level 1 resolving to A and sorted descending, and level 2 resolving to B and
            // ascending, the result is " ORDER BY A DESC  , B". With only level 2 present, it is "
            // ORDER BY B". The comma is added only when both levels are present.
            string orderBy = " ORDER BY ";
            if (o1 != "")
            {
                orderBy += o1;
                if (!cs.Level1Asc) { orderBy += " DESC "; }
            }

            if (o1 != "" && o2 != "")
            {
                orderBy += " , ";
            }

            if (o2 != "")
            {
                orderBy += o2;
                if (!cs.Level2Asc) { orderBy += " DESC "; }
            }
            return orderBy;
        }




    }
}
