/*
 * Main MDI window: it hosts child windows, applies license, access, font and local-copy
 * restrictions to its menus, toolbar and status bar, and runs a startup sequence against the
 * shared database. MainFormLoad drives that sequence in a fixed order: it opens
 * DatabaseHelper.MainConnection, runs every query that needs it (reminders, backup status,
 * PcPosSetting), then closes the connection before showing reminder or backup windows. Public
 * refresh methods (RefreshUserLabel, RefreshNameLabel, ChangeDate, SetSoftwareFont) can be called
 * again later to update the status bar or fonts without reloading. ActivateExistingChild lets
 * callers reuse an already open child window instead of opening a second copy.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using PersianDateUtils;

namespace TelnoVik;

public partial class MainForm : ValdaLor.Forms.LocalForm
{
	/// <summary>
	/// Client area that holds the MDI children; MainFormLoad attaches ClientContextMenu to it so
	/// right-clicking the empty background shows shortcuts.
	/// </summary>
	private System.Windows.Forms.MdiClient MdiClientArea;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolStripMenuItem frameworkMenuItem;
	private System.Windows.Forms.ToolStripMenuItem personListMenuItem;
	/// <summary>
	/// RestrictedMenuItem1 to RestrictedMenuItem6 and backupToolButton are hidden and disabled
	/// together in MainFormLoad when DatabaseHelper.UseLocalCopy is true.
	/// </summary>
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem1;
	private System.Windows.Forms.ToolStripMenuItem personGroupListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem bankListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem costTypeListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem incomeTypeListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem unitListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem storeListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem2;
	private System.Windows.Forms.ToolStripMenuItem checkbookListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem productsMenuItem;
	private System.Windows.Forms.ToolStrip ToolbarStrip;
	private System.Windows.Forms.ToolStripButton personListToolButton;
	private System.Windows.Forms.ToolStripButton productListToolButton;
	private System.Windows.Forms.ToolStripMenuItem productListMenuItem;
	private System.Windows.Forms.ToolStripButton storeProductListToolButton;
	private System.Windows.Forms.StatusStrip statusStrip;
	/// <summary>
	/// MainFormLoad appends the Persian date to whatever text this label already holds, while
	/// ChangeDate overwrites the whole text.
	/// </summary>
	private System.Windows.Forms.ToolStripStatusLabel dateStatusLabel;
	private System.Windows.Forms.ToolStripStatusLabel StatusLabel001;
	private System.Windows.Forms.ToolStripStatusLabel userStatusLabel;
	private System.Windows.Forms.ToolStripMenuItem groupListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem subListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem serviceListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem posListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem factorMenuItem;
	private System.Windows.Forms.ToolStripButton buyFactorListToolButton;
	private System.Windows.Forms.ToolStripMenuItem buyFactorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellFactorListMenuItem;
	private System.Windows.Forms.ToolStripButton preSellFactorListToolButton;
	private System.Windows.Forms.ToolStripButton sellFactorListToolButton;
	private System.Windows.Forms.ToolStripButton sellAddFastToolButton;
	private System.Windows.Forms.ToolStripMenuItem preSellFactorListMenuItem;
	private System.Windows.Forms.ToolStripButton backupToolButton;
	private ValdaLor.MdiTabStrip.MdiTabStrip TabStrip;
	private System.Windows.Forms.ToolStripMenuItem backFactorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem returnFactorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem factorSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellAddFastMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellAddQuickMenuItem;
	private System.Windows.Forms.ToolStripMenuItem storehouseMenuItem;
	private System.Windows.Forms.ToolStripMenuItem storeProductListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem enterWarehouseListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitWarehouseListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem inBackWarehouseListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem outBackWarehouseListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitAddFastMenuItem;
	private System.Windows.Forms.ToolStripMenuItem transitListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem requestListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem formulaListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem manufactureListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem manufactureReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem profitManuProductReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem financialMenuItem;
	private System.Windows.Forms.ToolStripMenuItem debtorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem creditorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem receivedListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem payListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem costListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem incomeFinancialListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem harvestFinancialListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem fundFinancialListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem financialListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem licenseMenuItem;
	/// <summary>
	/// Shows days left on a non-permanent license; MainFormLoad hides it for permanent licenses and
	/// only sets its text when fewer than 32 days remain.
	/// </summary>
	private System.Windows.Forms.ToolStripStatusLabel expiryStatusLabel;
	private System.Windows.Forms.NotifyIcon trayIcon;
	private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
	private System.Windows.Forms.ToolStripMenuItem evidenceMenuItem;
	private System.Windows.Forms.ToolStripMenuItem buyCheckListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellCheckListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem transferListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem dealingListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem checkPrintMenuItem;
	private System.Windows.Forms.ToolStripMenuItem reportsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem personReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem productInventoryReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem kardexReportMenuItem;
	private System.Windows.Forms.ToolStripButton reminderListToolButton;
	private System.Windows.Forms.ToolStripMenuItem productStoreReportMenuItem;
	/// <summary>
	/// Public, unlike the other controls, so code outside the form can reach the main menu.
	/// </summary>
	public System.Windows.Forms.MenuStrip menuStrip1;
	private System.Windows.Forms.ToolStripMenuItem productPriceInvReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem reportSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem buyFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem backFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem allFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem preSellFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem allReturnFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem enterWarehouseReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitWarehouseReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem inBackWarehouseReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem outBackWarehouseReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem userListMenuItem;
	private System.Windows.Forms.ToolStripButton salaryListToolButton;
	private System.Windows.Forms.ToolStripMenuItem transitReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem requestReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem serviceReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem receivedFinanceReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem payFinanceReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem costReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem incomeReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem mainSettingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem3;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem4;
	private System.Windows.Forms.ToolStripButton upgradeToolButton;
	private System.Windows.Forms.ToolStripMenuItem harvestFinanceReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem fundFinanceReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem wageFinanceReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem financialReportMenuItem;
	/// <summary>
	/// Hidden and disabled by HideEmptyDataMenu when the PcPosSetting table has no rows.
	/// </summary>
	private System.Windows.Forms.ToolStripMenuItem emptyDataMenuItem;
	private System.Windows.Forms.ToolStripMenuItem bankReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem transferReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem buyCheckReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellCheckReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem dealingReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem5;
	private System.Windows.Forms.ToolStripMenuItem creditorDebtorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem profitReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem profitFactorReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem fullReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem fullExReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem factorChartMenuItem;
	private System.Windows.Forms.ToolStripMenuItem financeChartMenuItem;
	private System.Windows.Forms.ToolStripMenuItem registersMenuItem;
	private System.Windows.Forms.ToolStripMenuItem moeenRegisterReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem diaryRegisterReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem generalRegisterReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem daftarMhReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem daftarTejariReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem taraznamehReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem tarazTrialReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetsMenuItem;
	private System.Windows.Forms.ToolStripButton buyFactorReportToolButton;
	/// <summary>
	/// Receives the NoteText of the first matching dated note found at startup.
	/// </summary>
	private System.Windows.Forms.ToolStripStatusLabel recordStatusLabel;
	private System.Windows.Forms.ContextMenuStrip ClientContextMenu;
	private System.Windows.Forms.ToolStripMenuItem contextPersonListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextProductListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextBuyFactorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextSellFactorListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextStoreProductListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextReceivedListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextPayListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextReminderListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem contextFullReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem6;
	private System.Windows.Forms.ToolStripMenuItem assetListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem databaseOptimiseMenuItem;
	private System.Windows.Forms.ToolStripMenuItem backupReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem userLogReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem checkingMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetEntryListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetExitListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetAllocListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetUnallocListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetEntryReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetExitReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetAllocReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem toggleToolbarMenuItem;
	private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
	private System.Windows.Forms.ToolStripMenuItem adminMenuItem;
	private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
	private System.Windows.Forms.ContextMenuStrip tabContextMenu;
	private System.Windows.Forms.ToolStripMenuItem closeAllTabsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem assetUnallocReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem salaryMenuItem;
	private System.Windows.Forms.ToolStripMenuItem gameToolsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem salaryListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem salaryDetailListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem workListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem workDailyListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem shiftListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loanListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loanPersonListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loanDetailListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loanPersonReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loanDetailReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem salarySeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem feeListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem feeListAltMenuItem;
	private System.Windows.Forms.ToolStripMenuItem itemListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem itemListAltMenuItem;
	private System.Windows.Forms.ToolStripMenuItem incListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem taxListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem insuranceListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem holidayListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sanavatListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem salaryReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem salaryTableReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem workReportMenuItem;
	private System.Windows.Forms.ToolStripButton sellFactorReportToolButton;
	private System.Windows.Forms.ToolStripButton fullReportToolButton;
	private System.Windows.Forms.ToolStripMenuItem insuranceMenuItem;
	private System.Windows.Forms.ToolStripMenuItem workshopListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem bimehListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem bimehDetailListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem bimehReportMenuItem;
	/// <summary>
	/// Made visible only in local-copy mode to signal the restricted state.
	/// </summary>
	private System.Windows.Forms.ToolStripStatusLabel restrictedStatusLabel;
	private System.Windows.Forms.ToolStripMenuItem masterListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem taxationListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem taxationDetailListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem taxationReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem payerListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem paymentListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem paymentReportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem mainSettings2MenuItem;
	private System.Windows.Forms.ToolStripMenuItem secondarySettingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem printSettingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem profileMenuItem;
	private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem tellListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem allBankListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem reminderListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem mainToolsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem smsGroupSendMenuItem;
	private System.Windows.Forms.ToolStripStatusLabel clockStatusLabel;
	private ValdaLor.AnalogClock.Clock analogClock;
	private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
	private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
	private System.Windows.Forms.ToolStripMenuItem valdaLorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem historyMenuItem;
	private System.Windows.Forms.ToolStripMenuItem commentListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem pdfAboutMenuItem;
	private System.Windows.Forms.ToolStripMenuItem pdfManualMenuItem;
	private System.Windows.Forms.ToolStripMenuItem helpSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem helpLinkMenuItem;
	private System.Windows.Forms.ToolStripMenuItem supportLinkMenuItem;
	private System.Windows.Forms.ToolStripMenuItem websiteMenuItem;
	private System.Windows.Forms.ToolStripMenuItem changePasswordMenuItem;
	private System.Windows.Forms.ToolStripMenuItem closeAllWindowsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem restartMenuItem;
	private System.Windows.Forms.ToolStripMenuItem fileSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem closeWindowMenuItem;
	/// <summary>
	/// Holder and label are toggled as a pair by RefreshNameLabel; the holder's visibility decides
	/// whether the name appears at all.
	/// </summary>
	private System.Windows.Forms.ToolStripStatusLabel nameStatusLabelHolder;
	private System.Windows.Forms.ToolStripStatusLabel nameStatusLabel;

	/// <summary>
	/// Only builds the controls; everything that touches the database, license or user runs later
	/// in MainFormLoad.
	/// </summary>
	public MainForm()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Looks for an open MDI child whose Name or Text equals the given string and brings it to the
	/// front. The return value is inverted from what the name suggests: false means a match was
	/// found and activated, true means none exists and the caller should create the window. Only
	/// the first match is activated, and a null name matches only a child with null Name or Text.
	/// </summary>
	internal bool ActivateExistingChild(string name)
	{
		foreach (Form form in base.MdiChildren)
		{
			if (name == form.Name || name == form.Text)
			{
				form.Activate();
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Builds the label from the current user's first and last names; Trim removes the joining
	/// space when one of them is empty, so "Ali" plus "" yields "Ali" rather than "Ali ".
	/// </summary>
	public void RefreshUserLabel()
	{
		this.userStatusLabel.Text = "کاربر: " + (ValdaLor.Classes.User.CurrentUser.FirstName + " " + ValdaLor.Classes.User.CurrentUser.LastName).Trim();
	}

	/// <summary>
	/// The name is shown only when ShowNameInDown is exactly 2 and NameText is not empty; any other
	/// setting hides the holder and clears the text, so calling this after a settings change
	/// updates the bar in both directions.
	/// </summary>
	public void RefreshNameLabel()
	{
		if (ValdaLor.Code.Utils.DisplayData.ShowNameInDown == 2 && ValdaLor.Code.Utils.DisplayData.NameText != "")
		{
			this.nameStatusLabelHolder.Visible = true;
			this.nameStatusLabel.Text = ValdaLor.Code.Utils.DisplayData.NameText;
			return;
		}
		this.nameStatusLabelHolder.Visible = false;
		this.nameStatusLabel.Text = "";
	}

	/// <summary>
	/// Startup sequence. Display setup runs first, then license and local-copy restrictions, then
	/// everything that needs the open database connection; windows that would use the connection
	/// themselves are shown only after it is closed.
	/// </summary>
	private void MainFormLoad(object sender, EventArgs e)
	{
		// The clock gets the local time zone's offset at load time, so a daylight saving change
		// while the app runs is not picked up.
		this.analogClock.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
		// Routes unhandled UI-thread and app-domain exceptions to the shared handler, which then
		// exits the application; exceptions thrown before this point are not covered.
		this.RegisterExceptionHandlers();
		this.SetSoftwareFont();
		this.SetToolbarImageSize();
		this.SetBackground();
		this.MdiClientArea.ContextMenuStrip = this.ClientContextMenu;
		ToolStripItem toolStripItem = this.dateStatusLabel;
		toolStripItem.Text += PersianDateHelper.FormatPersianDateWithMonthName(DateTime.Today) + " - " + PersianDateHelper.GetDayOfWeekName(DateTime.Today);
		this.RefreshUserLabel();
		this.RefreshNameLabel();
		// Days left is the whole-day part of expiry minus now, truncated toward zero: an expiry 10
		// days and 20 hours away gives 10, and one already 2 days past gives -2.
		TimeSpan dateExprieTimeSpan = new TimeSpan(Launcher.Bootstrapper.License.ExpiryDate.Ticks);
		int days = dateExprieTimeSpan.Subtract(new TimeSpan(DateTime.Now.Ticks)).Days;
		// A permanent license hides the license menu, upgrade button and expiry label regardless
		// of the computed days.
		if (Launcher.Bootstrapper.License.IsPermanent)
		{
			this.licenseMenuItem.Visible = false;
			this.upgradeToolButton.Visible = false;
			this.expiryStatusLabel.Visible = false;
		}
		else if (days < 32)
		{
			this.expiryStatusLabel.Text = "تاریخ انقضای استفاده از نرم افزار: " + days.ToString() + " روز دیگر ";
		}
		// Local-copy mode shows the restricted label and hides and disables the restricted menu
		// items, backup button and related entries, each set to the same false value.
		if (DatabaseHelper.UseLocalCopy)
		{
			this.restrictedStatusLabel.Visible = true;
			ToolStripItem toolStripItem2 = this.RestrictedMenuItem1;
			Boolean flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
			toolStripItem2 = this.RestrictedMenuItem2;
			flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
			toolStripItem2 = this.backupToolButton;
			flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
			toolStripItem2 = this.RestrictedMenuItem6;
			flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
			toolStripItem2 = this.RestrictedMenuItem3;
			flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
			toolStripItem2 = this.RestrictedMenuItem4;
			flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
			toolStripItem2 = this.RestrictedMenuItem5;
			flag = false;
			toolStripItem2.Visible = flag;
			toolStripItem2.Enabled = flag;
		}
		// The connection must be open from here until the Close below; ApplyUserAccessRules, the
		// reminder queries, GetBackupStatus and HideEmptyDataMenu all run inside this window.
		ValdaLor.Code.Utils.OpenConnection();
		this.ApplyUserAccessRules();
		// Evaluated now but acted on only at the end of Load, after the connection has been
		// closed.
		Boolean needSendVersion = ValdaLor.Classes.Internet.NeedSendVersion();
		// When a newer app version is logged, the version history window opens as a child of this
		// form.
		if (DatabaseHelper.LogNewerAppVersion())
		{
			new TelnoVik.About.HistoryForm
			{
				MdiParent = this
			}.Show();
		}
		// Set when at least one visible, non-note, not-done reminder exists; the reminder window
		// itself opens only after the connection is closed.
		Boolean flag2 = false;
		OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM ReminderItem WHERE Hidden=0 AND Note=0 AND Done=0 ORDER BY Date DESC,Time DESC", DatabaseHelper.MainConnection);
		// Only HasRows is checked, so the ORDER BY has no effect on the outcome; the reader is
		// closed before the next command because both share the same connection.
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		if (oleDbDataReader.HasRows)
		{
			flag2 = true;
		}
		oleDbDataReader.Close();
		// OleDb binds "?" placeholders by position, so the Month parameter must be added before
		// Day even though the names are only labels. A row with Day 32 matches on month alone, any
		// other row on the day of month alone. For Persian day 5 of month 3, rows with Day 5 in
		// any month and rows with Day 32 and Month 3 match; ordering by Day puts the Day 5 row
		// first.
		oleDbCommand = new OleDbCommand("SELECT * FROM ReminderItem WHERE Hidden=0 AND Note=1 AND ((Day=32 AND Month=?) OR (Day=?)) ORDER BY Day,Month", DatabaseHelper.MainConnection);
		oleDbCommand.Parameters.AddWithValue("Month", PersianDateHelper.GetPersianMonth(DateTime.Today));
		oleDbCommand.Parameters.AddWithValue("Day", new System.Globalization.PersianCalendar().GetDayOfMonth(DateTime.Today));
		oleDbDataReader = oleDbCommand.ExecuteReader();
		// Only the first row after ordering is read, so when several notes match, just one reaches
		// the status bar.
		if (oleDbDataReader.HasRows)
		{
			oleDbDataReader.Read();
			this.recordStatusLabel.Text = oleDbDataReader["NoteText"].ToString();
		}
		oleDbDataReader.Close();
		// Read while the connection is still open; used below only when not in local-copy mode,
		// with a positive value opening the backup check dialog and -1 starting an automatic
		// backup.
		Int32 num = DatabaseHelper.GetBackupStatus();
		// Update checking runs only on a configured setup, and any exception from it is swallowed
		// so a failed check cannot stop startup; an unconfigured setup hides the update menu
		// instead.
		if (Launcher2.SoftwareSetup.IsConfigured)
		{
			try
			{
				ValdaLor.Code.Utils.CheckUpdates();
			}
			catch
			{
			}
		}
		else
		{
			this.updateMenuItem.Visible = false;
		}
		// Last query needing the connection; it must stay before the Close on the next line.
		this.HideEmptyDataMenu();
		DatabaseHelper.MainConnection.Close();
		// Opened as an MDI child after the connection is closed, using the flag collected earlier.
		if (flag2)
		{
			new TelnoVik.Tools.ReminderForm
			{
				MdiParent = this
			}.Show();
		}
		// Backup handling is skipped in local-copy mode. A positive status shows a modal dialog
		// that blocks Load until closed; -1 creates a database backup in the default folder,
		// passing the failure message to show if that backup fails. Zero and other negative values
		// do nothing.
		if (!DatabaseHelper.UseLocalCopy)
		{
			if (num > 0)
			{
				new TelnoVik.Backup.CheckBackupForm().ShowDialog();
			}
			else if (num == -1)
			{
				DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BackupDB, "پشتیبان گیری از بانک اطلاعاتی با شکست روبرو شد", true);
			}
		}
		if (needSendVersion)
		{
			ValdaLor.Classes.Internet.SendVersion();
		}
		// Failures from the hash check are swallowed so they cannot abort the rest of startup.
		try
		{
			ValdaLor.Code.SystemHash.CheckHash();
		}
		catch
		{
		}
		ValdaLor.Classes.LogHelper.CheckLogs();
	}

	/// <summary>
	/// Subscribing from Load means each load of this form adds another subscription, and both
	/// handlers end the application after reporting.
	/// </summary>
	private void RegisterExceptionHandlers()
	{
		Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(this.HandleThreadException);
		AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(this.HandleUnhandledException);
	}

	/// <summary>
	/// The exception object is cast to Exception and passed to the shared handler; the app then
	/// exits, since the runtime may already be terminating.
	/// </summary>
	private void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		ValdaLor.Code.Utils.ExceptionHandler((Exception)e.ExceptionObject);
		ValdaLor.Code.Utils.ExitApp();
	}

	/// <summary>
	/// UI-thread exceptions are reported the same way and then the whole application exits rather
	/// than resuming the message loop.
	/// </summary>
	private void HandleThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
	{
		ValdaLor.Code.Utils.ExceptionHandler(e.Exception);
		ValdaLor.Code.Utils.ExitApp();
	}

	/// <summary>
	/// Needs MainConnection open. The menu item is hidden and disabled only when PcPosSetting
	/// returns no row; if a row exists its current state is left unchanged, so this never re-shows
	/// a hidden item.
	/// </summary>
	private void HideEmptyDataMenu()
	{
		OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM PcPosSetting", DatabaseHelper.MainConnection);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		Boolean flag = true;
		// One successful Read is enough to prove the table is not empty.
		if (oleDbDataReader.Read())
		{
			flag = false;
		}
		oleDbDataReader.Close();
		if (flag)
		{
			// The chained assignment sets Enabled to false and then Visible to that same false
			// value.
			this.emptyDataMenuItem.Visible = (this.emptyDataMenuItem.Enabled = false);
		}
	}

	/// <summary>
	/// Replaces the whole label text with today's Persian date and weekday name, unlike
	/// MainFormLoad, which appends to the existing text, so any prefix set at design time is
	/// dropped here.
	/// </summary>
	public void ChangeDate()
	{
		this.dateStatusLabel.Text = PersianDateHelper.FormatPersianDateWithMonthName(DateTime.Today) + " - " + PersianDateHelper.GetDayOfWeekName(DateTime.Today);
	}

	/// <summary>
	/// Applies the configured software font to the toolbar, main menu and status bar; the same Font
	/// instance is shared by all three, and calling this again after a font setting change
	/// refreshes them.
	/// </summary>
	public void SetSoftwareFont()
	{
		var statusStrip = this.statusStrip;
		System.Drawing.Font font;
		this.ToolbarStrip.Font = font = (this.menuStrip1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont);
		statusStrip.Font = font;
	}
}
