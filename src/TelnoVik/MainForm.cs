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
	private System.Windows.Forms.MdiClient MdiClientArea;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolStripMenuItem frameworkMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem002;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem1;
	private System.Windows.Forms.ToolStripMenuItem MenuItem003;
	private System.Windows.Forms.ToolStripMenuItem MenuItem004;
	private System.Windows.Forms.ToolStripMenuItem MenuItem005;
	private System.Windows.Forms.ToolStripMenuItem MenuItem006;
	private System.Windows.Forms.ToolStripMenuItem MenuItem007;
	private System.Windows.Forms.ToolStripMenuItem MenuItem008;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem2;
	private System.Windows.Forms.ToolStripMenuItem MenuItem009;
	private System.Windows.Forms.ToolStripMenuItem productsMenuItem;
	private System.Windows.Forms.ToolStrip ToolbarStrip;
	private System.Windows.Forms.ToolStripButton ToolButton001;
	private System.Windows.Forms.ToolStripButton ToolButton002;
	private System.Windows.Forms.ToolStripMenuItem MenuItem011;
	private System.Windows.Forms.ToolStripButton ToolButton003;
	private System.Windows.Forms.StatusStrip statusStrip;
	private System.Windows.Forms.ToolStripStatusLabel dateStatusLabel;
	private System.Windows.Forms.ToolStripStatusLabel StatusLabel001;
	private System.Windows.Forms.ToolStripStatusLabel userStatusLabel;
	private System.Windows.Forms.ToolStripMenuItem MenuItem012;
	private System.Windows.Forms.ToolStripMenuItem MenuItem013;
	private System.Windows.Forms.ToolStripMenuItem MenuItem014;
	private System.Windows.Forms.ToolStripMenuItem MenuItem015;
	private System.Windows.Forms.ToolStripMenuItem factorMenuItem;
	private System.Windows.Forms.ToolStripButton ToolButton004;
	private System.Windows.Forms.ToolStripMenuItem MenuItem017;
	private System.Windows.Forms.ToolStripMenuItem MenuItem018;
	private System.Windows.Forms.ToolStripButton ToolButton005;
	private System.Windows.Forms.ToolStripButton ToolButton006;
	private System.Windows.Forms.ToolStripButton ToolButton007;
	private System.Windows.Forms.ToolStripMenuItem MenuItem019;
	private System.Windows.Forms.ToolStripButton ToolButton008;
	private ValdaLor.MdiTabStrip.MdiTabStrip TabStrip;
	private System.Windows.Forms.ToolStripMenuItem MenuItem020;
	private System.Windows.Forms.ToolStripMenuItem MenuItem021;
	private System.Windows.Forms.ToolStripMenuItem factorSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem023;
	private System.Windows.Forms.ToolStripMenuItem MenuItem024;
	private System.Windows.Forms.ToolStripMenuItem storehouseMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem026;
	private System.Windows.Forms.ToolStripMenuItem MenuItem027;
	private System.Windows.Forms.ToolStripMenuItem MenuItem028;
	private System.Windows.Forms.ToolStripMenuItem MenuItem029;
	private System.Windows.Forms.ToolStripMenuItem MenuItem030;
	private System.Windows.Forms.ToolStripMenuItem MenuItem031;
	private System.Windows.Forms.ToolStripMenuItem MenuItem032;
	private System.Windows.Forms.ToolStripMenuItem MenuItem033;
	private System.Windows.Forms.ToolStripMenuItem MenuItem034;
	private System.Windows.Forms.ToolStripMenuItem MenuItem035;
	private System.Windows.Forms.ToolStripMenuItem MenuItem036;
	private System.Windows.Forms.ToolStripMenuItem MenuItem037;
	private System.Windows.Forms.ToolStripMenuItem financialMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem039;
	private System.Windows.Forms.ToolStripMenuItem MenuItem040;
	private System.Windows.Forms.ToolStripMenuItem MenuItem041;
	private System.Windows.Forms.ToolStripMenuItem MenuItem042;
	private System.Windows.Forms.ToolStripMenuItem MenuItem043;
	private System.Windows.Forms.ToolStripMenuItem MenuItem044;
	private System.Windows.Forms.ToolStripMenuItem MenuItem045;
	private System.Windows.Forms.ToolStripMenuItem MenuItem046;
	private System.Windows.Forms.ToolStripMenuItem MenuItem047;
	private System.Windows.Forms.ToolStripMenuItem licenseMenuItem;
	private System.Windows.Forms.ToolStripStatusLabel expiryStatusLabel;
	private System.Windows.Forms.NotifyIcon trayIcon;
	private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
	private System.Windows.Forms.ToolStripMenuItem evidenceMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem049;
	private System.Windows.Forms.ToolStripMenuItem MenuItem050;
	private System.Windows.Forms.ToolStripMenuItem MenuItem051;
	private System.Windows.Forms.ToolStripMenuItem MenuItem052;
	private System.Windows.Forms.ToolStripMenuItem MenuItem053;
	private System.Windows.Forms.ToolStripMenuItem reportsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem055;
	private System.Windows.Forms.ToolStripMenuItem MenuItem056;
	private System.Windows.Forms.ToolStripMenuItem MenuItem057;
	private System.Windows.Forms.ToolStripButton ToolButton009;
	private System.Windows.Forms.ToolStripMenuItem MenuItem058;
	public System.Windows.Forms.MenuStrip menuStrip1;
	private System.Windows.Forms.ToolStripMenuItem MenuItem059;
	private System.Windows.Forms.ToolStripMenuItem reportSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem061;
	private System.Windows.Forms.ToolStripMenuItem MenuItem062;
	private System.Windows.Forms.ToolStripMenuItem MenuItem063;
	private System.Windows.Forms.ToolStripMenuItem MenuItem064;
	private System.Windows.Forms.ToolStripMenuItem MenuItem065;
	private System.Windows.Forms.ToolStripMenuItem MenuItem066;
	private System.Windows.Forms.ToolStripMenuItem MenuItem067;
	private System.Windows.Forms.ToolStripMenuItem MenuItem068;
	private System.Windows.Forms.ToolStripMenuItem MenuItem069;
	private System.Windows.Forms.ToolStripMenuItem MenuItem070;
	private System.Windows.Forms.ToolStripMenuItem MenuItem071;
	private System.Windows.Forms.ToolStripButton ToolButton010;
	private System.Windows.Forms.ToolStripMenuItem MenuItem072;
	private System.Windows.Forms.ToolStripMenuItem MenuItem073;
	private System.Windows.Forms.ToolStripMenuItem MenuItem074;
	private System.Windows.Forms.ToolStripMenuItem MenuItem075;
	private System.Windows.Forms.ToolStripMenuItem MenuItem076;
	private System.Windows.Forms.ToolStripMenuItem MenuItem077;
	private System.Windows.Forms.ToolStripMenuItem MenuItem078;
	private System.Windows.Forms.ToolStripMenuItem MenuItem079;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem3;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem4;
	private System.Windows.Forms.ToolStripButton upgradeToolButton;
	private System.Windows.Forms.ToolStripMenuItem MenuItem080;
	private System.Windows.Forms.ToolStripMenuItem MenuItem081;
	private System.Windows.Forms.ToolStripMenuItem MenuItem082;
	private System.Windows.Forms.ToolStripMenuItem MenuItem083;
	private System.Windows.Forms.ToolStripMenuItem emptyDataMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem084;
	private System.Windows.Forms.ToolStripMenuItem MenuItem085;
	private System.Windows.Forms.ToolStripMenuItem MenuItem086;
	private System.Windows.Forms.ToolStripMenuItem MenuItem087;
	private System.Windows.Forms.ToolStripMenuItem MenuItem088;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem5;
	private System.Windows.Forms.ToolStripMenuItem MenuItem089;
	private System.Windows.Forms.ToolStripMenuItem MenuItem090;
	private System.Windows.Forms.ToolStripMenuItem MenuItem091;
	private System.Windows.Forms.ToolStripMenuItem MenuItem092;
	private System.Windows.Forms.ToolStripMenuItem MenuItem093;
	private System.Windows.Forms.ToolStripMenuItem MenuItem094;
	private System.Windows.Forms.ToolStripMenuItem MenuItem095;
	private System.Windows.Forms.ToolStripMenuItem registersMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem097;
	private System.Windows.Forms.ToolStripMenuItem MenuItem098;
	private System.Windows.Forms.ToolStripMenuItem MenuItem099;
	private System.Windows.Forms.ToolStripMenuItem MenuItem100;
	private System.Windows.Forms.ToolStripMenuItem MenuItem101;
	private System.Windows.Forms.ToolStripMenuItem MenuItem102;
	private System.Windows.Forms.ToolStripMenuItem MenuItem103;
	private System.Windows.Forms.ToolStripMenuItem assetsMenuItem;
	private System.Windows.Forms.ToolStripButton ToolButton011;
	private System.Windows.Forms.ToolStripStatusLabel recordStatusLabel;
	private System.Windows.Forms.ContextMenuStrip ClientContextMenu;
	private System.Windows.Forms.ToolStripMenuItem MenuItem105;
	private System.Windows.Forms.ToolStripMenuItem MenuItem106;
	private System.Windows.Forms.ToolStripMenuItem MenuItem107;
	private System.Windows.Forms.ToolStripMenuItem MenuItem108;
	private System.Windows.Forms.ToolStripMenuItem MenuItem109;
	private System.Windows.Forms.ToolStripMenuItem MenuItem110;
	private System.Windows.Forms.ToolStripMenuItem MenuItem111;
	private System.Windows.Forms.ToolStripMenuItem MenuItem112;
	private System.Windows.Forms.ToolStripMenuItem MenuItem113;
	private System.Windows.Forms.ToolStripMenuItem RestrictedMenuItem6;
	private System.Windows.Forms.ToolStripMenuItem MenuItem114;
	private System.Windows.Forms.ToolStripMenuItem MenuItem115;
	private System.Windows.Forms.ToolStripMenuItem MenuItem116;
	private System.Windows.Forms.ToolStripMenuItem MenuItem117;
	private System.Windows.Forms.ToolStripMenuItem MenuItem118;
	private System.Windows.Forms.ToolStripMenuItem MenuItem119;
	private System.Windows.Forms.ToolStripMenuItem MenuItem120;
	private System.Windows.Forms.ToolStripMenuItem MenuItem121;
	private System.Windows.Forms.ToolStripMenuItem MenuItem122;
	private System.Windows.Forms.ToolStripMenuItem MenuItem123;
	private System.Windows.Forms.ToolStripMenuItem MenuItem124;
	private System.Windows.Forms.ToolStripMenuItem MenuItem125;
	private System.Windows.Forms.ToolStripMenuItem MenuItem126;
	private System.Windows.Forms.ToolStripMenuItem toggleToolbarMenuItem;
	private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
	private System.Windows.Forms.ToolStripMenuItem adminMenuItem;
	private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
	private System.Windows.Forms.ContextMenuStrip tabContextMenu;
	private System.Windows.Forms.ToolStripMenuItem MenuItem131;
	private System.Windows.Forms.ToolStripMenuItem MenuItem132;
	private System.Windows.Forms.ToolStripMenuItem salaryMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem134;
	private System.Windows.Forms.ToolStripMenuItem MenuItem135;
	private System.Windows.Forms.ToolStripMenuItem MenuItem136;
	private System.Windows.Forms.ToolStripMenuItem MenuItem137;
	private System.Windows.Forms.ToolStripMenuItem MenuItem138;
	private System.Windows.Forms.ToolStripMenuItem MenuItem139;
	private System.Windows.Forms.ToolStripMenuItem MenuItem140;
	private System.Windows.Forms.ToolStripMenuItem MenuItem141;
	private System.Windows.Forms.ToolStripMenuItem MenuItem142;
	private System.Windows.Forms.ToolStripMenuItem MenuItem143;
	private System.Windows.Forms.ToolStripMenuItem MenuItem144;
	private System.Windows.Forms.ToolStripMenuItem salarySeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem146;
	private System.Windows.Forms.ToolStripMenuItem MenuItem147;
	private System.Windows.Forms.ToolStripMenuItem MenuItem148;
	private System.Windows.Forms.ToolStripMenuItem MenuItem149;
	private System.Windows.Forms.ToolStripMenuItem MenuItem150;
	private System.Windows.Forms.ToolStripMenuItem MenuItem151;
	private System.Windows.Forms.ToolStripMenuItem MenuItem152;
	private System.Windows.Forms.ToolStripMenuItem MenuItem153;
	private System.Windows.Forms.ToolStripMenuItem MenuItem154;
	private System.Windows.Forms.ToolStripMenuItem MenuItem155;
	private System.Windows.Forms.ToolStripMenuItem MenuItem156;
	private System.Windows.Forms.ToolStripMenuItem MenuItem157;
	private System.Windows.Forms.ToolStripButton ToolButton012;
	private System.Windows.Forms.ToolStripButton ToolButton013;
	private System.Windows.Forms.ToolStripMenuItem insuranceMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem159;
	private System.Windows.Forms.ToolStripMenuItem MenuItem160;
	private System.Windows.Forms.ToolStripMenuItem MenuItem161;
	private System.Windows.Forms.ToolStripMenuItem MenuItem162;
	private System.Windows.Forms.ToolStripStatusLabel restrictedStatusLabel;
	private System.Windows.Forms.ToolStripMenuItem MenuItem163;
	private System.Windows.Forms.ToolStripMenuItem MenuItem164;
	private System.Windows.Forms.ToolStripMenuItem MenuItem165;
	private System.Windows.Forms.ToolStripMenuItem MenuItem166;
	private System.Windows.Forms.ToolStripMenuItem MenuItem167;
	private System.Windows.Forms.ToolStripMenuItem MenuItem168;
	private System.Windows.Forms.ToolStripMenuItem MenuItem169;
	private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem171;
	private System.Windows.Forms.ToolStripMenuItem MenuItem172;
	private System.Windows.Forms.ToolStripMenuItem MenuItem173;
	private System.Windows.Forms.ToolStripMenuItem MenuItem174;
	private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem176;
	private System.Windows.Forms.ToolStripMenuItem MenuItem177;
	private System.Windows.Forms.ToolStripMenuItem MenuItem178;
	private System.Windows.Forms.ToolStripMenuItem MenuItem179;
	private System.Windows.Forms.ToolStripMenuItem MenuItem180;
	private System.Windows.Forms.ToolStripStatusLabel StatusLabel002;
	private ValdaLor.AnalogClock.Clock analogClock;
	private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem182;
	private System.Windows.Forms.ToolStripMenuItem MenuItem183;
	private System.Windows.Forms.ToolStripMenuItem MenuItem184;
	private System.Windows.Forms.ToolStripMenuItem MenuItem185;
	private System.Windows.Forms.ToolStripMenuItem MenuItem186;
	private System.Windows.Forms.ToolStripMenuItem MenuItem187;
	private System.Windows.Forms.ToolStripMenuItem helpSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem189;
	private System.Windows.Forms.ToolStripMenuItem MenuItem190;
	private System.Windows.Forms.ToolStripMenuItem MenuItem191;
	private System.Windows.Forms.ToolStripMenuItem MenuItem192;
	private System.Windows.Forms.ToolStripMenuItem MenuItem193;
	private System.Windows.Forms.ToolStripMenuItem MenuItem194;
	private System.Windows.Forms.ToolStripMenuItem fileSeparatorMenuItem;
	private System.Windows.Forms.ToolStripMenuItem MenuItem196;
	private System.Windows.Forms.ToolStripStatusLabel nameStatusLabelHolder;
	private System.Windows.Forms.ToolStripStatusLabel nameStatusLabel;

	public MainForm()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Returns true when no MDI child matches and the caller should open a new one, and false when
	/// a matching child was found and activated.
	/// </summary>
	internal bool ActivateExistingChild(string name)
	{
		foreach (Form form in base.MdiChildren)
		{
			// A child matches on either its Name or its Text, and only the first match in
			// MdiChildren order is activated.
			if (name == form.Name || name == form.Text)
			{
				form.Activate();
				return false;
			}
		}
		return true;
	}

	public void RefreshUserLabel()
	{
		// Trim keeps the label free of stray spaces when the first or last name is empty.
		this.userStatusLabel.Text = "کاربر: " + (ValdaLor.Classes.User.CurrentUser.FirstName + " " + ValdaLor.Classes.User.CurrentUser.LastName).Trim();
	}

	public void RefreshNameLabel()
	{
		// The name is shown only when ShowNameInDown is 2 and the text is non-empty. In every
		// other case the holder is hidden and the text cleared, so this can be called again after
		// the settings change.
		if (ValdaLor.Code.Utils.DisplayData.ShowNameInDown == 2 && ValdaLor.Code.Utils.DisplayData.NameText != "")
		{
			this.nameStatusLabelHolder.Visible = true;
			this.nameStatusLabel.Text = ValdaLor.Code.Utils.DisplayData.NameText;
			return;
		}
		this.nameStatusLabelHolder.Visible = false;
		this.nameStatusLabel.Text = "";
	}

	private void MainFormLoad(object sender, EventArgs e)
	{
		// The offset is taken once at load, so a daylight saving change while the application runs
		// is not reflected.
		this.analogClock.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
		// Handlers are registered before any other load step, so a failure later in this method is
		// logged and ends the application instead of leaving a half-initialised main window.
		this.RegisterExceptionHandlers();
		this.SetSoftwareFont();
		this.SetToolbarImageSize();
		this.SetBackground();
		// The context menu is attached to the MDI client area, not the form, so it appears on the
		// empty workspace.
		this.MdiClientArea.ContextMenuStrip = this.ClientContextMenu;
		ToolStripItem toolStripItem = this.dateStatusLabel;
		// This appends to the label's designer text, so it must run only once. ChangeDate replaces
		// the whole text instead, dropping any designer prefix.
		toolStripItem.Text += PersianDateHelper.FormatPersianDateWithMonthName(DateTime.Today) + " - " + PersianDateHelper.GetDayOfWeekName(DateTime.Today);
		this.RefreshUserLabel();
		this.RefreshNameLabel();
		TimeSpan dateExprieTimeSpan = new TimeSpan(Launcher.Bootstrapper.License.ExpiryDate.Ticks);
		// Days truncates toward zero. An expiry 10 days and 5 hours ahead gives 10. An expiry 5
		// hours ahead gives 0. Once expiry has passed by more than a day the value goes negative.
		int days = dateExprieTimeSpan.Subtract(new TimeSpan(DateTime.Now.Ticks)).Days;
		// A permanent licence hides all expiry UI whatever days holds. Otherwise the label text is
		// replaced only when fewer than 32 days remain, so with 32 or more days it keeps its
		// designer text.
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
		// In local copy mode the restricted status label is shown and each listed item is both
		// hidden and disabled, so it cannot be reached by shortcut either.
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
			toolStripItem2 = this.ToolButton008;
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
		// The shared connection stays open from here until the Close call below.
		// ApplyUserAccessRules, the reminder queries, the backup status, the update check and
		// HideEmptyDataMenu all run while it is open.
		ValdaLor.Code.Utils.OpenConnection();
		this.ApplyUserAccessRules();
		// The answer is taken now, while the connection is open, and the version is sent only at
		// the very end of loading.
		Boolean needSendVersion = ValdaLor.Classes.Internet.NeedSendVersion();
		// The history window opens only when LogNewerAppVersion returns true.
		if (DatabaseHelper.LogNewerAppVersion())
		{
			new TelnoVik.About.HistoryForm
			{
				MdiParent = this
			}.Show();
		}
		Boolean flag2 = false;
		// Only whether any row exists is used, so the ORDER BY does not affect the result. The
		// reminder window itself opens later, after the connection is closed.
		OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM ReminderItem WHERE Hidden=0 AND Note=0 AND Done=0 ORDER BY Date DESC,Time DESC", DatabaseHelper.MainConnection);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		if (oleDbDataReader.HasRows)
		{
			flag2 = true;
		}
		oleDbDataReader.Close();
		// When rows come back, only the first row's NoteText is shown. With no rows the label
		// keeps its current text.
		oleDbCommand = new OleDbCommand("SELECT * FROM ReminderItem WHERE Hidden=0 AND Note=1 AND ((Day=32 AND Month=?) OR (Day=?)) ORDER BY Day,Month", DatabaseHelper.MainConnection);
		oleDbCommand.Parameters.AddWithValue("Month", PersianDateHelper.GetPersianMonth(DateTime.Today));
		oleDbCommand.Parameters.AddWithValue("Day", new System.Globalization.PersianCalendar().GetDayOfMonth(DateTime.Today));
		oleDbDataReader = oleDbCommand.ExecuteReader();
		if (oleDbDataReader.HasRows)
		{
			oleDbDataReader.Read();
			this.recordStatusLabel.Text = oleDbDataReader["NoteText"].ToString();
		}
		oleDbDataReader.Close();
		// The status is read while the connection is open but acted on after it closes. A value
		// above 0 shows the check dialog and -1 starts a backup to the default folder. Any other
		// value does nothing.
		Int32 num = DatabaseHelper.GetBackupStatus();
		if (Launcher2.SoftwareSetup.IsConfigured)
		{
			// Update-check failures are swallowed so that loading continues.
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
			// Without setup configuration the update menu entry is hidden and no check runs.
			this.updateMenuItem.Visible = false;
		}
		this.HideEmptyDataMenu();
		// The connection is closed before the reminder and backup forms open, so those forms must
		// not rely on it being open.
		DatabaseHelper.MainConnection.Close();
		if (flag2)
		{
			new TelnoVik.Tools.ReminderForm
			{
				MdiParent = this
			}.Show();
		}
		// In local copy mode the backup check and automatic backup are skipped entirely.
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
		// Hash-check failures are swallowed so that the log check below still runs.
		try
		{
			ValdaLor.Code.SystemHash.CheckHash();
		}
		catch
		{
		}
		ValdaLor.Classes.LogHelper.CheckLogs();
	}

	private void RegisterExceptionHandlers()
	{
		// This covers exceptions raised on the Windows Forms message loop thread. The AppDomain
		// handler below covers the other threads.
		Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(this.HandleThreadException);
		AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(this.HandleUnhandledException);
	}

	/// <summary>
	/// This handler and the thread handler behave the same: log, then exit. The application never
	/// tries to continue after an error reaches them.
	/// </summary>
	private void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		ValdaLor.Code.Utils.ExceptionHandler((Exception)e.ExceptionObject);
		ValdaLor.Code.Utils.ExitApp();
	}

	private void HandleThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
	{
		ValdaLor.Code.Utils.ExceptionHandler(e.Exception);
		ValdaLor.Code.Utils.ExitApp();
	}

	/// <summary>
	/// Hides and disables the menu item when PcPosSetting has no rows. It needs MainConnection open
	/// and never makes the item visible again.
	/// </summary>
	private void HideEmptyDataMenu()
	{
		OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM PcPosSetting", DatabaseHelper.MainConnection);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		Boolean flag = true;
		// Reading one row is enough to decide the table is not empty.
		if (oleDbDataReader.Read())
		{
			flag = false;
		}
		oleDbDataReader.Close();
		if (flag)
		{
			this.emptyDataMenuItem.Visible = (this.emptyDataMenuItem.Enabled = false);
		}
	}

	/// <summary>
	/// Sets the date label from today's date, replacing anything it held before.
	/// </summary>
	public void ChangeDate()
	{
		this.dateStatusLabel.Text = PersianDateHelper.FormatPersianDateWithMonthName(DateTime.Today) + " - " + PersianDateHelper.GetDayOfWeekName(DateTime.Today);
	}

	/// <summary>
	/// Menu, toolbar and status strip all share the single font from DisplayData.
	/// </summary>
	public void SetSoftwareFont()
	{
		var statusStrip = this.statusStrip;
		System.Drawing.Font font;
		this.ToolbarStrip.Font = font = (this.menuStrip1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont);
		statusStrip.Font = font;
	}
}
