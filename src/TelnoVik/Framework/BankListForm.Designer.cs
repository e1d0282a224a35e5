using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Framework;

public partial class BankListForm
{
    private IContainer components;

    private StatusStrip statusStrip;

    private ToolStrip toolBar;

    private ToolStripButton newButton;

    private ToolStripButton editButton;

    private ToolStripButton deleteButton;

    private ListView listView;

    private ColumnHeader nameColumn;

    private ToolStripStatusLabel statusLabel;

    private ToolStripStatusLabel countLabel;

    private ToolStrip searchToolbar;

    private ToolStripLabel searchLabel;

    private ToolStripTextBox searchTextBox;

    private ToolStripButton refreshButton;

    private ColumnHeader balanceColumn;

    private ColumnHeader receivableChecksColumn;

    private ColumnHeader withdrawalReceiptColumn;

    private ColumnHeader pettyCashColumn;

    private ColumnHeader payableChecksColumn;

    private ColumnHeader noteColumn;

    private ToolStripStatusLabel dividerLabel;

    private ToolStripStatusLabel balanceLabel;

    private ToolStripButton helpButton;

    private ToolStripButton defaultDepositButton;

    private ColumnHeader iconColumn;

    private ImageList imageList;

    private ToolStripButton pettyCashButton;

    private ToolStripButton autoSizeButton;

    private ToolStripButton toggleToolbarButton;

