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
		this.MenuItem002 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem003 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem004 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem005 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem006 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem007 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem008 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem009 = new System.Windows.Forms.ToolStripMenuItem();
		this.productsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem011 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem012 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem013 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem014 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem015 = new System.Windows.Forms.ToolStripMenuItem();
		this.factorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem017 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem018 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem019 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem020 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem021 = new System.Windows.Forms.ToolStripMenuItem();
		this.factorSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem023 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem024 = new System.Windows.Forms.ToolStripMenuItem();
		this.storehouseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem026 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem027 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem028 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem029 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem030 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem031 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem032 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem033 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem034 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem035 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem036 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem037 = new System.Windows.Forms.ToolStripMenuItem();
		this.financialMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem039 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem040 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem041 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem042 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem043 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem044 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem045 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem046 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem047 = new System.Windows.Forms.ToolStripMenuItem();
		this.licenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.evidenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem049 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem050 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem051 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem052 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem053 = new System.Windows.Forms.ToolStripMenuItem();
		this.reportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem055 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem056 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem057 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem058 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem059 = new System.Windows.Forms.ToolStripMenuItem();
		this.reportSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem061 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem062 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem063 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem064 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem065 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem066 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem067 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem068 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem069 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem070 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem071 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem072 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem073 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem074 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem075 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem076 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem077 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem078 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem079 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem080 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem081 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem082 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem083 = new System.Windows.Forms.ToolStripMenuItem();
		this.emptyDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem084 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem085 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem086 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem087 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem088 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem089 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem090 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem091 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem092 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem093 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem094 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem095 = new System.Windows.Forms.ToolStripMenuItem();
		this.registersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem097 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem098 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem099 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem100 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem101 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem102 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem103 = new System.Windows.Forms.ToolStripMenuItem();
		this.assetsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem105 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem106 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem107 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem108 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem109 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem110 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem111 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem112 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem113 = new System.Windows.Forms.ToolStripMenuItem();
		this.RestrictedMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem114 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem115 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem116 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem117 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem118 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem119 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem120 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem121 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem122 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem123 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem124 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem125 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem126 = new System.Windows.Forms.ToolStripMenuItem();
		this.toggleToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.adminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem131 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem132 = new System.Windows.Forms.ToolStripMenuItem();
		this.salaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem134 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem135 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem136 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem137 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem138 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem139 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem140 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem141 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem142 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem143 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem144 = new System.Windows.Forms.ToolStripMenuItem();
		this.salarySeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem146 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem147 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem148 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem149 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem150 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem151 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem152 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem153 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem154 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem155 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem156 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem157 = new System.Windows.Forms.ToolStripMenuItem();
		this.insuranceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem159 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem160 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem161 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem162 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem163 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem164 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem165 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem166 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem167 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem168 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem169 = new System.Windows.Forms.ToolStripMenuItem();
		this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem171 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem172 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem173 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem174 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem176 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem177 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem178 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem179 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem180 = new System.Windows.Forms.ToolStripMenuItem();
		this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem182 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem183 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem184 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem185 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem186 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem187 = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem189 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem190 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem191 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem192 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem193 = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem194 = new System.Windows.Forms.ToolStripMenuItem();
		this.fileSeparatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItem196 = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolbarStrip = new System.Windows.Forms.ToolStrip();
		this.ToolButton001 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton002 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton003 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton004 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton005 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton006 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton007 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton008 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton009 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton010 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton011 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton012 = new System.Windows.Forms.ToolStripButton();
		this.ToolButton013 = new System.Windows.Forms.ToolStripButton();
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
		this.StatusLabel002 = new System.Windows.Forms.ToolStripStatusLabel();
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
			this.MenuItem002, this.MenuItem003, this.MenuItem004, this.MenuItem005, this.MenuItem006, this.MenuItem007,
			this.MenuItem008, this.MenuItem009,
		});
		this.MenuItem002.Name = "MenuItem002";
		this.MenuItem002.Text = StringTable.StringTable.GetString2(1916253098 ^ 1916127570);
		this.MenuItem002.Click += new System.EventHandler(this.OpenPersonList);
		this.MenuItem003.Name = "MenuItem003";
		this.MenuItem003.Text = StringTable.StringTable.GetString2(-1749757769 ^ -1749636177);
		this.MenuItem004.Name = "MenuItem004";
		this.MenuItem004.Text = StringTable.StringTable.GetString2(1844724841 ^ 1844854571);
		this.MenuItem004.Click += new System.EventHandler(this.OpenBankList);
		this.MenuItem005.Name = "MenuItem005";
		this.MenuItem005.Text = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601628895);
		this.MenuItem005.Click += new System.EventHandler(this.OpenCostTypeList);
		this.MenuItem006.Name = "MenuItem006";
		this.MenuItem006.Text = StringTable.StringTable.GetString2(783123034 ^ 783284710);
		this.MenuItem007.Name = "MenuItem007";
		this.MenuItem007.Text = StringTable.StringTable.GetString2(2104703635 ^ 2104574413);
		this.MenuItem007.Click += new System.EventHandler(this.OpenUnitList);
		this.MenuItem008.Name = "MenuItem008";
		this.MenuItem008.Text = StringTable.StringTable.GetString2(121189729 ^ 121327131);
		this.MenuItem008.Click += new System.EventHandler(this.OpenStoreList);
		this.MenuItem009.Name = "MenuItem009";
		// productsMenuItem
		this.productsMenuItem.Name = "MenuItem010";
		this.productsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem011, this.MenuItem012, this.MenuItem013, this.MenuItem014, this.MenuItem015, this.emptyDataMenuItem,
		});
		this.MenuItem011.Name = "MenuItem011";
		this.MenuItem011.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244);
		this.MenuItem011.Click += new System.EventHandler(this.OpenProductList);
		this.MenuItem012.Name = "MenuItem012";
		this.MenuItem012.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603866748);
		this.MenuItem012.Click += new System.EventHandler(this.OpenGroupList);
		this.MenuItem013.Name = "MenuItem013";
		this.MenuItem013.Text = StringTable.StringTable.GetString2(443561907 ^ 443698043);
		this.MenuItem013.Click += new System.EventHandler(this.OpenSubList);
		this.MenuItem014.Name = "MenuItem014";
		this.MenuItem014.Text = StringTable.StringTable.GetString2(-1749757769 ^ -1749635661);
		this.MenuItem015.Name = "MenuItem015";
		this.MenuItem015.Text = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61380427);
		this.emptyDataMenuItem.Name = "emptyDataMenuItem";
		// factorMenuItem
		this.factorMenuItem.Name = "MenuItem016";
		this.factorMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem017, this.MenuItem018, this.MenuItem019, this.MenuItem020, this.MenuItem021, this.factorSeparatorMenuItem,
			this.MenuItem023, this.MenuItem024,
		});
		this.MenuItem017.Name = "MenuItem017";
		this.MenuItem017.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1478397228);
		this.MenuItem017.Click += new System.EventHandler(this.OpenBuyFactorList);
		this.MenuItem018.Name = "MenuItem018";
		this.MenuItem018.Text = StringTable.StringTable.GetString2(960977845 ^ 960764065);
		this.MenuItem018.Click += new System.EventHandler(this.OpenSellFactorList);
		this.MenuItem019.Name = "MenuItem019";
		this.MenuItem019.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103673);
		this.MenuItem019.Click += new System.EventHandler(this.OpenPreSellFactorList);
		this.MenuItem020.Name = "MenuItem020";
		this.MenuItem020.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103591);
		this.MenuItem020.Click += new System.EventHandler(this.OpenBackFactorList);
		this.MenuItem021.Name = "MenuItem021";
		this.MenuItem021.Text = StringTable.StringTable.GetString2(341681863 ^ 341763459);
		this.factorSeparatorMenuItem.Name = "MenuItem022";
		this.factorSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.MenuItem023.Name = "MenuItem023";
		this.MenuItem024.Name = "MenuItem024";
		// storehouseMenuItem: Storehouse and Manufacturing
		this.storehouseMenuItem.Name = "MenuItem025";
		this.storehouseMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem026, this.MenuItem027, this.MenuItem028, this.MenuItem029, this.MenuItem030, this.MenuItem031,
			this.MenuItem032, this.MenuItem033, this.MenuItem034, this.MenuItem035, this.MenuItem036, this.MenuItem037,
		});
		this.MenuItem026.Name = "MenuItem026";
		this.MenuItem026.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362548724);
		this.MenuItem026.Click += new System.EventHandler(this.OpenStoreProductList);
		this.MenuItem027.Name = "MenuItem027";
		this.MenuItem027.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437586256);
		this.MenuItem027.Click += new System.EventHandler(this.OpenEnterWarehouseList);
		this.MenuItem028.Name = "MenuItem028";
		this.MenuItem028.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1843935428);
		this.MenuItem028.Click += new System.EventHandler(this.OpenExitWarehouseList);
		this.MenuItem029.Name = "MenuItem029";
		this.MenuItem029.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477882738);
		this.MenuItem030.Name = "MenuItem030";
		this.MenuItem030.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1844094654);
		this.MenuItem031.Name = "MenuItem031";
		this.MenuItem032.Name = "MenuItem032";
		this.MenuItem032.Text = StringTable.StringTable.GetString2(-566376396 ^ -566250044);
		this.MenuItem033.Name = "MenuItem033";
		this.MenuItem033.Text = StringTable.StringTable.GetString2(~1449846254 ^ -1449696211);
		this.MenuItem034.Name = "MenuItem034";
		this.MenuItem034.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355605312);
		this.MenuItem035.Name = "MenuItem035";
		this.MenuItem035.Text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16840536);
		this.MenuItem036.Name = "MenuItem036";
		this.MenuItem037.Name = "MenuItem037";
		// financialMenuItem
		this.financialMenuItem.Name = "MenuItem038";
		this.financialMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem039, this.MenuItem040, this.MenuItem041, this.MenuItem042, this.MenuItem043, this.MenuItem044,
			this.MenuItem045, this.MenuItem046, this.MenuItem047,
		});
		this.MenuItem039.Name = "MenuItem039";
		this.MenuItem039.Click += new System.EventHandler(this.OpenDebtorList);
		this.MenuItem040.Name = "MenuItem040";
		this.MenuItem040.Click += new System.EventHandler(this.OpenCreditorList);
		this.MenuItem041.Name = "MenuItem041";
		this.MenuItem041.Click += new System.EventHandler(this.OpenReceivedList);
		this.MenuItem042.Name = "MenuItem042";
		this.MenuItem042.Click += new System.EventHandler(this.OpenPayList);
		this.MenuItem043.Name = "MenuItem043";
		this.MenuItem043.Click += new System.EventHandler(this.OpenCostList);
		this.MenuItem044.Name = "MenuItem044";
		this.MenuItem045.Name = "MenuItem045";
		this.MenuItem046.Name = "MenuItem046";
		this.MenuItem047.Name = "MenuItem047";
		// evidenceMenuItem
		this.evidenceMenuItem.Name = "MenuItem048";
		this.evidenceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem049, this.MenuItem050, this.MenuItem051, this.MenuItem052, this.MenuItem053,
		});
		this.MenuItem049.Name = "MenuItem049";
		this.MenuItem049.Click += new System.EventHandler(this.OpenBuyCheckList);
		this.MenuItem050.Name = "MenuItem050";
		this.MenuItem050.Click += new System.EventHandler(this.OpenSellCheckList);
		this.MenuItem051.Name = "MenuItem051";
		this.MenuItem051.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355553016);
		this.MenuItem051.Click += new System.EventHandler(this.OpenTransferList);
		this.MenuItem052.Name = "MenuItem052";
		this.MenuItem053.Name = "MenuItem053";
		this.MenuItem053.Text = StringTable.StringTable.GetString2(1080837847 ^ 1081001523);
		// reportsMenuItem
		this.reportsMenuItem.Name = "MenuItem054";
		this.reportsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem055, this.MenuItem056, this.MenuItem057, this.MenuItem058, this.MenuItem059, this.reportSeparatorMenuItem,
			this.MenuItem061, this.MenuItem062, this.MenuItem063, this.MenuItem064, this.MenuItem065, this.MenuItem066,
			this.MenuItem067, this.MenuItem068, this.MenuItem069, this.MenuItem070, this.MenuItem072, this.MenuItem073,
			this.MenuItem074, this.MenuItem075, this.MenuItem076, this.MenuItem077, this.MenuItem078, this.MenuItem080,
			this.MenuItem081, this.MenuItem082, this.MenuItem083, this.MenuItem084, this.MenuItem085, this.MenuItem086,
			this.MenuItem087, this.MenuItem088, this.MenuItem089, this.MenuItem090, this.MenuItem091, this.MenuItem092,
			this.MenuItem093, this.MenuItem094, this.MenuItem095,
		});
		this.MenuItem055.Name = "MenuItem055";
		this.MenuItem055.Click += new System.EventHandler(this.OpenPersonReport);
		this.MenuItem056.Name = "MenuItem056";
		this.MenuItem056.Click += new System.EventHandler(this.OpenProductInventoryReport);
		this.MenuItem057.Name = "MenuItem057";
		this.MenuItem057.Click += new System.EventHandler(this.OpenKardexReport);
		this.MenuItem058.Name = "MenuItem058";
		this.MenuItem059.Name = "MenuItem059";
		this.reportSeparatorMenuItem.Name = "MenuItem060";
		this.reportSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.MenuItem061.Name = "MenuItem061";
		this.MenuItem061.Click += new System.EventHandler(this.OpenBuyFactorReport);
		this.MenuItem062.Name = "MenuItem062";
		this.MenuItem062.Click += new System.EventHandler(this.OpenSellFactorReport);
		this.MenuItem063.Name = "MenuItem063";
		this.MenuItem063.Click += new System.EventHandler(this.OpenBackFactorReport);
		this.MenuItem064.Name = "MenuItem064";
		this.MenuItem065.Name = "MenuItem065";
		this.MenuItem066.Name = "MenuItem066";
		this.MenuItem067.Name = "MenuItem067";
		this.MenuItem067.Click += new System.EventHandler(this.OpenEnterWarehouseReport);
		this.MenuItem068.Name = "MenuItem068";
		this.MenuItem068.Click += new System.EventHandler(this.OpenExitWarehouseReport);
		this.MenuItem069.Name = "MenuItem069";
		this.MenuItem070.Name = "MenuItem070";
		this.MenuItem072.Name = "MenuItem072";
		this.MenuItem073.Name = "MenuItem073";
		this.MenuItem074.Name = "MenuItem074";
		this.MenuItem075.Name = "MenuItem075";
		this.MenuItem075.Click += new System.EventHandler(this.OpenReceivedFinanceReport);
		this.MenuItem076.Name = "MenuItem076";
		this.MenuItem076.Click += new System.EventHandler(this.OpenPayFinanceReport);
		this.MenuItem077.Name = "MenuItem077";
		this.MenuItem077.Click += new System.EventHandler(this.OpenCostReport);
		this.MenuItem078.Name = "MenuItem078";
		this.MenuItem080.Name = "MenuItem080";
		this.MenuItem081.Name = "MenuItem081";
		this.MenuItem082.Name = "MenuItem082";
		this.MenuItem083.Name = "MenuItem083";
		this.MenuItem084.Name = "MenuItem084";
		this.MenuItem084.Click += new System.EventHandler(this.OpenBankReport);
		this.MenuItem085.Name = "MenuItem085";
		this.MenuItem085.Click += new System.EventHandler(this.OpenTransferReport);
		this.MenuItem086.Name = "MenuItem086";
		this.MenuItem086.Click += new System.EventHandler(this.OpenBuyCheckReport);
		this.MenuItem087.Name = "MenuItem087";
		this.MenuItem087.Click += new System.EventHandler(this.OpenSellCheckReport);
		this.MenuItem088.Name = "MenuItem088";
		this.MenuItem089.Name = "MenuItem089";
		this.MenuItem089.Click += new System.EventHandler(this.OpenCreditorDebtorReport);
		this.MenuItem090.Name = "MenuItem090";
		this.MenuItem090.Click += new System.EventHandler(this.OpenProfitReport);
		this.MenuItem091.Name = "MenuItem091";
		this.MenuItem092.Name = "MenuItem092";
		this.MenuItem092.Click += new System.EventHandler(this.OpenFullReport);
		this.MenuItem093.Name = "MenuItem093";
		this.MenuItem093.Click += new System.EventHandler(this.OpenFullExReport);
		this.MenuItem094.Name = "MenuItem094";
		this.MenuItem095.Name = "MenuItem095";
		// registersMenuItem: Dafater
		this.registersMenuItem.Name = "MenuItem096";
		this.registersMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem097, this.MenuItem098, this.MenuItem099, this.MenuItem100, this.MenuItem101, this.MenuItem102,
			this.MenuItem103,
		});
		this.MenuItem097.Name = "MenuItem097";
		this.MenuItem097.Click += new System.EventHandler(this.OpenMoeenRegisterReport);
		this.MenuItem098.Name = "MenuItem098";
		this.MenuItem098.Click += new System.EventHandler(this.OpenDiaryRegisterReport);
		this.MenuItem099.Name = "MenuItem099";
		this.MenuItem099.Click += new System.EventHandler(this.OpenGeneralRegisterReport);
		this.MenuItem100.Name = "MenuItem100";
		this.MenuItem101.Name = "MenuItem101";
		this.MenuItem102.Name = "MenuItem102";
		this.MenuItem103.Name = "MenuItem103";
		// assetsMenuItem
		this.assetsMenuItem.Name = "MenuItem104";
		this.assetsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem114, this.MenuItem119, this.MenuItem120, this.MenuItem121, this.MenuItem122, this.MenuItem123,
			this.MenuItem124, this.MenuItem125, this.MenuItem126, this.MenuItem132,
		});
		this.MenuItem114.Name = "MenuItem114";
		this.MenuItem114.Text = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174869960);
		this.MenuItem119.Name = "MenuItem119";
		this.MenuItem120.Name = "MenuItem120";
		this.MenuItem121.Name = "MenuItem121";
		this.MenuItem122.Name = "MenuItem122";
		this.MenuItem123.Name = "MenuItem123";
		this.MenuItem124.Name = "MenuItem124";
		this.MenuItem125.Name = "MenuItem125";
		this.MenuItem126.Name = "MenuItem126";
		this.MenuItem132.Name = "MenuItem132";
		// salaryMenuItem: Salary, Work and Loan
		this.salaryMenuItem.Name = "MenuItem133";
		this.salaryMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem135, this.MenuItem136, this.MenuItem137, this.MenuItem138, this.MenuItem139, this.MenuItem140,
			this.MenuItem141, this.MenuItem142, this.MenuItem143, this.MenuItem144, this.salarySeparatorMenuItem, this.MenuItem146,
			this.MenuItem147, this.MenuItem148, this.MenuItem149, this.MenuItem150, this.MenuItem151, this.MenuItem152,
			this.MenuItem153, this.MenuItem154, this.MenuItem155, this.MenuItem156, this.MenuItem157,
		});
		this.MenuItem135.Name = "MenuItem135";
		this.MenuItem135.Text = StringTable.StringTable.GetString2(206248768 ^ 206149948);
		this.MenuItem136.Name = "MenuItem136";
		this.MenuItem137.Name = "MenuItem137";
		this.MenuItem137.Text = StringTable.StringTable.GetString2(-702945589 ^ -702847759);
		this.MenuItem138.Name = "MenuItem138";
		this.MenuItem138.Text = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476975958);
		this.MenuItem139.Name = "MenuItem139";
		this.MenuItem139.Text = StringTable.StringTable.GetString2(1145022130 ^ 1144904404);
		this.MenuItem140.Name = "MenuItem140";
		this.MenuItem140.Text = StringTable.StringTable.GetString2(-58935414 ^ -59419128);
		this.MenuItem141.Name = "MenuItem141";
		this.MenuItem141.Text = StringTable.StringTable.GetString2(-566376396 ^ -566277666);
		this.MenuItem142.Name = "MenuItem142";
		this.MenuItem143.Name = "MenuItem143";
		this.MenuItem144.Name = "MenuItem144";
		this.salarySeparatorMenuItem.Name = "MenuItem145";
		this.salarySeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.MenuItem146.Name = "MenuItem146";
		this.MenuItem146.Text = StringTable.StringTable.GetString2(1573173967 ^ 1573898125);
		this.MenuItem147.Name = "MenuItem147";
		this.MenuItem147.Text = StringTable.StringTable.GetString2(-1500320458 ^ -1499885482);
		this.MenuItem148.Name = "MenuItem148";
		this.MenuItem148.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364437173);
		this.MenuItem149.Name = "MenuItem149";
		this.MenuItem149.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984321944);
		this.MenuItem150.Name = "MenuItem150";
		this.MenuItem150.Text = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469421925);
		this.MenuItem151.Name = "MenuItem151";
		this.MenuItem151.Text = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572227490);
		this.MenuItem152.Name = "MenuItem152";
		this.MenuItem152.Text = StringTable.StringTable.GetString2(-295551850 ^ -295651154);
		this.MenuItem153.Name = "MenuItem153";
		this.MenuItem153.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085620733);
		this.MenuItem154.Name = "MenuItem154";
		this.MenuItem155.Name = "MenuItem155";
		this.MenuItem156.Name = "MenuItem156";
		this.MenuItem157.Name = "MenuItem157";
		// insuranceMenuItem: Insurance, Taxation and Payment
		this.insuranceMenuItem.Name = "MenuItem158";
		this.insuranceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem159, this.MenuItem160, this.MenuItem161, this.MenuItem162, this.MenuItem163, this.MenuItem164,
			this.MenuItem165, this.MenuItem166, this.MenuItem167, this.MenuItem168, this.MenuItem169,
		});
		this.MenuItem159.Name = "MenuItem159";
		this.MenuItem160.Name = "MenuItem160";
		this.MenuItem161.Name = "MenuItem161";
		this.MenuItem162.Name = "MenuItem162";
		this.MenuItem163.Name = "MenuItem163";
		this.MenuItem164.Name = "MenuItem164";
		this.MenuItem165.Name = "MenuItem165";
		this.MenuItem166.Name = "MenuItem166";
		this.MenuItem167.Name = "MenuItem167";
		this.MenuItem168.Name = "MenuItem168";
		this.MenuItem169.Name = "MenuItem169";
		// settingsMenuItem
		this.settingsMenuItem.Name = "MenuItem170";
		this.settingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem079, this.MenuItem171, this.MenuItem172, this.MenuItem173, this.MenuItem174,
		});
		this.MenuItem079.Name = "MenuItem079";
		this.MenuItem079.Text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16925442);
		this.MenuItem079.Click += new System.EventHandler(this.OpenMainSettings);
		this.MenuItem171.Name = "MenuItem171";
		this.MenuItem171.Text = StringTable.StringTable.GetString2(783123034 ^ 783108114);
		this.MenuItem172.Name = "MenuItem172";
		this.MenuItem172.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684731054);
		this.MenuItem173.Name = "MenuItem173";
		this.MenuItem174.Name = "MenuItem174";
		this.MenuItem174.Text = StringTable.StringTable.GetString2(1473887095 ^ 1473431297);
		// toolsMenuItem
		this.toolsMenuItem.Name = "MenuItem175";
		this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem176, this.MenuItem177, this.MenuItem178, this.MenuItem179, this.MenuItem180,
		});
		this.MenuItem176.Name = "MenuItem176";
		this.MenuItem176.Text = StringTable.StringTable.GetString2(~388814184 ^ -388913271);
		this.MenuItem176.Click += new System.EventHandler(this.OpenTellList);
		this.MenuItem177.Name = "MenuItem177";
		this.MenuItem177.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363933325);
		this.MenuItem177.Click += new System.EventHandler(this.OpenAllBankList);
		this.MenuItem178.Name = "MenuItem178";
		this.MenuItem178.Text = StringTable.StringTable.GetString2(7287340 ^ 7192342);
		this.MenuItem178.Click += new System.EventHandler(this.OpenReminderList);
		this.MenuItem179.Name = "MenuItem179";
		this.MenuItem180.Name = "MenuItem180";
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
			this.MenuItem182, this.MenuItem183, this.MenuItem184, this.MenuItem185, this.MenuItem186, this.MenuItem187,
			this.helpSeparatorMenuItem, this.updateMenuItem, this.licenseMenuItem, this.MenuItem189, this.MenuItem190, this.MenuItem191,
		});
		this.MenuItem182.Name = "MenuItem182";
		this.MenuItem182.Text = StringTable.StringTable.GetString2(1485183426 ^ 1485660806);
		this.MenuItem182.Click += new System.EventHandler(this.ShowAboutDialog);
		this.MenuItem183.Name = "MenuItem183";
		this.MenuItem183.Text = StringTable.StringTable.GetString2(443561907 ^ 444288233);
		this.MenuItem183.Click += new System.EventHandler(this.ShowValdaLorDialog);
		this.MenuItem184.Name = "MenuItem184";
		this.MenuItem184.Text = StringTable.StringTable.GetString2(-1283141262 ^ -1282430314);
		this.MenuItem184.Click += new System.EventHandler(this.OpenHistory);
		this.MenuItem185.Name = "MenuItem185";
		this.MenuItem185.Text = StringTable.StringTable.GetString2(~388814184 ^ -388476567);
		this.MenuItem185.Click += new System.EventHandler(this.OpenCommentList);
		this.MenuItem186.Name = "MenuItem186";
		this.MenuItem186.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1363136974);
		this.MenuItem186.Click += new System.EventHandler(this.OpenPdfAbout);
		this.MenuItem187.Name = "MenuItem187";
		this.MenuItem187.Text = StringTable.StringTable.GetString2(783123034 ^ 782694890);
		this.MenuItem187.Click += new System.EventHandler(this.OpenPdfManual);
		this.helpSeparatorMenuItem.Name = "MenuItem188";
		this.helpSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.updateMenuItem.Name = "updateMenuItem";
		this.updateMenuItem.Click += new System.EventHandler(this.ShowUpdateDialog);
		this.licenseMenuItem.Name = "licenseMenuItem";
		this.licenseMenuItem.Click += new System.EventHandler(this.ShowActivationDialog);
		this.MenuItem189.Name = "MenuItem189";
		this.MenuItem190.Name = "MenuItem190";
		this.MenuItem191.Name = "MenuItem191";
		// adminMenuItem: administrator only
		this.adminMenuItem.Name = "MenuItem129";
		this.adminMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem071, this.RestrictedMenuItem1, this.MenuItem115, this.MenuItem116, this.MenuItem117, this.MenuItem118,
			this.MenuItem134,
		});
		this.MenuItem071.Name = "MenuItem071";
		this.MenuItem071.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684096462);
		this.MenuItem071.Click += new System.EventHandler(this.OpenUserList);
		this.RestrictedMenuItem1.Name = "RestrictedMenuItem1";
		this.RestrictedMenuItem1.Click += new System.EventHandler(this.ResetDatabase);
		this.MenuItem115.Name = "MenuItem115";
		this.MenuItem116.Name = "MenuItem116";
		this.MenuItem117.Name = "MenuItem117";
		this.MenuItem118.Name = "MenuItem118";
		this.MenuItem118.Text = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606412222);
		this.MenuItem118.Click += new System.EventHandler(this.ShowCheckingDialog);
		this.MenuItem134.Name = "MenuItem134";
		this.MenuItem134.Text = StringTable.StringTable.GetString2(1473887095 ^ 1473843137);
		// FileMenuItem: File
		this.FileMenuItem.Name = "FileMenuItem";
		this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem192, this.MenuItem193, this.MenuItem194, this.fileSeparatorMenuItem, this.MenuItem196,
		});
		this.MenuItem192.Name = "MenuItem192";
		this.MenuItem193.Name = "MenuItem193";
		this.MenuItem194.Name = "MenuItem194";
		this.fileSeparatorMenuItem.Name = "MenuItem195";
		this.fileSeparatorMenuItem.Text = "-"; // a separator, as ApplyUserAccessRules counts it
		this.MenuItem196.Name = "MenuItem196";
		this.MenuItem196.Click += new System.EventHandler(this.CloseWindow);
		// menuStrip1
		this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.frameworkMenuItem, this.productsMenuItem, this.factorMenuItem, this.storehouseMenuItem, this.financialMenuItem, this.evidenceMenuItem,
			this.reportsMenuItem, this.registersMenuItem, this.assetsMenuItem, this.salaryMenuItem, this.insuranceMenuItem, this.settingsMenuItem,
			this.toolsMenuItem, this.backupMenuItem, this.toggleToolbarMenuItem, this.HelpMenuItem, this.adminMenuItem, this.FileMenuItem,
		});
		// ClientContextMenu: the empty MDI area's menu (MainFormLoad attaches it). ApplyUserAccessRules reads
		// the Tag of each of its items and of each toolbar button; the access tags are hidden, so these are empty.
		this.ClientContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem105, this.MenuItem106, this.MenuItem107, this.MenuItem108, this.MenuItem109, this.MenuItem110,
			this.MenuItem111, this.MenuItem112, this.MenuItem113,
		});
		this.MenuItem105.Name = "MenuItem105";
		this.MenuItem105.Text = StringTable.StringTable.GetString2(1916253098 ^ 1916127570);
		this.MenuItem105.Tag = "";
		this.MenuItem105.Click += new System.EventHandler(this.OpenPersonList);
		this.MenuItem106.Name = "MenuItem106";
		this.MenuItem106.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244);
		this.MenuItem106.Tag = "";
		this.MenuItem106.Click += new System.EventHandler(this.OpenProductList);
		this.MenuItem107.Name = "MenuItem107";
		this.MenuItem107.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1478397228);
		this.MenuItem107.Tag = "";
		this.MenuItem107.Click += new System.EventHandler(this.OpenBuyFactorList);
		this.MenuItem108.Name = "MenuItem108";
		this.MenuItem108.Text = StringTable.StringTable.GetString2(960977845 ^ 960764065);
		this.MenuItem108.Tag = "";
		this.MenuItem108.Click += new System.EventHandler(this.OpenSellFactorList);
		this.MenuItem109.Name = "MenuItem109";
		this.MenuItem109.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362548724);
		this.MenuItem109.Tag = "";
		this.MenuItem109.Click += new System.EventHandler(this.OpenStoreProductList);
		this.MenuItem110.Name = "MenuItem110";
		this.MenuItem110.Tag = "";
		this.MenuItem110.Click += new System.EventHandler(this.OpenReceivedList);
		this.MenuItem111.Name = "MenuItem111";
		this.MenuItem111.Tag = "";
		this.MenuItem111.Click += new System.EventHandler(this.OpenPayList);
		this.MenuItem112.Name = "MenuItem112";
		this.MenuItem112.Text = StringTable.StringTable.GetString2(7287340 ^ 7192342);
		this.MenuItem112.Tag = "";
		this.MenuItem112.Click += new System.EventHandler(this.OpenReminderList);
		this.MenuItem113.Name = "MenuItem113";
		this.MenuItem113.Tag = "";
		this.MenuItem113.Click += new System.EventHandler(this.OpenFullReport);
		// tabContextMenu
		this.tabContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuItem131,
		});
		this.MenuItem131.Name = "MenuItem131";
		// toggleToolbarMenuItem shows or hides the toolbar; its arrow points up while the toolbar is shown
		this.toggleToolbarMenuItem.Image = TelnoVik.Properties.Resources.up_1_16;
		this.menuStrip1.Name = "menuStrip1";
		// ToolbarStrip: SetToolbarImageSize gives each button the image at its position.
		// ToolButton008, hidden with the restricted items in local-copy mode, is the backup button.
		this.ToolbarStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolButton001, this.ToolButton002, this.ToolButton003, this.ToolButton004, this.ToolButton005,
			this.ToolButton006, this.ToolButton007, this.ToolButton009, this.ToolButton010, this.ToolButton011,
			this.ToolButton012, this.ToolButton013, this.ToolButton008, this.upgradeToolButton,
		});
		this.ToolButton001.Name = "ToolButton001";
		this.ToolButton001.Text = StringTable.StringTable.GetString2(1916253098 ^ 1916127570);
		this.ToolButton001.Tag = "";
		this.ToolButton001.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton001.Click += new System.EventHandler(this.OpenPersonList);
		this.ToolButton002.Name = "ToolButton002";
		this.ToolButton002.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244);
		this.ToolButton002.Tag = "";
		this.ToolButton002.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton002.Click += new System.EventHandler(this.OpenProductList);
		this.ToolButton003.Name = "ToolButton003";
		this.ToolButton003.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362548724);
		this.ToolButton003.Tag = "";
		this.ToolButton003.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton003.Click += new System.EventHandler(this.OpenStoreProductList);
		this.ToolButton004.Name = "ToolButton004";
		this.ToolButton004.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1478397228);
		this.ToolButton004.Tag = "";
		this.ToolButton004.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton004.Click += new System.EventHandler(this.OpenBuyFactorList);
		this.ToolButton005.Name = "ToolButton005";
		this.ToolButton005.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103673);
		this.ToolButton005.Tag = "";
		this.ToolButton005.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton005.Click += new System.EventHandler(this.OpenPreSellFactorList);
		this.ToolButton006.Name = "ToolButton006";
		this.ToolButton006.Text = StringTable.StringTable.GetString2(960977845 ^ 960764065);
		this.ToolButton006.Tag = "";
		this.ToolButton006.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton006.Click += new System.EventHandler(this.OpenSellFactorList);
		this.ToolButton007.Name = "ToolButton007";
		this.ToolButton007.Tag = "";
		this.ToolButton007.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton009.Name = "ToolButton009";
		this.ToolButton009.Text = StringTable.StringTable.GetString2(7287340 ^ 7192342);
		this.ToolButton009.Tag = "";
		this.ToolButton009.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton009.Click += new System.EventHandler(this.OpenReminderList);
		this.ToolButton010.Name = "ToolButton010";
		this.ToolButton010.Text = StringTable.StringTable.GetString2(206248768 ^ 206149948);
		this.ToolButton010.Tag = "";
		this.ToolButton010.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton011.Name = "ToolButton011";
		this.ToolButton011.Tag = "";
		this.ToolButton011.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton011.Click += new System.EventHandler(this.OpenBuyFactorReport);
		this.ToolButton012.Name = "ToolButton012";
		this.ToolButton012.Tag = "";
		this.ToolButton012.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton012.Click += new System.EventHandler(this.OpenSellFactorReport);
		this.ToolButton013.Name = "ToolButton013";
		this.ToolButton013.Tag = "";
		this.ToolButton013.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton013.Click += new System.EventHandler(this.OpenFullReport);
		this.ToolButton008.Name = "ToolButton008";
		this.ToolButton008.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210048056);
		this.ToolButton008.Tag = "";
		this.ToolButton008.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.ToolButton008.Click += new System.EventHandler(this.ShowBackupDialog);
		this.upgradeToolButton.Name = "upgradeToolButton";
		this.upgradeToolButton.Tag = "";
		this.upgradeToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.upgradeToolButton.Click += new System.EventHandler(this.ShowActivationDialog);
		this.ToolbarStrip.Name = "ToolbarStrip";
		// statusStrip
		this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.dateStatusLabel, this.StatusLabel001, this.userStatusLabel, this.recordStatusLabel, this.expiryStatusLabel,
		this.restrictedStatusLabel, this.nameStatusLabelHolder, this.nameStatusLabel, this.StatusLabel002,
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
		// StatusLabel002 shows or hides the clock; its arrow points down while the clock is shown
		this.StatusLabel002.Name = "StatusLabel002";
		this.StatusLabel002.Image = TelnoVik.Properties.Resources.down_1_16;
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
		this.MenuItem003.Click += new System.EventHandler(this.OpenPersonGroupList);
		this.MenuItem006.Click += new System.EventHandler(this.OpenIncomeTypeList);
		this.MenuItem009.Click += new System.EventHandler(this.OpenCheckbookList);
		this.MenuItem014.Click += new System.EventHandler(this.OpenServiceList);
		this.MenuItem015.Click += new System.EventHandler(this.OpenPosList);
		this.emptyDataMenuItem.Click += new System.EventHandler(this.OpenPosPriceDialog);
		this.MenuItem021.Click += new System.EventHandler(this.OpenReturnFactorList);
		this.MenuItem023.Click += new System.EventHandler(this.OpenSellAddFast);
		this.MenuItem024.Click += new System.EventHandler(this.OpenSellAddQuick);
		this.MenuItem029.Click += new System.EventHandler(this.OpenInBackWarehouseList);
		this.MenuItem030.Click += new System.EventHandler(this.OpenOutBackWarehouseList);
		this.MenuItem031.Click += new System.EventHandler(this.OpenExitAddFast);
		this.MenuItem032.Click += new System.EventHandler(this.OpenTransitList);
		this.MenuItem033.Click += new System.EventHandler(this.OpenRequestList);
		this.MenuItem034.Click += new System.EventHandler(this.OpenFormulaList);
		this.MenuItem035.Click += new System.EventHandler(this.OpenManufactureList);
		this.MenuItem036.Click += new System.EventHandler(this.OpenManufactureReport);
		this.MenuItem037.Click += new System.EventHandler(this.OpenProfitManuProductReport);
		this.MenuItem044.Click += new System.EventHandler(this.OpenIncomeFinancialList);
		this.MenuItem045.Click += new System.EventHandler(this.OpenHarvestFinancialList);
		this.MenuItem046.Click += new System.EventHandler(this.OpenFundFinancialList);
		this.MenuItem047.Click += new System.EventHandler(this.OpenFinancialList);
		this.MenuItem052.Click += new System.EventHandler(this.OpenDealingList);
		this.MenuItem053.Click += new System.EventHandler(this.ShowCheckPrint);
		this.MenuItem058.Click += new System.EventHandler(this.OpenProductStoreReport);
		this.MenuItem059.Click += new System.EventHandler(this.OpenProductPriceInvReport);
		this.MenuItem064.Click += new System.EventHandler(this.OpenAllFactorReport);
		this.MenuItem065.Click += new System.EventHandler(this.OpenPreSellFactorReport);
		this.MenuItem066.Click += new System.EventHandler(this.OpenAllReturnFactorReport);
		this.MenuItem069.Click += new System.EventHandler(this.OpenInBackWarehouseReport);
		this.MenuItem070.Click += new System.EventHandler(this.OpenOutBackWarehouseReport);
		this.MenuItem072.Click += new System.EventHandler(this.OpenTransitReport);
		this.MenuItem073.Click += new System.EventHandler(this.OpenRequestReport);
		this.MenuItem074.Click += new System.EventHandler(this.OpenServiceReport);
		this.MenuItem078.Click += new System.EventHandler(this.OpenIncomeReport);
		this.MenuItem080.Click += new System.EventHandler(this.OpenHarvestFinanceReport);
		this.MenuItem081.Click += new System.EventHandler(this.OpenFundFinanceReport);
		this.MenuItem082.Click += new System.EventHandler(this.reportFinancial_Click);
		this.MenuItem083.Click += new System.EventHandler(this.OpenFinancialReport);
		this.MenuItem088.Click += new System.EventHandler(this.OpenDealingReport);
		this.MenuItem091.Click += new System.EventHandler(this.OpenProfitFactorReport);
		this.MenuItem094.Click += new System.EventHandler(this.OpenFactorChart);
		this.MenuItem095.Click += new System.EventHandler(this.OpenFinanceChart);
		this.MenuItem100.Click += new System.EventHandler(this.OpenDaftarMhReport);
		this.MenuItem101.Click += new System.EventHandler(this.OpenDaftarTejariReport);
		this.MenuItem102.Click += new System.EventHandler(this.OpenTaraznamehReport);
		this.MenuItem103.Click += new System.EventHandler(this.OpenTarazTrialReport);
		this.MenuItem114.Click += new System.EventHandler(this.OpenAssetList);
		this.MenuItem119.Click += new System.EventHandler(this.OpenAssetEntryList);
		this.MenuItem120.Click += new System.EventHandler(this.OpenAssetExitList);
		this.MenuItem121.Click += new System.EventHandler(this.OpenAssetAllocList);
		this.MenuItem122.Click += new System.EventHandler(this.OpenAssetUnallocList);
		this.MenuItem123.Click += new System.EventHandler(this.OpenAssetReport);
		this.MenuItem124.Click += new System.EventHandler(this.OpenAssetEntryReport);
		this.MenuItem125.Click += new System.EventHandler(this.OpenAssetExitReport);
		this.MenuItem126.Click += new System.EventHandler(this.OpenAssetAllocReport);
		this.MenuItem132.Click += new System.EventHandler(this.OpenAssetUnallocReport);
		this.MenuItem135.Click += new System.EventHandler(this.OpenSalaryList);
		this.MenuItem136.Click += new System.EventHandler(this.OpenSalaryDetailList);
		this.MenuItem137.Click += new System.EventHandler(this.OpenWorkList);
		this.MenuItem138.Click += new System.EventHandler(this.OpenWorkDailyList);
		this.MenuItem139.Click += new System.EventHandler(this.OpenShiftList);
		this.MenuItem140.Click += new System.EventHandler(this.OpenLoanList);
		this.MenuItem141.Click += new System.EventHandler(this.OpenLoanPersonList);
		this.MenuItem142.Click += new System.EventHandler(this.OpenLoanDetailList);
		this.MenuItem143.Click += new System.EventHandler(this.OpenLoanPersonReport);
		this.MenuItem144.Click += new System.EventHandler(this.OpenLoanDetailReport);
		this.MenuItem146.Click += new System.EventHandler(this.OpenFeeList);
		this.MenuItem147.Click += new System.EventHandler(this.OpenFeeListAlt);
		this.MenuItem148.Click += new System.EventHandler(this.OpenItemList);
		this.MenuItem149.Click += new System.EventHandler(this.OpenItemListAlt);
		this.MenuItem150.Click += new System.EventHandler(this.OpenIncList);
		this.MenuItem151.Click += new System.EventHandler(this.OpenTaxList);
		this.MenuItem152.Click += new System.EventHandler(this.OpenInsuranceList);
		this.MenuItem153.Click += new System.EventHandler(this.OpenHolidayList);
		this.MenuItem154.Click += new System.EventHandler(this.OpenSanavatList);
		this.MenuItem155.Click += new System.EventHandler(this.OpenSalaryReport);
		this.MenuItem156.Click += new System.EventHandler(this.OpenSalaryTableReport);
		this.MenuItem157.Click += new System.EventHandler(this.OpenWorkReport);
		this.MenuItem159.Click += new System.EventHandler(this.OpenWorkshopList);
		this.MenuItem160.Click += new System.EventHandler(this.bimehToolStripMenuItem_Click);
		this.MenuItem161.Click += new System.EventHandler(this.OpenBimehDetailList);
		this.MenuItem162.Click += new System.EventHandler(this.OpenBimehReport);
		this.MenuItem163.Click += new System.EventHandler(this.masterToolStripMenuItem_Click);
		this.MenuItem164.Click += new System.EventHandler(this.OpenTaxationList);
		this.MenuItem165.Click += new System.EventHandler(this.OpenTaxationDetailList);
		this.MenuItem166.Click += new System.EventHandler(this.reportTaxation_Click);
		this.MenuItem167.Click += new System.EventHandler(this.OpenPayerList);
		this.MenuItem168.Click += new System.EventHandler(this.OpenPaymentList);
		this.MenuItem169.Click += new System.EventHandler(this.OpenPaymentReport);
		this.MenuItem171.Click += new System.EventHandler(this.OpenMainSettings2);
		this.MenuItem172.Click += new System.EventHandler(this.OpenSecondarySettings);
		this.MenuItem173.Click += new System.EventHandler(this.ShowPrintSettings);
		this.MenuItem174.Click += new System.EventHandler(this.ShowProfile);
		this.MenuItem179.Click += new System.EventHandler(this.mainToolsToolStripMenuItem_Click);
		this.MenuItem180.Click += new System.EventHandler(this.ShowSmsGroupSend);
		this.RestrictedMenuItem4.Click += new System.EventHandler(this.OpenWebBackup);
		this.RestrictedMenuItem5.Click += new System.EventHandler(this.OpenNewYear);
		this.toggleToolbarMenuItem.Click += new System.EventHandler(this.ToggleToolbar);
		this.MenuItem189.Click += new System.EventHandler(this.OpenHelpLink);
		this.MenuItem190.Click += new System.EventHandler(this.OpenSupportLink);
		this.MenuItem191.Click += new System.EventHandler(this.OpenExternalTarget);
		this.MenuItem115.Click += new System.EventHandler(this.RunDatabaseOptimise);
		this.MenuItem116.Click += new System.EventHandler(this.OpenBackupReport);
		this.MenuItem117.Click += new System.EventHandler(this.OpenUserLogReport);
		this.MenuItem134.Click += new System.EventHandler(this.OpenGameTools);
		this.MenuItem192.Click += new System.EventHandler(this.ShowChangePassword);
		this.MenuItem193.Click += new System.EventHandler(this.CloseAllChildren);
		this.MenuItem194.Click += new System.EventHandler(this.RestartApplication);
		this.MenuItem131.Click += new System.EventHandler(this.CloseAllChildren);
		this.ToolButton007.Click += new System.EventHandler(this.OpenSellAddFast);
		this.ToolButton010.Click += new System.EventHandler(this.OpenSalaryList);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmExitOnClose);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCloseChildShortcut);
		this.Resize += new System.EventHandler(this.ArrangeMenuItems);
		this.StatusLabel002.Click += new System.EventHandler(this.ToggleClockVisibility);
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
