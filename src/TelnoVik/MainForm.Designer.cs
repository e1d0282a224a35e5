namespace TelnoVik;

partial class MainForm
{
	// The menu items carry no text of their own: an item that opens a window keyed by a hidden
	// string shows that key, the others are empty.
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.menuStrip1 = new System.Windows.Forms.MenuStrip();
		this.frameworkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.personListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.personGroupListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.bankListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.costTypeListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.incomeTypeListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.unitListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.storeListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.checkbookListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.groupListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.subListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.serviceListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.posListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.factorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.buyFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.preSellFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.backFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.returnFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.factorSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellAddFastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellAddQuickMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.storehouseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.storeProductListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.enterWarehouseListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exitWarehouseListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.inBackWarehouseListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.outBackWarehouseListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exitAddFastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.transitListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.requestListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.formulaListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.manufactureListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.manufactureReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.profitManuProductReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.financialMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.debtorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.creditorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.receivedListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.payListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.costListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.incomeFinancialListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.harvestFinancialListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fundFinancialListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.financialListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.licenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.evidenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.buyCheckListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellCheckListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.transferListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.dealingListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.checkPrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.personReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productInventoryReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.kardexReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productStoreReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.productPriceInvReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reportSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.buyFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.backFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.allFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.preSellFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.allReturnFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.enterWarehouseReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exitWarehouseReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.inBackWarehouseReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.outBackWarehouseReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.userListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.transitReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.requestReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.serviceReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.receivedFinanceReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.payFinanceReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.costReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.incomeReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.mainSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.harvestFinanceReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fundFinanceReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.wageFinanceReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.financialReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.emptyDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.bankReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.transferReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.buyCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.dealingReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
		this.creditorDebtorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.profitReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.profitFactorReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fullReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fullExReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.factorChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.financeChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.registersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.moeenRegisterReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.diaryRegisterReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.generalRegisterReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.daftarMhReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.daftarTejariReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.taraznamehReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.tarazTrialReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextPersonListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextProductListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextBuyFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextSellFactorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextStoreProductListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextReceivedListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextPayListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextReminderListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contextFullReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
		this.assetListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.databaseOptimiseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.backupReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.userLogReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.checkingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetEntryListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetExitListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetAllocListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetUnallocListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetEntryReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetExitReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetAllocReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toggleToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.adminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.closeAllTabsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.assetUnallocReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.salaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gameToolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.salaryListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.salaryDetailListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.workListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.workDailyListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.shiftListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loanListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loanPersonListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loanDetailListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loanPersonReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loanDetailReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.salarySeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.feeListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.feeListAltMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.itemListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.itemListAltMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.incListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.taxListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.insuranceListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.holidayListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sanavatListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.salaryReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.salaryTableReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.workReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.insuranceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.workshopListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.bimehListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.bimehDetailListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.bimehReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.masterListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.taxationListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.taxationDetailListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.taxationReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.payerListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.paymentListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.paymentReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.mainSettings2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.secondarySettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.printSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.profileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.tellListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.allBankListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reminderListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.mainToolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.smsGroupSendMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.valdaLorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.historyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.commentListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.pdfAboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.pdfManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpLinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.supportLinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.websiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.changePasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.closeAllWindowsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.restartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fileSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.closeWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolbarStrip = new System.Windows.Forms.ToolStrip();
		this.personListToolButton = new System.Windows.Forms.ToolStripButton();
		this.productListToolButton = new System.Windows.Forms.ToolStripButton();
		this.storeProductListToolButton = new System.Windows.Forms.ToolStripButton();
		this.buyFactorListToolButton = new System.Windows.Forms.ToolStripButton();
		this.preSellFactorListToolButton = new System.Windows.Forms.ToolStripButton();
		this.sellFactorListToolButton = new System.Windows.Forms.ToolStripButton();
		this.sellAddFastToolButton = new System.Windows.Forms.ToolStripButton();
		this.backupToolButton = new System.Windows.Forms.ToolStripButton();
		this.reminderListToolButton = new System.Windows.Forms.ToolStripButton();
		this.salaryListToolButton = new System.Windows.Forms.ToolStripButton();
		this.buyFactorReportToolButton = new System.Windows.Forms.ToolStripButton();
		this.sellFactorReportToolButton = new System.Windows.Forms.ToolStripButton();
		this.fullReportToolButton = new System.Windows.Forms.ToolStripButton();
		this.upgradeToolButton = new System.Windows.Forms.ToolStripButton();
		this.statusStrip = new System.Windows.Forms.StatusStrip();
		this.dateStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.StatusLabel001 = new System.Windows.Forms.ToolStripStatusLabel();
		this.userStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.recordStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.expiryStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.restrictedStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.nameStatusLabelHolder = new System.Windows.Forms.ToolStripStatusLabel();
		this.nameStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.clockStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.TabStrip = new ValdaLor.MdiTabStrip.MdiTabStrip();
		this.analogClock = new ValdaLor.AnalogClock.Clock();
		this.ClientContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tabContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
		this.menuStrip1.SuspendLayout();
		this.ToolbarStrip.SuspendLayout();
		this.statusStrip.SuspendLayout();
		this.ClientContextMenu.SuspendLayout();
		this.tabContextMenu.SuspendLayout();
		this.SuspendLayout();
		// frameworkMenuItem
		this.frameworkMenuItem.Name = "MenuItem001";
		this.frameworkMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.personListMenuItem, this.personGroupListMenuItem, this.bankListMenuItem, this.costTypeListMenuItem, this.incomeTypeListMenuItem, this.unitListMenuItem,
			this.storeListMenuItem, this.checkbookListMenuItem,
		});
		this.personListMenuItem.Name = "MenuItem002";
		this.personListMenuItem.Text = StringTable.StringTable.GetString2(1916253098 ^ 1916127570);
		this.personListMenuItem.Click += new System.EventHandler(this.OpenPersonList);
		this.personGroupListMenuItem.Name = "MenuItem003";
		this.personGroupListMenuItem.Text = StringTable.StringTable.GetString2(-1749757769 ^ -1749636177);
		this.bankListMenuItem.Name = "MenuItem004";
		this.bankListMenuItem.Text = StringTable.StringTable.GetString2(1844724841 ^ 1844854571);
		this.bankListMenuItem.Click += new System.EventHandler(this.OpenBankList);
		this.costTypeListMenuItem.Name = "MenuItem005";
		this.costTypeListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601628895);
		this.costTypeListMenuItem.Click += new System.EventHandler(this.OpenCostTypeList);
		this.incomeTypeListMenuItem.Name = "MenuItem006";
		this.incomeTypeListMenuItem.Text = StringTable.StringTable.GetString2(783123034 ^ 783284710);
		this.unitListMenuItem.Name = "MenuItem007";
		this.unitListMenuItem.Text = StringTable.StringTable.GetString2(2104703635 ^ 2104574413);
		this.unitListMenuItem.Click += new System.EventHandler(this.OpenUnitList);
		this.storeListMenuItem.Name = "MenuItem008";
		this.storeListMenuItem.Text = StringTable.StringTable.GetString2(121189729 ^ 121327131);
		this.storeListMenuItem.Click += new System.EventHandler(this.OpenStoreList);
		this.checkbookListMenuItem.Name = "MenuItem009";
		// productsMenuItem
		this.productsMenuItem.Name = "MenuItem010";
		this.productsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.productListMenuItem, this.groupListMenuItem, this.subListMenuItem, this.serviceListMenuItem, this.posListMenuItem, this.emptyDataMenuItem,
		});
		this.productListMenuItem.Name = "MenuItem011";
		this.productListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244);
		this.productListMenuItem.Click += new System.EventHandler(this.OpenProductList);
		this.groupListMenuItem.Name = "MenuItem012";
		this.groupListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603866748);
		this.groupListMenuItem.Click += new System.EventHandler(this.OpenGroupList);
		this.subListMenuItem.Name = "MenuItem013";
		this.subListMenuItem.Text = StringTable.StringTable.GetString2(443561907 ^ 443698043);
		this.subListMenuItem.Click += new System.EventHandler(this.OpenSubList);
		this.serviceListMenuItem.Name = "MenuItem014";
		this.serviceListMenuItem.Text = StringTable.StringTable.GetString2(-1749757769 ^ -1749635661);
		this.posListMenuItem.Name = "MenuItem015";
		this.posListMenuItem.Text = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61380427);
		this.emptyDataMenuItem.Name = "emptyDataMenuItem";
		// factorMenuItem
		this.factorMenuItem.Name = "MenuItem016";
		this.factorMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.buyFactorListMenuItem, this.sellFactorListMenuItem, this.preSellFactorListMenuItem, this.backFactorListMenuItem, this.returnFactorListMenuItem, this.factorSeparatorMenuItem,
			this.sellAddFastMenuItem, this.sellAddQuickMenuItem,
		});
		this.buyFactorListMenuItem.Name = "MenuItem017";
		this.buyFactorListMenuItem.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1478397228);
		this.buyFactorListMenuItem.Click += new System.EventHandler(this.OpenBuyFactorList);
		this.sellFactorListMenuItem.Name = "MenuItem018";
		this.sellFactorListMenuItem.Text = StringTable.StringTable.GetString2(960977845 ^ 960764065);
		this.sellFactorListMenuItem.Click += new System.EventHandler(this.OpenSellFactorList);
		this.preSellFactorListMenuItem.Name = "MenuItem019";
		this.preSellFactorListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103673);
		this.preSellFactorListMenuItem.Click += new System.EventHandler(this.OpenPreSellFactorList);
		this.backFactorListMenuItem.Name = "MenuItem020";
		this.backFactorListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103591);
		this.backFactorListMenuItem.Click += new System.EventHandler(this.OpenBackFactorList);
		this.returnFactorListMenuItem.Name = "MenuItem021";
		this.returnFactorListMenuItem.Text = StringTable.StringTable.GetString2(341681863 ^ 341763459);
		this.factorSeparatorMenuItem.Name = "MenuItem022";
		this.factorSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.sellAddFastMenuItem.Name = "MenuItem023";
		this.sellAddQuickMenuItem.Name = "MenuItem024";
		// storehouseMenuItem: Storehouse and Manufacturing
		this.storehouseMenuItem.Name = "MenuItem025";
		this.storehouseMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.storeProductListMenuItem, this.enterWarehouseListMenuItem, this.exitWarehouseListMenuItem, this.inBackWarehouseListMenuItem, this.outBackWarehouseListMenuItem, this.exitAddFastMenuItem,
			this.transitListMenuItem, this.requestListMenuItem, this.formulaListMenuItem, this.manufactureListMenuItem, this.manufactureReportMenuItem, this.profitManuProductReportMenuItem,
		});
		this.storeProductListMenuItem.Name = "MenuItem026";
		this.storeProductListMenuItem.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362548724);
		this.storeProductListMenuItem.Click += new System.EventHandler(this.OpenStoreProductList);
		this.enterWarehouseListMenuItem.Name = "MenuItem027";
		this.enterWarehouseListMenuItem.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437586256);
		this.enterWarehouseListMenuItem.Click += new System.EventHandler(this.OpenEnterWarehouseList);
		this.exitWarehouseListMenuItem.Name = "MenuItem028";
		this.exitWarehouseListMenuItem.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1843935428);
		this.exitWarehouseListMenuItem.Click += new System.EventHandler(this.OpenExitWarehouseList);
		this.inBackWarehouseListMenuItem.Name = "MenuItem029";
		this.inBackWarehouseListMenuItem.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477882738);
		this.outBackWarehouseListMenuItem.Name = "MenuItem030";
		this.outBackWarehouseListMenuItem.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1844094654);
		this.exitAddFastMenuItem.Name = "MenuItem031";
		this.transitListMenuItem.Name = "MenuItem032";
		this.transitListMenuItem.Text = StringTable.StringTable.GetString2(-566376396 ^ -566250044);
		this.requestListMenuItem.Name = "MenuItem033";
		this.requestListMenuItem.Text = StringTable.StringTable.GetString2(~1449846254 ^ -1449696211);
		this.formulaListMenuItem.Name = "MenuItem034";
		this.formulaListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355605312);
		this.manufactureListMenuItem.Name = "MenuItem035";
		this.manufactureListMenuItem.Text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16840536);
		this.manufactureReportMenuItem.Name = "MenuItem036";
		this.profitManuProductReportMenuItem.Name = "MenuItem037";
		// financialMenuItem
		this.financialMenuItem.Name = "MenuItem038";
		this.financialMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.debtorListMenuItem, this.creditorListMenuItem, this.receivedListMenuItem, this.payListMenuItem, this.costListMenuItem, this.incomeFinancialListMenuItem,
			this.harvestFinancialListMenuItem, this.fundFinancialListMenuItem, this.financialListMenuItem,
		});
		this.debtorListMenuItem.Name = "MenuItem039";
		this.debtorListMenuItem.Click += new System.EventHandler(this.OpenDebtorList);
		this.creditorListMenuItem.Name = "MenuItem040";
		this.creditorListMenuItem.Click += new System.EventHandler(this.OpenCreditorList);
		this.receivedListMenuItem.Name = "MenuItem041";
		this.receivedListMenuItem.Click += new System.EventHandler(this.OpenReceivedList);
		this.payListMenuItem.Name = "MenuItem042";
		this.payListMenuItem.Click += new System.EventHandler(this.OpenPayList);
		this.costListMenuItem.Name = "MenuItem043";
		this.costListMenuItem.Click += new System.EventHandler(this.OpenCostList);
		this.incomeFinancialListMenuItem.Name = "MenuItem044";
		this.harvestFinancialListMenuItem.Name = "MenuItem045";
		this.fundFinancialListMenuItem.Name = "MenuItem046";
		this.financialListMenuItem.Name = "MenuItem047";
		// evidenceMenuItem
		this.evidenceMenuItem.Name = "MenuItem048";
		this.evidenceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.buyCheckListMenuItem, this.sellCheckListMenuItem, this.transferListMenuItem, this.dealingListMenuItem, this.checkPrintMenuItem,
		});
		this.buyCheckListMenuItem.Name = "MenuItem049";
		this.buyCheckListMenuItem.Click += new System.EventHandler(this.OpenBuyCheckList);
		this.sellCheckListMenuItem.Name = "MenuItem050";
		this.sellCheckListMenuItem.Click += new System.EventHandler(this.OpenSellCheckList);
		this.transferListMenuItem.Name = "MenuItem051";
		this.transferListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355553016);
		this.transferListMenuItem.Click += new System.EventHandler(this.OpenTransferList);
		this.dealingListMenuItem.Name = "MenuItem052";
		this.checkPrintMenuItem.Name = "MenuItem053";
		this.checkPrintMenuItem.Text = StringTable.StringTable.GetString2(1080837847 ^ 1081001523);
		// reportsMenuItem
		this.reportsMenuItem.Name = "MenuItem054";
		this.reportsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.personReportMenuItem, this.productInventoryReportMenuItem, this.kardexReportMenuItem, this.productStoreReportMenuItem, this.productPriceInvReportMenuItem, this.reportSeparatorMenuItem,
			this.buyFactorReportMenuItem, this.sellFactorReportMenuItem, this.backFactorReportMenuItem, this.allFactorReportMenuItem, this.preSellFactorReportMenuItem, this.allReturnFactorReportMenuItem,
			this.enterWarehouseReportMenuItem, this.exitWarehouseReportMenuItem, this.inBackWarehouseReportMenuItem, this.outBackWarehouseReportMenuItem, this.transitReportMenuItem, this.requestReportMenuItem,
			this.serviceReportMenuItem, this.receivedFinanceReportMenuItem, this.payFinanceReportMenuItem, this.costReportMenuItem, this.incomeReportMenuItem, this.harvestFinanceReportMenuItem,
			this.fundFinanceReportMenuItem, this.wageFinanceReportMenuItem, this.financialReportMenuItem, this.bankReportMenuItem, this.transferReportMenuItem, this.buyCheckReportMenuItem,
			this.sellCheckReportMenuItem, this.dealingReportMenuItem, this.creditorDebtorReportMenuItem, this.profitReportMenuItem, this.profitFactorReportMenuItem, this.fullReportMenuItem,
			this.fullExReportMenuItem, this.factorChartMenuItem, this.financeChartMenuItem,
		});
		this.personReportMenuItem.Name = "MenuItem055";
		this.personReportMenuItem.Click += new System.EventHandler(this.OpenPersonReport);
		this.productInventoryReportMenuItem.Name = "MenuItem056";
		this.productInventoryReportMenuItem.Click += new System.EventHandler(this.OpenProductInventoryReport);
		this.kardexReportMenuItem.Name = "MenuItem057";
		this.kardexReportMenuItem.Click += new System.EventHandler(this.OpenKardexReport);
		this.productStoreReportMenuItem.Name = "MenuItem058";
		this.productPriceInvReportMenuItem.Name = "MenuItem059";
		this.reportSeparatorMenuItem.Name = "MenuItem060";
		this.reportSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.buyFactorReportMenuItem.Name = "MenuItem061";
		this.buyFactorReportMenuItem.Click += new System.EventHandler(this.OpenBuyFactorReport);
		this.sellFactorReportMenuItem.Name = "MenuItem062";
		this.sellFactorReportMenuItem.Click += new System.EventHandler(this.OpenSellFactorReport);
		this.backFactorReportMenuItem.Name = "MenuItem063";
		this.backFactorReportMenuItem.Click += new System.EventHandler(this.OpenBackFactorReport);
		this.allFactorReportMenuItem.Name = "MenuItem064";
		this.preSellFactorReportMenuItem.Name = "MenuItem065";
		this.allReturnFactorReportMenuItem.Name = "MenuItem066";
		this.enterWarehouseReportMenuItem.Name = "MenuItem067";
		this.enterWarehouseReportMenuItem.Click += new System.EventHandler(this.OpenEnterWarehouseReport);
		this.exitWarehouseReportMenuItem.Name = "MenuItem068";
		this.exitWarehouseReportMenuItem.Click += new System.EventHandler(this.OpenExitWarehouseReport);
		this.inBackWarehouseReportMenuItem.Name = "MenuItem069";
		this.outBackWarehouseReportMenuItem.Name = "MenuItem070";
		this.transitReportMenuItem.Name = "MenuItem072";
		this.requestReportMenuItem.Name = "MenuItem073";
		this.serviceReportMenuItem.Name = "MenuItem074";
		this.receivedFinanceReportMenuItem.Name = "MenuItem075";
		this.receivedFinanceReportMenuItem.Click += new System.EventHandler(this.OpenReceivedFinanceReport);
		this.payFinanceReportMenuItem.Name = "MenuItem076";
		this.payFinanceReportMenuItem.Click += new System.EventHandler(this.OpenPayFinanceReport);
		this.costReportMenuItem.Name = "MenuItem077";
		this.costReportMenuItem.Click += new System.EventHandler(this.OpenCostReport);
		this.incomeReportMenuItem.Name = "MenuItem078";
		this.harvestFinanceReportMenuItem.Name = "MenuItem080";
		this.fundFinanceReportMenuItem.Name = "MenuItem081";
		this.wageFinanceReportMenuItem.Name = "MenuItem082";
		this.financialReportMenuItem.Name = "MenuItem083";
		this.bankReportMenuItem.Name = "MenuItem084";
		this.bankReportMenuItem.Click += new System.EventHandler(this.OpenBankReport);
		this.transferReportMenuItem.Name = "MenuItem085";
		this.transferReportMenuItem.Click += new System.EventHandler(this.OpenTransferReport);
		this.buyCheckReportMenuItem.Name = "MenuItem086";
		this.buyCheckReportMenuItem.Click += new System.EventHandler(this.OpenBuyCheckReport);
		this.sellCheckReportMenuItem.Name = "MenuItem087";
		this.sellCheckReportMenuItem.Click += new System.EventHandler(this.OpenSellCheckReport);
		this.dealingReportMenuItem.Name = "MenuItem088";
		this.creditorDebtorReportMenuItem.Name = "MenuItem089";
		this.creditorDebtorReportMenuItem.Click += new System.EventHandler(this.OpenCreditorDebtorReport);
		this.profitReportMenuItem.Name = "MenuItem090";
		this.profitReportMenuItem.Click += new System.EventHandler(this.OpenProfitReport);
		this.profitFactorReportMenuItem.Name = "MenuItem091";
		this.fullReportMenuItem.Name = "MenuItem092";
		this.fullReportMenuItem.Click += new System.EventHandler(this.OpenFullReport);
		this.fullExReportMenuItem.Name = "MenuItem093";
		this.fullExReportMenuItem.Click += new System.EventHandler(this.OpenFullExReport);
		this.factorChartMenuItem.Name = "MenuItem094";
		this.financeChartMenuItem.Name = "MenuItem095";
		// registersMenuItem: Dafater
		this.registersMenuItem.Name = "MenuItem096";
		this.registersMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.moeenRegisterReportMenuItem, this.diaryRegisterReportMenuItem, this.generalRegisterReportMenuItem, this.daftarMhReportMenuItem, this.daftarTejariReportMenuItem, this.taraznamehReportMenuItem,
			this.tarazTrialReportMenuItem,
		});
		this.moeenRegisterReportMenuItem.Name = "MenuItem097";
		this.moeenRegisterReportMenuItem.Click += new System.EventHandler(this.OpenMoeenRegisterReport);
		this.diaryRegisterReportMenuItem.Name = "MenuItem098";
		this.diaryRegisterReportMenuItem.Click += new System.EventHandler(this.OpenDiaryRegisterReport);
		this.generalRegisterReportMenuItem.Name = "MenuItem099";
		this.generalRegisterReportMenuItem.Click += new System.EventHandler(this.OpenGeneralRegisterReport);
		this.daftarMhReportMenuItem.Name = "MenuItem100";
		this.daftarTejariReportMenuItem.Name = "MenuItem101";
		this.taraznamehReportMenuItem.Name = "MenuItem102";
		this.tarazTrialReportMenuItem.Name = "MenuItem103";
		// assetsMenuItem
		this.assetsMenuItem.Name = "MenuItem104";
		this.assetsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.assetListMenuItem, this.assetEntryListMenuItem, this.assetExitListMenuItem, this.assetAllocListMenuItem, this.assetUnallocListMenuItem, this.assetReportMenuItem,
			this.assetEntryReportMenuItem, this.assetExitReportMenuItem, this.assetAllocReportMenuItem, this.assetUnallocReportMenuItem,
		});
		this.assetListMenuItem.Name = "MenuItem114";
		this.assetListMenuItem.Text = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174869960);
		this.assetEntryListMenuItem.Name = "MenuItem119";
		this.assetExitListMenuItem.Name = "MenuItem120";
		this.assetAllocListMenuItem.Name = "MenuItem121";
		this.assetUnallocListMenuItem.Name = "MenuItem122";
		this.assetReportMenuItem.Name = "MenuItem123";
		this.assetEntryReportMenuItem.Name = "MenuItem124";
		this.assetExitReportMenuItem.Name = "MenuItem125";
		this.assetAllocReportMenuItem.Name = "MenuItem126";
		this.assetUnallocReportMenuItem.Name = "MenuItem132";
		// salaryMenuItem: Salary, Work and Loan
		this.salaryMenuItem.Name = "MenuItem133";
		this.salaryMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.salaryListMenuItem, this.salaryDetailListMenuItem, this.workListMenuItem, this.workDailyListMenuItem, this.shiftListMenuItem, this.loanListMenuItem,
			this.loanPersonListMenuItem, this.loanDetailListMenuItem, this.loanPersonReportMenuItem, this.loanDetailReportMenuItem, this.salarySeparatorMenuItem, this.feeListMenuItem,
			this.feeListAltMenuItem, this.itemListMenuItem, this.itemListAltMenuItem, this.incListMenuItem, this.taxListMenuItem, this.insuranceListMenuItem,
			this.holidayListMenuItem, this.sanavatListMenuItem, this.salaryReportMenuItem, this.salaryTableReportMenuItem, this.workReportMenuItem,
		});
		this.salaryListMenuItem.Name = "MenuItem135";
		this.salaryListMenuItem.Text = StringTable.StringTable.GetString2(206248768 ^ 206149948);
		this.salaryDetailListMenuItem.Name = "MenuItem136";
		this.workListMenuItem.Name = "MenuItem137";
		this.workListMenuItem.Text = StringTable.StringTable.GetString2(-702945589 ^ -702847759);
		this.workDailyListMenuItem.Name = "MenuItem138";
		this.workDailyListMenuItem.Text = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476975958);
		this.shiftListMenuItem.Name = "MenuItem139";
		this.shiftListMenuItem.Text = StringTable.StringTable.GetString2(1145022130 ^ 1144904404);
		this.loanListMenuItem.Name = "MenuItem140";
		this.loanListMenuItem.Text = StringTable.StringTable.GetString2(-58935414 ^ -59419128);
		this.loanPersonListMenuItem.Name = "MenuItem141";
		this.loanPersonListMenuItem.Text = StringTable.StringTable.GetString2(-566376396 ^ -566277666);
		this.loanDetailListMenuItem.Name = "MenuItem142";
		this.loanPersonReportMenuItem.Name = "MenuItem143";
		this.loanDetailReportMenuItem.Name = "MenuItem144";
		this.salarySeparatorMenuItem.Name = "MenuItem145";
		this.salarySeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.feeListMenuItem.Name = "MenuItem146";
		this.feeListMenuItem.Text = StringTable.StringTable.GetString2(1573173967 ^ 1573898125);
		this.feeListAltMenuItem.Name = "MenuItem147";
		this.feeListAltMenuItem.Text = StringTable.StringTable.GetString2(-1500320458 ^ -1499885482);
		this.itemListMenuItem.Name = "MenuItem148";
		this.itemListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364437173);
		this.itemListAltMenuItem.Name = "MenuItem149";
		this.itemListAltMenuItem.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984321944);
		this.incListMenuItem.Name = "MenuItem150";
		this.incListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469421925);
		this.taxListMenuItem.Name = "MenuItem151";
		this.taxListMenuItem.Text = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572227490);
		this.insuranceListMenuItem.Name = "MenuItem152";
		this.insuranceListMenuItem.Text = StringTable.StringTable.GetString2(-295551850 ^ -295651154);
		this.holidayListMenuItem.Name = "MenuItem153";
		this.holidayListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085620733);
		this.sanavatListMenuItem.Name = "MenuItem154";
		this.salaryReportMenuItem.Name = "MenuItem155";
		this.salaryTableReportMenuItem.Name = "MenuItem156";
		this.workReportMenuItem.Name = "MenuItem157";
		// insuranceMenuItem: Insurance, Taxation and Payment
		this.insuranceMenuItem.Name = "MenuItem158";
		this.insuranceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.workshopListMenuItem, this.bimehListMenuItem, this.bimehDetailListMenuItem, this.bimehReportMenuItem, this.masterListMenuItem, this.taxationListMenuItem,
			this.taxationDetailListMenuItem, this.taxationReportMenuItem, this.payerListMenuItem, this.paymentListMenuItem, this.paymentReportMenuItem,
		});
		this.workshopListMenuItem.Name = "MenuItem159";
		this.bimehListMenuItem.Name = "MenuItem160";
		this.bimehDetailListMenuItem.Name = "MenuItem161";
		this.bimehReportMenuItem.Name = "MenuItem162";
		this.masterListMenuItem.Name = "MenuItem163";
		this.taxationListMenuItem.Name = "MenuItem164";
		this.taxationDetailListMenuItem.Name = "MenuItem165";
		this.taxationReportMenuItem.Name = "MenuItem166";
		this.payerListMenuItem.Name = "MenuItem167";
		this.paymentListMenuItem.Name = "MenuItem168";
		this.paymentReportMenuItem.Name = "MenuItem169";
		// settingsMenuItem
		this.settingsMenuItem.Name = "MenuItem170";
		this.settingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mainSettingsMenuItem, this.mainSettings2MenuItem, this.secondarySettingsMenuItem, this.printSettingsMenuItem, this.profileMenuItem,
		});
		this.mainSettingsMenuItem.Name = "MenuItem079";
		this.mainSettingsMenuItem.Text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16925442);
		this.mainSettingsMenuItem.Click += new System.EventHandler(this.OpenMainSettings);
		this.mainSettings2MenuItem.Name = "MenuItem171";
		this.mainSettings2MenuItem.Text = StringTable.StringTable.GetString2(783123034 ^ 783108114);
		this.secondarySettingsMenuItem.Name = "MenuItem172";
		this.secondarySettingsMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684731054);
		this.printSettingsMenuItem.Name = "MenuItem173";
		this.profileMenuItem.Name = "MenuItem174";
		this.profileMenuItem.Text = StringTable.StringTable.GetString2(1473887095 ^ 1473431297);
		// toolsMenuItem
		this.toolsMenuItem.Name = "MenuItem175";
		this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tellListMenuItem, this.allBankListMenuItem, this.reminderListMenuItem, this.mainToolsMenuItem, this.smsGroupSendMenuItem,
		});
		this.tellListMenuItem.Name = "MenuItem176";
		this.tellListMenuItem.Text = StringTable.StringTable.GetString2(~388814184 ^ -388913271);
		this.tellListMenuItem.Click += new System.EventHandler(this.OpenTellList);
		this.allBankListMenuItem.Name = "MenuItem177";
		this.allBankListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363933325);
		this.allBankListMenuItem.Click += new System.EventHandler(this.OpenAllBankList);
		this.reminderListMenuItem.Name = "MenuItem178";
		this.reminderListMenuItem.Text = StringTable.StringTable.GetString2(7287340 ^ 7192342);
		this.reminderListMenuItem.Click += new System.EventHandler(this.OpenReminderList);
		this.mainToolsMenuItem.Name = "MenuItem179";
		this.smsGroupSendMenuItem.Name = "MenuItem180";
		// backupMenuItem
		this.backupMenuItem.Name = "MenuItem181";
		this.backupMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.RestrictedMenuItem6, this.RestrictedMenuItem2, this.RestrictedMenuItem3, this.RestrictedMenuItem4, this.RestrictedMenuItem5,
		});
		this.RestrictedMenuItem6.Name = "RestrictedMenuItem6";
		this.RestrictedMenuItem6.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210048056);
		this.RestrictedMenuItem6.Click += new System.EventHandler(this.ShowBackupDialog);
		this.RestrictedMenuItem2.Name = "RestrictedMenuItem2";
		this.RestrictedMenuItem2.Text = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336983004);
		this.RestrictedMenuItem2.Click += new System.EventHandler(this.ShowRestoreDialog);
		this.RestrictedMenuItem3.Name = "RestrictedMenuItem3";
		this.RestrictedMenuItem3.Click += new System.EventHandler(this.ShowAutoBackupDialog);
		this.RestrictedMenuItem4.Name = "RestrictedMenuItem4";
		this.RestrictedMenuItem5.Name = "RestrictedMenuItem5";
		// toggleToolbarMenuItem
		this.toggleToolbarMenuItem.Name = "MenuItem127";
		// HelpMenuItem: About
		this.HelpMenuItem.Name = "HelpMenuItem";
		this.HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutMenuItem, this.valdaLorMenuItem, this.historyMenuItem, this.commentListMenuItem, this.pdfAboutMenuItem, this.pdfManualMenuItem,
			this.helpSeparatorMenuItem, this.updateMenuItem, this.licenseMenuItem, this.helpLinkMenuItem, this.supportLinkMenuItem, this.websiteMenuItem,
		});
		this.aboutMenuItem.Name = "MenuItem182";
		this.aboutMenuItem.Text = StringTable.StringTable.GetString2(1485183426 ^ 1485660806);
		this.aboutMenuItem.Click += new System.EventHandler(this.ShowAboutDialog);
		this.valdaLorMenuItem.Name = "MenuItem183";
		this.valdaLorMenuItem.Text = StringTable.StringTable.GetString2(443561907 ^ 444288233);
		this.valdaLorMenuItem.Click += new System.EventHandler(this.ShowValdaLorDialog);
		this.historyMenuItem.Name = "MenuItem184";
		this.historyMenuItem.Text = StringTable.StringTable.GetString2(-1283141262 ^ -1282430314);
		this.historyMenuItem.Click += new System.EventHandler(this.OpenHistory);
		this.commentListMenuItem.Name = "MenuItem185";
		this.commentListMenuItem.Text = StringTable.StringTable.GetString2(~388814184 ^ -388476567);
		this.commentListMenuItem.Click += new System.EventHandler(this.OpenCommentList);
		this.pdfAboutMenuItem.Name = "MenuItem186";
		this.pdfAboutMenuItem.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1363136974);
		this.pdfAboutMenuItem.Click += new System.EventHandler(this.OpenPdfAbout);
		this.pdfManualMenuItem.Name = "MenuItem187";
		this.pdfManualMenuItem.Text = StringTable.StringTable.GetString2(783123034 ^ 782694890);
		this.pdfManualMenuItem.Click += new System.EventHandler(this.OpenPdfManual);
		this.helpSeparatorMenuItem.Name = "MenuItem188";
		this.helpSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.updateMenuItem.Name = "updateMenuItem";
		this.updateMenuItem.Click += new System.EventHandler(this.ShowUpdateDialog);
		this.licenseMenuItem.Name = "licenseMenuItem";
		this.licenseMenuItem.Click += new System.EventHandler(this.ShowActivationDialog);
		this.helpLinkMenuItem.Name = "MenuItem189";
		this.supportLinkMenuItem.Name = "MenuItem190";
		this.websiteMenuItem.Name = "MenuItem191";
		// adminMenuItem: administrator only
		this.adminMenuItem.Name = "MenuItem129";
		this.adminMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.userListMenuItem, this.RestrictedMenuItem1, this.databaseOptimiseMenuItem, this.backupReportMenuItem, this.userLogReportMenuItem, this.checkingMenuItem,
			this.gameToolsMenuItem,
		});
		this.userListMenuItem.Name = "MenuItem071";
		this.userListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684096462);
		this.userListMenuItem.Click += new System.EventHandler(this.OpenUserList);
		this.RestrictedMenuItem1.Name = "RestrictedMenuItem1";
		this.RestrictedMenuItem1.Click += new System.EventHandler(this.ResetDatabase);
		this.databaseOptimiseMenuItem.Name = "MenuItem115";
		this.backupReportMenuItem.Name = "MenuItem116";
		this.userLogReportMenuItem.Name = "MenuItem117";
		this.checkingMenuItem.Name = "MenuItem118";
		this.checkingMenuItem.Text = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606412222);
		this.checkingMenuItem.Click += new System.EventHandler(this.ShowCheckingDialog);
		this.gameToolsMenuItem.Name = "MenuItem134";
		this.gameToolsMenuItem.Text = StringTable.StringTable.GetString2(1473887095 ^ 1473843137);
		// FileMenuItem: File
		this.FileMenuItem.Name = "FileMenuItem";
		this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.changePasswordMenuItem, this.closeAllWindowsMenuItem, this.restartMenuItem, this.fileSeparatorMenuItem, this.closeWindowMenuItem,
		});
		this.changePasswordMenuItem.Name = "MenuItem192";
		this.closeAllWindowsMenuItem.Name = "MenuItem193";
		this.restartMenuItem.Name = "MenuItem194";
		this.fileSeparatorMenuItem.Name = "MenuItem195";
		this.fileSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.closeWindowMenuItem.Name = "MenuItem196";
		this.closeWindowMenuItem.Click += new System.EventHandler(this.CloseWindow);
		// menuStrip1
		this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.frameworkMenuItem, this.productsMenuItem, this.factorMenuItem, this.storehouseMenuItem, this.financialMenuItem, this.evidenceMenuItem,
			this.reportsMenuItem, this.registersMenuItem, this.assetsMenuItem, this.salaryMenuItem, this.insuranceMenuItem, this.settingsMenuItem,
			this.toolsMenuItem, this.backupMenuItem, this.toggleToolbarMenuItem, this.HelpMenuItem, this.adminMenuItem, this.FileMenuItem,
		});
		// ClientContextMenu: the empty MDI area's menu (MainFormLoad attaches it). ApplyUserAccessRules reads
		// the Tag of each of its items and of each toolbar button; the access tags are hidden, so these are empty.
		this.ClientContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.contextPersonListMenuItem, this.contextProductListMenuItem, this.contextBuyFactorListMenuItem, this.contextSellFactorListMenuItem, this.contextStoreProductListMenuItem, this.contextReceivedListMenuItem,
			this.contextPayListMenuItem, this.contextReminderListMenuItem, this.contextFullReportMenuItem,
		});
		this.contextPersonListMenuItem.Name = "MenuItem105";
		this.contextPersonListMenuItem.Text = StringTable.StringTable.GetString2(1916253098 ^ 1916127570);
		this.contextPersonListMenuItem.Tag = "";
		this.contextPersonListMenuItem.Click += new System.EventHandler(this.OpenPersonList);
		this.contextProductListMenuItem.Name = "MenuItem106";
		this.contextProductListMenuItem.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244);
		this.contextProductListMenuItem.Tag = "";
		this.contextProductListMenuItem.Click += new System.EventHandler(this.OpenProductList);
		this.contextBuyFactorListMenuItem.Name = "MenuItem107";
		this.contextBuyFactorListMenuItem.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1478397228);
		this.contextBuyFactorListMenuItem.Tag = "";
		this.contextBuyFactorListMenuItem.Click += new System.EventHandler(this.OpenBuyFactorList);
		this.contextSellFactorListMenuItem.Name = "MenuItem108";
		this.contextSellFactorListMenuItem.Text = StringTable.StringTable.GetString2(960977845 ^ 960764065);
		this.contextSellFactorListMenuItem.Tag = "";
		this.contextSellFactorListMenuItem.Click += new System.EventHandler(this.OpenSellFactorList);
		this.contextStoreProductListMenuItem.Name = "MenuItem109";
		this.contextStoreProductListMenuItem.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362548724);
		this.contextStoreProductListMenuItem.Tag = "";
		this.contextStoreProductListMenuItem.Click += new System.EventHandler(this.OpenStoreProductList);
		this.contextReceivedListMenuItem.Name = "MenuItem110";
		this.contextReceivedListMenuItem.Tag = "";
		this.contextReceivedListMenuItem.Click += new System.EventHandler(this.OpenReceivedList);
		this.contextPayListMenuItem.Name = "MenuItem111";
		this.contextPayListMenuItem.Tag = "";
		this.contextPayListMenuItem.Click += new System.EventHandler(this.OpenPayList);
		this.contextReminderListMenuItem.Name = "MenuItem112";
		this.contextReminderListMenuItem.Text = StringTable.StringTable.GetString2(7287340 ^ 7192342);
		this.contextReminderListMenuItem.Tag = "";
		this.contextReminderListMenuItem.Click += new System.EventHandler(this.OpenReminderList);
		this.contextFullReportMenuItem.Name = "MenuItem113";
		this.contextFullReportMenuItem.Tag = "";
		this.contextFullReportMenuItem.Click += new System.EventHandler(this.OpenFullReport);
		// tabContextMenu
		this.tabContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.closeAllTabsMenuItem,
		});
		this.closeAllTabsMenuItem.Name = "MenuItem131";
		// toggleToolbarMenuItem shows or hides the toolbar; its arrow points up while the toolbar is shown
		this.toggleToolbarMenuItem.Image = TelnoVik.Properties.Resources.up_1_16;
		this.menuStrip1.Name = "menuStrip1";
		// ToolbarStrip: SetToolbarImageSize gives each button the image at its position.
		// backupToolButton is hidden with the restricted items in local-copy mode.
		this.ToolbarStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.personListToolButton, this.productListToolButton, this.storeProductListToolButton, this.buyFactorListToolButton, this.preSellFactorListToolButton,
			this.sellFactorListToolButton, this.sellAddFastToolButton, this.reminderListToolButton, this.salaryListToolButton, this.buyFactorReportToolButton,
			this.sellFactorReportToolButton, this.fullReportToolButton, this.backupToolButton, this.upgradeToolButton,
		});
		this.personListToolButton.Name = "ToolButton001";
		this.personListToolButton.Text = StringTable.StringTable.GetString2(1916253098 ^ 1916127570);
		this.personListToolButton.Tag = "";
		this.personListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.personListToolButton.Click += new System.EventHandler(this.OpenPersonList);
		this.productListToolButton.Name = "ToolButton002";
		this.productListToolButton.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244);
		this.productListToolButton.Tag = "";
		this.productListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.productListToolButton.Click += new System.EventHandler(this.OpenProductList);
		this.storeProductListToolButton.Name = "ToolButton003";
		this.storeProductListToolButton.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362548724);
		this.storeProductListToolButton.Tag = "";
		this.storeProductListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.storeProductListToolButton.Click += new System.EventHandler(this.OpenStoreProductList);
		this.buyFactorListToolButton.Name = "ToolButton004";
		this.buyFactorListToolButton.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1478397228);
		this.buyFactorListToolButton.Tag = "";
		this.buyFactorListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.buyFactorListToolButton.Click += new System.EventHandler(this.OpenBuyFactorList);
		this.preSellFactorListToolButton.Name = "ToolButton005";
		this.preSellFactorListToolButton.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103673);
		this.preSellFactorListToolButton.Tag = "";
		this.preSellFactorListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.preSellFactorListToolButton.Click += new System.EventHandler(this.OpenPreSellFactorList);
		this.sellFactorListToolButton.Name = "ToolButton006";
		this.sellFactorListToolButton.Text = StringTable.StringTable.GetString2(960977845 ^ 960764065);
		this.sellFactorListToolButton.Tag = "";
		this.sellFactorListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.sellFactorListToolButton.Click += new System.EventHandler(this.OpenSellFactorList);
		this.sellAddFastToolButton.Name = "ToolButton007";
		this.sellAddFastToolButton.Tag = "";
		this.sellAddFastToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.reminderListToolButton.Name = "ToolButton009";
		this.reminderListToolButton.Text = StringTable.StringTable.GetString2(7287340 ^ 7192342);
		this.reminderListToolButton.Tag = "";
		this.reminderListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.reminderListToolButton.Click += new System.EventHandler(this.OpenReminderList);
		this.salaryListToolButton.Name = "ToolButton010";
		this.salaryListToolButton.Text = StringTable.StringTable.GetString2(206248768 ^ 206149948);
		this.salaryListToolButton.Tag = "";
		this.salaryListToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.buyFactorReportToolButton.Name = "ToolButton011";
		this.buyFactorReportToolButton.Tag = "";
		this.buyFactorReportToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.buyFactorReportToolButton.Click += new System.EventHandler(this.OpenBuyFactorReport);
		this.sellFactorReportToolButton.Name = "ToolButton012";
		this.sellFactorReportToolButton.Tag = "";
		this.sellFactorReportToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.sellFactorReportToolButton.Click += new System.EventHandler(this.OpenSellFactorReport);
		this.fullReportToolButton.Name = "ToolButton013";
		this.fullReportToolButton.Tag = "";
		this.fullReportToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.fullReportToolButton.Click += new System.EventHandler(this.OpenFullReport);
		this.backupToolButton.Name = "ToolButton008";
		this.backupToolButton.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210048056);
		this.backupToolButton.Tag = "";
		this.backupToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.backupToolButton.Click += new System.EventHandler(this.ShowBackupDialog);
		this.upgradeToolButton.Name = "upgradeToolButton";
		this.upgradeToolButton.Tag = "";
		this.upgradeToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.upgradeToolButton.Click += new System.EventHandler(this.ShowActivationDialog);
		this.ToolbarStrip.Name = "ToolbarStrip";
		// statusStrip
		this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.dateStatusLabel, this.StatusLabel001, this.userStatusLabel, this.recordStatusLabel, this.expiryStatusLabel,
		this.restrictedStatusLabel, this.nameStatusLabelHolder, this.nameStatusLabel, this.clockStatusLabel,
		});
		this.statusStrip.Name = "statusStrip";
		this.dateStatusLabel.Name = "dateStatusLabel";
		this.StatusLabel001.Name = "StatusLabel001";
		this.userStatusLabel.Name = "userStatusLabel";
		this.recordStatusLabel.Name = "recordStatusLabel";
		this.recordStatusLabel.Spring = true;
		this.expiryStatusLabel.Name = "expiryStatusLabel";
		this.restrictedStatusLabel.Name = "restrictedStatusLabel";
		this.restrictedStatusLabel.Visible = false;
		this.nameStatusLabelHolder.Name = "nameStatusLabelHolder";
		this.nameStatusLabel.Name = "nameStatusLabel";
		// clockStatusLabel shows or hides the clock; its arrow points down while the clock is shown
		this.clockStatusLabel.Name = "StatusLabel002";
		this.clockStatusLabel.Image = TelnoVik.Properties.Resources.down_1_16;
		// TabStrip: one tab per open window, shown while there is one (OnTabAdded, OnTabRemoved)
		this.TabStrip.Name = "TabStrip";
		this.TabStrip.ContextMenuStrip = this.tabContextMenu;
		this.TabStrip.Visible = false;
		// analogClock
		this.analogClock.Name = "analogClock";
		this.analogClock.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.analogClock.Location = new System.Drawing.Point(8, 570);
		this.analogClock.Size = new System.Drawing.Size(100, 100);
		this.ClientContextMenu.Name = "ClientContextMenu";
		this.tabContextMenu.Name = "tabContextMenu";
		// MainForm
		this.ClientSize = new System.Drawing.Size(1024, 700);
		this.Controls.Add(this.analogClock);
		this.Controls.Add(this.TabStrip);
		this.Controls.Add(this.ToolbarStrip);
		this.Controls.Add(this.statusStrip);
		this.Controls.Add(this.menuStrip1);
		this.IsMdiContainer = true;
		this.KeyPreview = true;
		this.MainMenuStrip = this.menuStrip1;
		this.Name = "MainForm";
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.Load += new System.EventHandler(this.MainFormLoad);
		this.personGroupListMenuItem.Click += new System.EventHandler(this.OpenPersonGroupList);
		this.incomeTypeListMenuItem.Click += new System.EventHandler(this.OpenIncomeTypeList);
		this.checkbookListMenuItem.Click += new System.EventHandler(this.OpenCheckbookList);
		this.serviceListMenuItem.Click += new System.EventHandler(this.OpenServiceList);
		this.posListMenuItem.Click += new System.EventHandler(this.OpenPosList);
		this.emptyDataMenuItem.Click += new System.EventHandler(this.OpenPosPriceDialog);
		this.returnFactorListMenuItem.Click += new System.EventHandler(this.OpenReturnFactorList);
		this.sellAddFastMenuItem.Click += new System.EventHandler(this.OpenSellAddFast);
		this.sellAddQuickMenuItem.Click += new System.EventHandler(this.OpenSellAddQuick);
		this.inBackWarehouseListMenuItem.Click += new System.EventHandler(this.OpenInBackWarehouseList);
		this.outBackWarehouseListMenuItem.Click += new System.EventHandler(this.OpenOutBackWarehouseList);
		this.exitAddFastMenuItem.Click += new System.EventHandler(this.OpenExitAddFast);
		this.transitListMenuItem.Click += new System.EventHandler(this.OpenTransitList);
		this.requestListMenuItem.Click += new System.EventHandler(this.OpenRequestList);
		this.formulaListMenuItem.Click += new System.EventHandler(this.OpenFormulaList);
		this.manufactureListMenuItem.Click += new System.EventHandler(this.OpenManufactureList);
		this.manufactureReportMenuItem.Click += new System.EventHandler(this.OpenManufactureReport);
		this.profitManuProductReportMenuItem.Click += new System.EventHandler(this.OpenProfitManuProductReport);
		this.incomeFinancialListMenuItem.Click += new System.EventHandler(this.OpenIncomeFinancialList);
		this.harvestFinancialListMenuItem.Click += new System.EventHandler(this.OpenHarvestFinancialList);
		this.fundFinancialListMenuItem.Click += new System.EventHandler(this.OpenFundFinancialList);
		this.financialListMenuItem.Click += new System.EventHandler(this.OpenFinancialList);
		this.dealingListMenuItem.Click += new System.EventHandler(this.OpenDealingList);
		this.checkPrintMenuItem.Click += new System.EventHandler(this.ShowCheckPrint);
		this.productStoreReportMenuItem.Click += new System.EventHandler(this.OpenProductStoreReport);
		this.productPriceInvReportMenuItem.Click += new System.EventHandler(this.OpenProductPriceInvReport);
		this.allFactorReportMenuItem.Click += new System.EventHandler(this.OpenAllFactorReport);
		this.preSellFactorReportMenuItem.Click += new System.EventHandler(this.OpenPreSellFactorReport);
		this.allReturnFactorReportMenuItem.Click += new System.EventHandler(this.OpenAllReturnFactorReport);
		this.inBackWarehouseReportMenuItem.Click += new System.EventHandler(this.OpenInBackWarehouseReport);
		this.outBackWarehouseReportMenuItem.Click += new System.EventHandler(this.OpenOutBackWarehouseReport);
		this.transitReportMenuItem.Click += new System.EventHandler(this.OpenTransitReport);
		this.requestReportMenuItem.Click += new System.EventHandler(this.OpenRequestReport);
		this.serviceReportMenuItem.Click += new System.EventHandler(this.OpenServiceReport);
		this.incomeReportMenuItem.Click += new System.EventHandler(this.OpenIncomeReport);
		this.harvestFinanceReportMenuItem.Click += new System.EventHandler(this.OpenHarvestFinanceReport);
		this.fundFinanceReportMenuItem.Click += new System.EventHandler(this.OpenFundFinanceReport);
		this.wageFinanceReportMenuItem.Click += new System.EventHandler(this.reportFinancial_Click);
		this.financialReportMenuItem.Click += new System.EventHandler(this.OpenFinancialReport);
		this.dealingReportMenuItem.Click += new System.EventHandler(this.OpenDealingReport);
		this.profitFactorReportMenuItem.Click += new System.EventHandler(this.OpenProfitFactorReport);
		this.factorChartMenuItem.Click += new System.EventHandler(this.OpenFactorChart);
		this.financeChartMenuItem.Click += new System.EventHandler(this.OpenFinanceChart);
		this.daftarMhReportMenuItem.Click += new System.EventHandler(this.OpenDaftarMhReport);
		this.daftarTejariReportMenuItem.Click += new System.EventHandler(this.OpenDaftarTejariReport);
		this.taraznamehReportMenuItem.Click += new System.EventHandler(this.OpenTaraznamehReport);
		this.tarazTrialReportMenuItem.Click += new System.EventHandler(this.OpenTarazTrialReport);
		this.assetListMenuItem.Click += new System.EventHandler(this.OpenAssetList);
		this.assetEntryListMenuItem.Click += new System.EventHandler(this.OpenAssetEntryList);
		this.assetExitListMenuItem.Click += new System.EventHandler(this.OpenAssetExitList);
		this.assetAllocListMenuItem.Click += new System.EventHandler(this.OpenAssetAllocList);
		this.assetUnallocListMenuItem.Click += new System.EventHandler(this.OpenAssetUnallocList);
		this.assetReportMenuItem.Click += new System.EventHandler(this.OpenAssetReport);
		this.assetEntryReportMenuItem.Click += new System.EventHandler(this.OpenAssetEntryReport);
		this.assetExitReportMenuItem.Click += new System.EventHandler(this.OpenAssetExitReport);
		this.assetAllocReportMenuItem.Click += new System.EventHandler(this.OpenAssetAllocReport);
		this.assetUnallocReportMenuItem.Click += new System.EventHandler(this.OpenAssetUnallocReport);
		this.salaryListMenuItem.Click += new System.EventHandler(this.OpenSalaryList);
		this.salaryDetailListMenuItem.Click += new System.EventHandler(this.OpenSalaryDetailList);
		this.workListMenuItem.Click += new System.EventHandler(this.OpenWorkList);
		this.workDailyListMenuItem.Click += new System.EventHandler(this.OpenWorkDailyList);
		this.shiftListMenuItem.Click += new System.EventHandler(this.OpenShiftList);
		this.loanListMenuItem.Click += new System.EventHandler(this.OpenLoanList);
		this.loanPersonListMenuItem.Click += new System.EventHandler(this.OpenLoanPersonList);
		this.loanDetailListMenuItem.Click += new System.EventHandler(this.OpenLoanDetailList);
		this.loanPersonReportMenuItem.Click += new System.EventHandler(this.OpenLoanPersonReport);
		this.loanDetailReportMenuItem.Click += new System.EventHandler(this.OpenLoanDetailReport);
		this.feeListMenuItem.Click += new System.EventHandler(this.OpenFeeList);
		this.feeListAltMenuItem.Click += new System.EventHandler(this.OpenFeeListAlt);
		this.itemListMenuItem.Click += new System.EventHandler(this.OpenItemList);
		this.itemListAltMenuItem.Click += new System.EventHandler(this.OpenItemListAlt);
		this.incListMenuItem.Click += new System.EventHandler(this.OpenIncList);
		this.taxListMenuItem.Click += new System.EventHandler(this.OpenTaxList);
		this.insuranceListMenuItem.Click += new System.EventHandler(this.OpenInsuranceList);
		this.holidayListMenuItem.Click += new System.EventHandler(this.OpenHolidayList);
		this.sanavatListMenuItem.Click += new System.EventHandler(this.OpenSanavatList);
		this.salaryReportMenuItem.Click += new System.EventHandler(this.OpenSalaryReport);
		this.salaryTableReportMenuItem.Click += new System.EventHandler(this.OpenSalaryTableReport);
		this.workReportMenuItem.Click += new System.EventHandler(this.OpenWorkReport);
		this.workshopListMenuItem.Click += new System.EventHandler(this.OpenWorkshopList);
		this.bimehListMenuItem.Click += new System.EventHandler(this.bimehToolStripMenuItem_Click);
		this.bimehDetailListMenuItem.Click += new System.EventHandler(this.OpenBimehDetailList);
		this.bimehReportMenuItem.Click += new System.EventHandler(this.OpenBimehReport);
		this.masterListMenuItem.Click += new System.EventHandler(this.masterToolStripMenuItem_Click);
		this.taxationListMenuItem.Click += new System.EventHandler(this.OpenTaxationList);
		this.taxationDetailListMenuItem.Click += new System.EventHandler(this.OpenTaxationDetailList);
		this.taxationReportMenuItem.Click += new System.EventHandler(this.reportTaxation_Click);
		this.payerListMenuItem.Click += new System.EventHandler(this.OpenPayerList);
		this.paymentListMenuItem.Click += new System.EventHandler(this.OpenPaymentList);
		this.paymentReportMenuItem.Click += new System.EventHandler(this.OpenPaymentReport);
		this.mainSettings2MenuItem.Click += new System.EventHandler(this.OpenMainSettings2);
		this.secondarySettingsMenuItem.Click += new System.EventHandler(this.OpenSecondarySettings);
		this.printSettingsMenuItem.Click += new System.EventHandler(this.ShowPrintSettings);
		this.profileMenuItem.Click += new System.EventHandler(this.ShowProfile);
		this.mainToolsMenuItem.Click += new System.EventHandler(this.mainToolsToolStripMenuItem_Click);
		this.smsGroupSendMenuItem.Click += new System.EventHandler(this.ShowSmsGroupSend);
		this.RestrictedMenuItem4.Click += new System.EventHandler(this.OpenWebBackup);
		this.RestrictedMenuItem5.Click += new System.EventHandler(this.OpenNewYear);
		this.toggleToolbarMenuItem.Click += new System.EventHandler(this.ToggleToolbar);
		this.helpLinkMenuItem.Click += new System.EventHandler(this.OpenHelpLink);
		this.supportLinkMenuItem.Click += new System.EventHandler(this.OpenSupportLink);
		this.websiteMenuItem.Click += new System.EventHandler(this.OpenExternalTarget);
		this.databaseOptimiseMenuItem.Click += new System.EventHandler(this.RunDatabaseOptimise);
		this.backupReportMenuItem.Click += new System.EventHandler(this.OpenBackupReport);
		this.userLogReportMenuItem.Click += new System.EventHandler(this.OpenUserLogReport);
		this.gameToolsMenuItem.Click += new System.EventHandler(this.OpenGameTools);
		this.changePasswordMenuItem.Click += new System.EventHandler(this.ShowChangePassword);
		this.closeAllWindowsMenuItem.Click += new System.EventHandler(this.CloseAllChildren);
		this.restartMenuItem.Click += new System.EventHandler(this.RestartApplication);
		this.closeAllTabsMenuItem.Click += new System.EventHandler(this.CloseAllChildren);
		this.sellAddFastToolButton.Click += new System.EventHandler(this.OpenSellAddFast);
		this.salaryListToolButton.Click += new System.EventHandler(this.OpenSalaryList);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmExitOnClose);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCloseChildShortcut);
		this.Resize += new System.EventHandler(this.ArrangeMenuItems);
		this.clockStatusLabel.Click += new System.EventHandler(this.ToggleClockVisibility);
		this.TabStrip.TabAdded += this.OnTabAdded;
		this.TabStrip.TabRemoved += this.OnTabRemoved;
		this.menuStrip1.ResumeLayout(false);
		this.menuStrip1.PerformLayout();
		this.ToolbarStrip.ResumeLayout(false);
		this.ToolbarStrip.PerformLayout();
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		this.ClientContextMenu.ResumeLayout(false);
		this.tabContextMenu.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

}