    private ToolStripButton reportButton;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(BankListForm));
        statusStrip = new StatusStrip();
        statusLabel = new ToolStripStatusLabel();
        countLabel = new ToolStripStatusLabel();
        dividerLabel = new ToolStripStatusLabel();
        balanceLabel = new ToolStripStatusLabel();
        toolBar = new ToolStrip();
        newButton = new ToolStripButton();
        editButton = new ToolStripButton();
        deleteButton = new ToolStripButton();
        pettyCashButton = new ToolStripButton();
        defaultDepositButton = new ToolStripButton();
        reportButton = new ToolStripButton();
        listView = new ListView();
        iconColumn = new ColumnHeader();
        nameColumn = new ColumnHeader();
        balanceColumn = new ColumnHeader();
        pettyCashColumn = new ColumnHeader();
        receivableChecksColumn = new ColumnHeader();
        withdrawalReceiptColumn = new ColumnHeader();
        payableChecksColumn = new ColumnHeader();
        noteColumn = new ColumnHeader();
        imageList = new ImageList(components);
        searchToolbar = new ToolStrip();
        searchLabel = new ToolStripLabel();
        searchTextBox = new ToolStripTextBox();
        refreshButton = new ToolStripButton();
        toggleToolbarButton = new ToolStripButton();
        autoSizeButton = new ToolStripButton();
        helpButton = new ToolStripButton();
        statusStrip.SuspendLayout();
        toolBar.SuspendLayout();
        searchToolbar.SuspendLayout();
        SuspendLayout();
        statusStrip.Font = new Font("B Zar", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        statusStrip.Items.AddRange([statusLabel, countLabel, dividerLabel, balanceLabel]);
        statusStrip.Location = new Point(4, 357);
        statusStrip.Name = "StatusStripCntrl";
        statusStrip.Size = new Size(1098, 22);
        statusStrip.TabIndex = 0;
        statusStrip.Text = "StatusCntrl";
        statusLabel.Name = "Status";
        statusLabel.Size = new Size(77, 17);
        statusLabel.Text = "تعداد بانک ها";
        countLabel.Name = "CountsCntrl";
        countLabel.Size = new Size(0, 17);
        dividerLabel.Name = "DividerCntrl";
        dividerLabel.Size = new Size(12, 17);
        dividerLabel.Text = "|";
        balanceLabel.Name = "BalanceCntrl";
        balanceLabel.Size = new Size(52, 17);
        balanceLabel.Text = "موجودی";
        toolBar.Font = new Font("B Zar", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        toolBar.ImageScalingSize = new Size(48, 48);
        toolBar.Items.AddRange([newButton, editButton, deleteButton, pettyCashButton, defaultDepositButton, reportButton]);
        toolBar.Location = new Point(4, 0);
        toolBar.Name = "ToolBarCntrl";
        toolBar.Size = new Size(1098, 69);
        toolBar.TabIndex = 1;
        toolBar.Text = "ToolbarCntrl";
        newButton.Image = TelnoVik.Properties.Resources.FolderAdd_48;
        newButton.ImageScaling = ToolStripItemImageScaling.None;
        newButton.ImageTransparentColor = Color.Magenta;
        newButton.Name = "NewScrlo";
        newButton.Size = new Size(52, 66);
        newButton.Text = "ثبت جدید";
        newButton.TextImageRelation = TextImageRelation.ImageAboveText;
        newButton.ToolTipText = "ثبت بانک جدید (Ctrl+N)";
        newButton.Click += NewButton_Click;
        editButton.Enabled = false;
        editButton.Image = TelnoVik.Properties.Resources.FolderEdit_48;
        editButton.ImageScaling = ToolStripItemImageScaling.None;
        editButton.ImageTransparentColor = Color.Magenta;
        editButton.Name = "EditScrlo";
        editButton.Size = new Size(52, 66);
        editButton.Text = "ویرایش";
        editButton.TextImageRelation = TextImageRelation.ImageAboveText;
        editButton.ToolTipText = "ویرایش بانک (Ctrl+E)";
        editButton.Click += EditButton_Click;
        deleteButton.Enabled = false;
        deleteButton.Image = TelnoVik.Properties.Resources.FolderDelete_48;
        deleteButton.ImageScaling = ToolStripItemImageScaling.None;
        deleteButton.ImageTransparentColor = Color.Magenta;
        deleteButton.Name = "DeleteScrlo";
        deleteButton.Size = new Size(52, 66);
        deleteButton.Text = "حذف";
        deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
        deleteButton.ToolTipText = "حذف بانک (Ctrl+D)";
        deleteButton.Click += DeleteButton_Click;
        pettyCashButton.Enabled = false;
        pettyCashButton.Image = TelnoVik.Properties.Resources.FolderCancel_48;
        pettyCashButton.ImageScaling = ToolStripItemImageScaling.None;
        pettyCashButton.ImageTransparentColor = Color.Magenta;
        pettyCashButton.Name = "تنخواه گردان";
        pettyCashButton.Size = new Size(82, 66);
        pettyCashButton.Text = "تنخواه گردان";
        pettyCashButton.TextImageRelation = TextImageRelation.ImageAboveText;
        pettyCashButton.ToolTipText = "حساب تنخواه گردان (Ctrl+Y)";
        pettyCashButton.Click += PettyCashButton_Click;
        defaultDepositButton.Enabled = false;
        defaultDepositButton.Image = TelnoVik.Properties.Resources.FolderStar_48;
        defaultDepositButton.ImageScaling = ToolStripItemImageScaling.None;
        defaultDepositButton.ImageTransparentColor = Color.Magenta;
        defaultDepositButton.Name = "ReceiveBillBankRscrlo";
        defaultDepositButton.Size = new Size(101, 66);
        defaultDepositButton.Text = "پیشفرض واریز";
        defaultDepositButton.TextImageRelation = TextImageRelation.ImageAboveText;
        defaultDepositButton.ToolTipText = "حساب بانک پیشفرض واریز دسته چک\u200cهای دریافتنی (Ctrl+M)";
        defaultDepositButton.Click += DefaultDepositButton_Click;
        reportButton.Enabled = false;
        reportButton.Image = TelnoVik.Properties.Resources.FolderPrint_48;
        reportButton.ImageScaling = ToolStripItemImageScaling.None;
        reportButton.ImageTransparentColor = Color.Magenta;
        reportButton.Name = "PrintScrlo";
        reportButton.Size = new Size(60, 66);
        reportButton.Text = "گزارش";
        reportButton.TextImageRelation = TextImageRelation.ImageAboveText;
        reportButton.ToolTipText = "گزارش نقل و انتقال\u200cها (Ctrl+R)";
        reportButton.Click += ReportButton_Click;
        listView.Columns.AddRange([iconColumn, nameColumn, balanceColumn, pettyCashColumn, receivableChecksColumn, withdrawalReceiptColumn, payableChecksColumn, noteColumn]);
        listView.Dock = DockStyle.Fill;
        listView.FullRowSelect = true;
        listView.GridLines = true;
        listView.HideSelection = false;
        listView.Location = new Point(4, 94);
        listView.MultiSelect = false;
        listView.Name = "LView";
        listView.RightToLeftLayout = true;
        listView.Size = new Size(1098, 263);
        listView.SmallImageList = imageList;
        listView.TabIndex = 2;
        listView.UseCompatibleStateImageBehavior = false;
        listView.View = View.Details;
        listView.ColumnClick += ListView_ColumnClick;
        listView.SelectedIndexChanged += ListView_SelectedIndexChanged;
        listView.DoubleClick += EditButton_Click;
        iconColumn.Text = "";
        iconColumn.Width = 24;
        nameColumn.Text = "عنوان حساب";
        nameColumn.Width = 135;
        balanceColumn.Text = "موجودی حساب";
        balanceColumn.Width = 141;
        pettyCashColumn.Text = "واریز تنخواه";
        pettyCashColumn.Width = 153;
        receivableChecksColumn.Text = "دسته چک\u200cهای دریافتنی";
        receivableChecksColumn.Width = 144;
        withdrawalReceiptColumn.Text = "رسید برداشت از حساب";
        withdrawalReceiptColumn.Width = 140;
        payableChecksColumn.Text = "دسته چک\u200cهای پرداختنی";
        payableChecksColumn.Width = 167;
        noteColumn.Text = "توضیحات";
        noteColumn.Width = 181;
        imageList.ColorDepth = ColorDepth.Depth32Bit;
        imageList.ImageSize = new Size(16, 16);
        imageList.TransparentColor = Color.Transparent;
        searchToolbar.Font = new Font("B Zar", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        searchToolbar.Items.AddRange([searchLabel, searchTextBox, refreshButton, toggleToolbarButton, autoSizeButton, helpButton]);
        searchToolbar.Location = new Point(4, 69);
        searchToolbar.Name = "SearchToolbarCntrl";
        searchToolbar.Size = new Size(1098, 25);
        searchToolbar.TabIndex = 4;
        searchToolbar.Text = "SearchCntrl";
        searchLabel.Font = new Font("B Zar", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        searchLabel.Name = "SearchLabel";
        searchLabel.Size = new Size(49, 22);
        searchLabel.Text = "جستجو";
        searchTextBox.BorderStyle = BorderStyle.FixedSingle;
        searchTextBox.Font = new Font("B Zar", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        searchTextBox.Name = "SearchTermtxt";
        searchTextBox.Size = new Size(100, 25);
        searchTextBox.TextChanged += SearchTextBox_TextChanged;
        refreshButton.Image = TelnoVik.Properties.Resources.Refresh_16;
        refreshButton.ImageTransparentColor = Color.Magenta;
        refreshButton.Name = "RefreshBtn";
        refreshButton.Size = new Size(91, 22);
        refreshButton.Text = "به\u200cروزرسانی";
        refreshButton.ToolTipText = "به‌روزرسانی لیست (F5)";
        refreshButton.Click += RefreshButton_Click;
        toggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
        toggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toggleToolbarButton.Image = TelnoVik.Properties.Resources.up_1_16;
        toggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
        toggleToolbarButton.ImageTransparentColor = Color.Magenta;
        toggleToolbarButton.Name = "BattonBtn";
        toggleToolbarButton.Size = new Size(23, 22);
        toggleToolbarButton.Click += ToggleToolbarButton_Click;
        autoSizeButton.Alignment = ToolStripItemAlignment.Right;
        autoSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        autoSizeButton.Image = TelnoVik.Properties.Resources.Resize_16;
        autoSizeButton.ImageScaling = ToolStripItemImageScaling.None;
        autoSizeButton.ImageTransparentColor = Color.Magenta;
        autoSizeButton.Name = "AutoSizeBtn";
        autoSizeButton.Size = new Size(23, 22);
        autoSizeButton.Text = "تعیین خودکار اندازه ستون ها";
        autoSizeButton.Click += AutoSizeButton_Click;
        helpButton.Alignment = ToolStripItemAlignment.Right;
        helpButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        helpButton.Image = TelnoVik.Properties.Resources.info_16;
        helpButton.ImageScaling = ToolStripItemImageScaling.None;
        helpButton.ImageTransparentColor = Color.Magenta;
        helpButton.Name = "HelpBtn";
        helpButton.Size = new Size(23, 22);
        helpButton.Text = "راهنمای فرم (F1)";
        helpButton.Click += HelpButton_Click;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1106, 379);
        Controls.Add(listView);
        Controls.Add(searchToolbar);
        Controls.Add(toolBar);
        Controls.Add(statusStrip);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        Name = "BankListForm";
        Padding = new Padding(4, 0, 4, 0);
        Text = "عناوین بانکها";
        Activated += BankListForm_Activated;
        Load += BankListForm_Load;
        KeyDown += BankListForm_KeyDown;
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        toolBar.ResumeLayout(false);
        toolBar.PerformLayout();
        searchToolbar.ResumeLayout(false);
        searchToolbar.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
