/*
 * Runs a window that checks for a newer version of the program, downloads its installer with the
 * user's consent and starts it. CheckForUpdates starts the UpdateChecker, which is built with this
 * form. OnCheckForUpdateFinished, OnDownloadingInstallerFile and OnDownloadInstallerFinished take
 * its results and drive the same shared progress bar, lblInfo and btnCheck. btnCheck is disabled
 * while a check runs, and the failure, up-to-date and declined paths enable it again. The
 * auto-update choice is kept in Utils.DisplayData as 2 for on and 1 for off.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Updates;

namespace TelnoVik.About
{
	public class UpdateForm : LocalProForm
	{
		private readonly UpdateChecker updateChecker;
		/// <summary>
		/// Set after InitializeComponent, but read only in the Load handler, so it is already in
		/// place when Load runs.
		/// </summary>
		private bool autoCheck;
		private IContainer components;
		private ProgressBar progressBar;
		public Label lblInfo;
		public Button btnCheck;
		private CheckBox chkAutoUpdate;
		/// <summary>
		/// When auto is true, the check starts as soon as the form loads, with no click needed.
		/// </summary>
		public UpdateForm(bool auto)
		{
			InitializeComponent();
			Init();
			autoCheck = auto;
			updateChecker = new UpdateChecker(this);
		}
		private void UpdateForm_Load(object sender, EventArgs e)
		{
			if (Utils.DisplayData != null)
			{
				// Only the value 2 ticks the box. If DisplayData is null, the box is disabled and
				// nothing is saved on close.
				chkAutoUpdate.Checked = Utils.DisplayData.AutoUpdate == 2;
			}
			else
			{
				chkAutoUpdate.Enabled = false;
			}
			if (autoCheck)
			{
				CheckForUpdates();
			}
		}

		private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The checker is cancelled first, then the box is written back as 2 or 1 and saved.
			updateChecker.Cancel();
			if (Utils.DisplayData != null)
			{
				Utils.DisplayData.AutoUpdate = chkAutoUpdate.Checked ? 2 : 1;
				Utils.DisplayData.Save();
			}
		}

		public bool OnCheckForUpdateFinished(DownloadedVersionInfo versionInfo)
		{
			// An error, an empty installer URL or a missing version all count as failure. The bar
			// goes back from marquee to empty blocks and the method returns false.
			if (versionInfo.Error || versionInfo.InstallerUrl.Length == 0 || versionInfo.LatestVersion == null)
			{
				progressBar.Style = ProgressBarStyle.Blocks;
				progressBar.Value = 0;
				MessageBoxFa.Show(StringTable.StringTable.GetString2(-1263446301 ^ -1263562383), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579062009), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				lblInfo.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208195168);
				btnCheck.Enabled = true;
				return false;
			}
			Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
			if (currentVersion.CompareTo(versionInfo.LatestVersion) >= 0)
			{
				progressBar.Style = ProgressBarStyle.Blocks;
				progressBar.Value = 0;
				MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2028680305), StringTable.StringTable.GetString2(960977845 ^ 962171779), MessageBoxFaButtons.OK, MessageBoxFaIcon.Asterisk);
				lblInfo.Text = StringTable.StringTable.GetString2(-399707475 << 1 ^ -800641754);
				btnCheck.Enabled = true;
				return false;
			}
			if (MessageBoxFa.Show(string.Format(StringTable.StringTable.GetString2(-715086434 ^ -713134764), currentVersion, versionInfo.LatestVersion), StringTable.StringTable.GetString2(523185688 ^ 523363886), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				lblInfo.Text = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -643647888);
				progressBar.Style = ProgressBarStyle.Blocks;
				progressBar.Value = 0;
				// The maximum is the installer size, so the 8192-step increments fill the bar.
				// True is returned only on this path, where the user said yes.
				progressBar.Maximum = versionInfo.Size;
				return true;
			}
			lblInfo.Text = "";
			progressBar.Style = ProgressBarStyle.Blocks;
			progressBar.Value = 0;
			btnCheck.Enabled = true;
			return false;
		}

		public void OnDownloadInstallerFinished(DownloadInstallerInfo info)
		{
			if (info.Error)
			{
				MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200509209), StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1633748565), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				lblInfo.Text = StringTable.StringTable.GetString2(53269270 ^ 53614954);
				btnCheck.Enabled = true;
				return;
			}
			string message = StringTable.StringTable.GetString2(-399707475 << 1 ^ -800641054);
			message += StringTable.StringTable.GetString2(-566376396 ^ -566382296);
			message += Launcher2.SoftwareSetup.ExecutableDirectory;
			message += StringTable.StringTable.GetString2(1483675461 ^ 1483697753);
			message += StringTable.StringTable.GetString2(1573173967 ^ 1574597009);
			// The database is backed up whichever the answer, so it is there before the installer starts.
			Core.Shared.DatabaseHelper.CreateBackup(Core.Shared.DatabaseHelper.BackupKind.BeforeUpdate, true);
			// The installer file is deleted on a no, and any delete error is ignored.
			if (MBFDialogResult.Yes != MessageBoxFa.Show(message, StringTable.StringTable.GetString2(1751747483 ^ 1752646573), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
			{
				lblInfo.Text = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1755730707);
				btnCheck.Enabled = true;
				try
				{
					System.IO.File.Delete(info.Path);
				}
				catch
				{
				}
				return;
			}
			try
			{
				// The installer is started before the form closes and the application exits. If
				// starting it throws, an error is shown and the file is deleted.
				System.Diagnostics.Process.Start(info.Path);
				Close();
				Utils.ExitApp();
			}
			catch (Exception)
			{
				unchecked
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1810335921), StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -235855512), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				}
				try
				{
					System.IO.File.Delete(info.Path);
				}
				catch
				{
				}
			}
		}

		public void OnDownloadingInstallerFile()
		{
			// Clamps the value, because ProgressBar.Value throws above Maximum. For example, with
			// Maximum 20000 and Value 16384, 16384 + 8192 = 24576, so the value is set to 20000.
			if (progressBar.Value + 8192 > progressBar.Maximum)
			{
				progressBar.Value = progressBar.Maximum;
				return;
			}
			progressBar.Value += 8192;
		}

		public void CheckForUpdates()
		{
			lblInfo.Text = StringTable.StringTable.GetString2(7287340 ^ 7470600);
			// The bar shows marquee while the size is still unknown.
			progressBar.Style = ProgressBarStyle.Marquee;
			progressBar.MarqueeAnimationSpeed = 30;
			btnCheck.Enabled = false;
			updateChecker.Start();
		}

		private void btnCheck_Click(object sender, EventArgs e)
		{
			CheckForUpdates();
		}

		private void UpdateForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape reaches this handler because KeyPreview is true.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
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
		/// Each SetChildIndex(…, 0) moves a control to the front in turn, so lblSep, set last, ends
		/// up on top.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (UpdateForm));
			progressBar = new ProgressBar();
			lblInfo = new Label();
			btnCheck = new Button();
			chkAutoUpdate = new CheckBox();
			SuspendLayout();
			btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
			btnClose.Location = new System.Drawing.Point(300, 0);
			lblFormName.Size = new System.Drawing.Size(350, 50);
			lblSep.Size = new System.Drawing.Size(350, 1);
			progressBar.Anchor = AnchorStyles.Bottom
			                     | AnchorStyles.Left;
			progressBar.Location = new System.Drawing.Point(15, 141);
			progressBar.Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18629892);
			progressBar.Size = new System.Drawing.Size(320, 19);
			progressBar.Style = ProgressBarStyle.Blocks;
			progressBar.TabIndex = 2;
			lblInfo.Location = new System.Drawing.Point(15, 99);
			lblInfo.Name = StringTable.StringTable.GetString2(-144061167 ^ -143143983);
			lblInfo.Size = new System.Drawing.Size(320, 30);
			lblInfo.TabIndex = 3;
			lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnCheck.Anchor = AnchorStyles.Bottom
			                  | AnchorStyles.Left;
			btnCheck.Location = new System.Drawing.Point(92, 174);
			btnCheck.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50628518);
			btnCheck.Size = new System.Drawing.Size(167, 29);
			btnCheck.TabIndex = 4;
			btnCheck.Text = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336737674);
			btnCheck.UseVisualStyleBackColor = true;
			btnCheck.Click += btnCheck_Click;
			chkAutoUpdate.AutoSize = true;
			chkAutoUpdate.Location = new System.Drawing.Point(79, 71);
			chkAutoUpdate.Name = StringTable.StringTable.GetString2(~1745065628 ^ -1746768121);
			chkAutoUpdate.Size = new System.Drawing.Size(193, 17);
			chkAutoUpdate.TabIndex = 5;
			chkAutoUpdate.Text = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2042693977);
			chkAutoUpdate.UseVisualStyleBackColor = true;
			AcceptButton = btnCheck;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(350, 220);
			Controls.Add(chkAutoUpdate);
			Controls.Add(btnCheck);
			Controls.Add(lblInfo);
			Controls.Add(progressBar);
			Icon = ((System.Drawing.Icon) resources.GetObject(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572106032)));
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18630040);
			Text = StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162637502);
			FormClosing += UpdateForm_FormClosing;
			Load += UpdateForm_Load;
			KeyDown += UpdateForm_KeyDown;
			Controls.SetChildIndex(
				progressBar,
				0);
			Controls.SetChildIndex(
				lblInfo,
				0);
			Controls.SetChildIndex(
				btnCheck,
				0);
			Controls.SetChildIndex(
				chkAutoUpdate,
				0);
			Controls.SetChildIndex(
				lblFormName,
				0);
			Controls.SetChildIndex(
				btnClose,
				0);
			Controls.SetChildIndex(
				lblSep,
				0);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
