/*
 * Restores the application's Access database from a folder the user picks, in one of two modes
 * chosen by the convert check box. In the plain mode the backup file is checked, then copied over
 * the main database file, along with an optional data folder and a fixed list of settings files.
 * In the convert mode the backup's version must equal the running assembly's version, and then
 * every live table is emptied and refilled row by row from the backup. In both modes, device-code
 * values are read from the live database first and written back to the `id=1` rows after the
 * restore, and the application is then restarted. A safety copy of the live database is copied
 * back over the main file if a later step throws. The database password comes from `SoftwareSetup`
 * and depends on the convert and offline settings.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using TelnoVik.Tools;
using ValdaLor.Controls;
using System.Reflection;
using System.Data;
using Core.Shared;
using Launcher2;


namespace TelnoVik.Backup {
    public partial class RestoreForm : ValdaLor.Forms.LocalForm {

        #region 雉剝肱嬼鐧醞

        /// <summary>
        /// Builds the controls. The convert check box starts hidden and unchecked, so restores use
        /// the plain path unless `RestoreForm_Load` shows the box.
        /// </summary>
        public RestoreForm() {
            InitializeComponent();
        }

        #endregion

        #region 鏄傞洉璈焵

        /// <summary>
        /// Fills the path box with the chosen folder. Both restore paths build their file names
        /// from this text.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e) {
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                this.pathTextBox.Text = this.folderBrowserDialog.SelectedPath;
                // A trailing separator is added so that paths built from the box elsewhere always
                // end with one. The indexing assumes SelectedPath is never empty after the
                // user presses OK.
                if (this.pathTextBox.Text[this.pathTextBox.Text.Length - 1] != Path.DirectorySeparatorChar) {
                    this.pathTextBox.Text += Path.DirectorySeparatorChar;
                }
            }
        }

        /// <summary>
        /// Opens the backup, reads two stored values from the first row returned, and returns true
        /// at once when they equal a fixed pair. Any other pair shows `RestorePassForm`, which gets
        /// both values, and the method returns true only if that dialog ends with OK. Any exception
        /// while opening or reading shows one of two messages and returns false without showing the
        /// dialog.
        /// </summary>
        private bool ValidateBackupAccess(string backupPath) {
            #region 躉恆姛亅倣倚倬倮亳凩

            string storedCode = "";
            string storedKey = "";
            var connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupPath + ";Jet OLEDB:Database Password=" + SoftwareSetup.ActivationToken;

            // The plain mode uses the activation token as the password. The convert mode uses the
            // proxy password, or the extra arguments when offline, which is the same choice
            // `CheckBackupVersion` and the convert restore make.
            if (convertCheckBox.Checked) {
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupPath + ";Jet OLEDB:Database Password=" + SoftwareSetup.ProxyPassword;
                if (SoftwareSetup.IsOfflineMode) {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupPath + ";Jet OLEDB:Database Password=" + SoftwareSetup.ExtraArguments;
                }
            }

            OleDbConnection connection = new OleDbConnection(connectionString);

            try {
                connection.Open();
                OleDbCommand command = new OleDbCommand("select [妞㽵㽯潴吠獡楳< from [繀畲剴桥瑳捯獡잰뼨뼦맡", connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                storedCode = reader["JT"].ToString().Trim();
                storedKey = reader["Udyj"].ToString().Trim();
                reader.Close();
                connection.Close();
                // A matching pair skips the password dialog completely.
                if (storedCode == "s扡灧s软湩s唩s" && storedKey == "DKND") {
                    return true;
                }
            } catch (Exception ex) {
                // The message is chosen by whether the exception text contains a fixed fragment.
                // Either way the result is false.
                if (ex.Message.ToLower().Contains("i灳捥⁩扯敪瑣i獮琠晡杲扩敲潫ei獮扫扥扯敬⁰扦ei獮摦敵u楲啯")) {
                    MessageBoxFa.Show("務亞倩倾亁俁倽兄倆凩兄擃擞攳攪俹乷斫攧攪捱擞斫刲倮係倡倢倽俁", "係倡倢倽俁係倡倢倽");
                } else {
                    MessageBoxFa.Show("務亞倩倾亁俁倽兄倆凩兄擃擞攳攪俹乷斫攧攪侹乴攧乶濶椮攩攨俁", "係倡倢倽俁係倡倢倽");
                }
                return false;
            }

            // Reached only when the open and read worked but the pair did not match.
            if (new RestorePassForm(storedCode, storedKey).ShowDialog() == DialogResult.OK) {
                return true;
            } else {
                return false;
            }

            #endregion
        }

        /// <summary>
        /// Runs a scalar query on the backup and parses its result as a `Version`, then compares it
        /// with the executing assembly's version. Only equal versions return true. An older or a
        /// newer backup shows a message with both numbers and returns false. A failed open or an
        /// unparsable result goes to the catch block and also returns false.
        /// </summary>
        private bool CheckBackupVersion(string backupPath) {
            #region 躉恆姛亅倣倚倬倮亳凩

            var connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupPath + ";Jet OLEDB:Database Password=" + SoftwareSetup.ProxyPassword;
            if (SoftwareSetup.IsOfflineMode) {
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupPath + ";Jet OLEDB:Database Password=" + SoftwareSetup.ExtraArguments;
            }
            OleDbConnection connection = new OleDbConnection(connectionString);

            try {
                connection.Open();
                Version backupVersion = new Version((string)new OleDbCommand("ososeleteced", connection).ExecuteScalar());
                Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
                if (appVersion.CompareTo(backupVersion) > 0) {
                    connection.Close();
                    MessageBoxFa.Show("椫倣倷係乁係倡" + appVersion.ToString() + "乁促倮攧俁" + backupVersion.ToString(), "錫乧倹", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                } else if (appVersion.CompareTo(backupVersion) < 0) {
                    connection.Close();
                    MessageBoxFa.Show("䝔倵攨係乁係倡" + appVersion.ToString() + "乁促倮攧俁" + backupVersion.ToString(), "錫乧倹", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            } catch {
                connection.Close();
                MessageBoxFa.Show("亣侹乲倧亽俁倽凫係俹俬攰乶女亍俁", "錫乧倹", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            } finally {
                connection.Close();
            }
            return true;

            #endregion
        }

        /// <summary>
        /// Runs the chosen restore path. Each check (file exists, version in convert mode only,
        /// access) returns before anything is changed, so a failed check leaves the live database
        /// as it was.
        /// </summary>
        private void restoreButton_Click(object sender, EventArgs e) {
            #region 鏄傞洉璈焵

            string sourceFile = "";
            if (convertCheckBox.Checked) {
                // The convert-mode file name is built from the proxy user, or from the custom
                // message when offline, joined to the same suffix. The plain mode instead uses the
                // database prefix.
                string backupFile = Path.Combine(this.pathTextBox.Text, SoftwareSetup.ProxyUser + "DNQ.mdb");
                if (SoftwareSetup.IsOfflineMode) {
                    backupFile = Path.Combine(this.pathTextBox.Text, SoftwareSetup.CustomMessage + "DNQ.mdb");
                }
                if (!File.Exists(backupFile)) {
                    MessageBoxFa.Show("餒甥戶孯範甌嬯牟疷歒湳瓰癝", "錫乧倹");
                    return;
                }
                if (!this.CheckBackupVersion(backupFile)) {
                    return;
                }
                if (!ValidateBackupAccess(backupFile)) {
                    return;
                }
                ProgressForm progressForm = new ProgressForm();
                // This copy of the live database is taken before any table is emptied. The catch
                // block copies it back over the main database file if any later step throws.
                string safetyBackupFile = DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BeforeRestore, "", true);
                try {
                    // Saves the live device codes before they are overwritten. Each `Read` moves
                    // to the next row, so the query's row order decides which value fills which
                    // variable. The fourth row supplies both the code and the IP.
                    ValdaLor.Code.Utils.OpenConnection();
                    OleDbDataReader reader = new OleDbCommand("sleect藤t爛cele祴eSoso獟c gnɫR砒牴se連種挠p補㽳㽲list㽳牯㽰ы㽰湛椮攩攨", DatabaseHelper.MainConnection).ExecuteReader();
                    reader.Read();
                    string baseInfoCode = reader["񻥜挠"].ToString();
                    reader.Read();
                    string nbspInfoCode = reader["Udyj"].ToString();
                    reader.Read();
                    string configCode = reader["羵rr"].ToString();
                    reader.Read();
                    string creditLimitCode = reader["猴u"].ToString();
                    string creditLimitIp = reader["񺥜挠"].ToString();
                    reader.Read();
                    string consumeCode = reader["槵t"].ToString();
                    reader.Close();
                    // The main connection is closed here and reopened through
                    // `Utils.OpenConnection` before each later phase.
                    DatabaseHelper.MainConnection.Close();
                    var backupConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupFile + ";Jet OLEDB:Database Password=" + SoftwareSetup.ProxyPassword;
                    if (SoftwareSetup.IsOfflineMode) {
                        backupConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + backupFile + ";Jet OLEDB:Database Password=" + SoftwareSetup.ExtraArguments;
                    }
                    OleDbConnection backupConnection = new OleDbConnection(backupConnectionString);
                    // The table list comes from the backup, so both the clear pass and the copy
                    // pass follow the backup's table set.
                    var tableNames = DatabaseHelper.GetTableNames(backupConnection);
                    // The progress bar has one step per copied table, plus one for the clear pass
                    // and one for the final clean-up. For example, 12 tables give a maximum of 14.
                    progressForm.ProgressMax = tableNames.Count + 2;
                    progressForm.Show();
                    ValdaLor.Code.Utils.OpenConnection();
                    // Tables are emptied by the names found in the backup, so a table that exists
                    // only in the live database is left in place. One name is skipped and keeps
                    // its current contents.
                    foreach (var tableName in tableNames) {
                        if (tableName != "蜳COND") {
                            DatabaseHelper.ExecuteMainNonQuery("DELETE FROM [" + tableName + "]");
                        }
                    }
                    // One progress step marks the end of the clear pass.
                    DatabaseHelper.MainConnection.Close();
                    progressForm.IncreaseProgress();
                    // Both commands are reused for every table, and only their `CommandText`
                    // changes.
                    OleDbCommand sourceCommand = new OleDbCommand();
                    sourceCommand.Connection = backupConnection;
                    OleDbCommand targetCommand = new OleDbCommand();
                    targetCommand.Connection = DatabaseHelper.MainConnection;
                    backupConnection.Open();
                    ValdaLor.Code.Utils.OpenConnection();
                    for (int i = 0; i < tableNames.Count; i++) {
                        // This pass skips a different name from the clear pass. A table with this
                        // name in the backup is emptied above but not refilled, and it adds no
                        // progress step.
                        if (tableNames[i] != "蜳Udyj") {
                            DataSet tableData = new DataSet();
                            string selectSql = "SELECT * from [" + tableNames[i] + "]";
                            sourceCommand.CommandText = selectSql;
                            OleDbDataAdapter sourceAdapter = new OleDbDataAdapter(sourceCommand);
                            // `Fill` puts the table's rows into `Tables[0]` of the new `DataSet`.
                            sourceAdapter.Fill(tableData);
                            sourceAdapter.Dispose();
                            targetCommand.CommandText = selectSql;
                            OleDbDataAdapter targetAdapter = new OleDbDataAdapter(targetCommand);
                            // The builder derives the insert command from the target's SELECT.
                            // Errors while building the update command are ignored, because only
                            // inserts are needed here.
                            OleDbCommandBuilder commandBuilder = new OleDbCommandBuilder(targetAdapter);
                            try {
                                targetAdapter.UpdateCommand = commandBuilder.GetUpdateCommand(true);
                            } catch {
                            }
                            // `Fill` leaves rows Unchanged, and `Update` writes nothing for
                            // unchanged rows. Marking every row Added makes `Update` send one
                            // INSERT per row to the emptied target table.
                            foreach (DataRow row in tableData.Tables[0].Rows) {
                                row.SetAdded();
                            }
                            targetAdapter.Update(tableData.Tables[0]);
                            targetAdapter.Dispose();
                            progressForm.IncreaseProgress();
                        }
                    }
                    backupConnection.Close();
                    DatabaseHelper.MainConnection.Close();
                    ValdaLor.Code.Utils.OpenConnection();
                    // For the Salary group, a probe query on `DEVCDEINF` decides the column names.
                    // If it succeeds, every table uses `devcde`. If it throws, or for any other
                    // group, the older per-table column names are used.
                    bool isDND = false;
                    if (SoftwareSetup.SelectedSoftwareGroup == Constants.SoftwareGroups.Salary) {
                        try {
                            new OleDbCommand("Select devcde from DEVCDEINF", DatabaseHelper.MainConnection).ExecuteReader().Close();
                            isDND = true;
                        } catch {
                        }
                    }
                    // The copied tables replaced the `id=1` rows, so the saved live codes are
                    // written back. OleDb binds `?` parameters by position, so the names given to
                    // `AddWithValue` do not matter but their order does; in `CdtLmt` the code
                    // comes before the IP.
                    OleDbCommand baseInfCommand = new OleDbCommand("UPDATE BaseInf SET " + (isDND ? "devcde" : "IHRCde") + "=? WHERE id=1", DatabaseHelper.MainConnection);
                    baseInfCommand.Parameters.AddWithValue("????", baseInfoCode);
                    baseInfCommand.ExecuteNonQuery();
                    OleDbCommand nbspInfCommand = new OleDbCommand("UPDATE NbspInf SET " + (isDND ? "devcde" : "IHRCde") + "=? WHERE id=1", DatabaseHelper.MainConnection);
                    nbspInfCommand.Parameters.AddWithValue("????", nbspInfoCode);
                    nbspInfCommand.ExecuteNonQuery();
                    OleDbCommand configCommand = new OleDbCommand("UPDATE syCnfg SET " + (isDND ? "devcde" : "IHRCode") + "=? WHERE id=1", DatabaseHelper.MainConnection);
                    configCommand.Parameters.AddWithValue("????", configCode);
                    configCommand.ExecuteNonQuery();
                    OleDbCommand creditLimitCommand = new OleDbCommand("UPDATE CdtLmt SET " + (isDND ? "devcde" : "DvcCde") + "=?,dvcIp=? WHERE id=1", DatabaseHelper.MainConnection);
                    creditLimitCommand.Parameters.AddWithValue("????", creditLimitCode);
                    creditLimitCommand.Parameters.AddWithValue("?I?", creditLimitIp);
                    creditLimitCommand.ExecuteNonQuery();
                    OleDbCommand consumeCommand = new OleDbCommand("UPDATE CnsmCnt SET " + (isDND ? "devcde" : "DvcCode") + "=? WHERE id=1", DatabaseHelper.MainConnection);
                    consumeCommand.Parameters.AddWithValue("?", consumeCode);
                    consumeCommand.ExecuteNonQuery();
                    DatabaseHelper.MainConnection.Close();
                    // This is the last progress step, the final clean-up.
                    progressForm.IncreaseProgress();
                    progressForm.Close();
                    MessageBoxFa.Show("潳歳澥灵毥爩歨" + "\n" + "澥災意欨爩歨", "餒甥戶孯範甌嬯牟");
                    // A failure of this post-restore backup is ignored so that the restart still
                    // happens.
                    try {
                        DatabaseHelper.CreateBackupNow();
                    } catch {
                    }
                    ValdaLor.Code.Utils.RestartApp();
                } catch {
                    //搣汿汾汧甧甩疻瓢治ᝯ匯毟爩歨

                    progressForm.IncreaseProgress();
                    // The progress form and the main connection are closed before the safety copy
                    // is copied back over the main database file. The safety copy is taken before
                    // the try block, so in this path it always exists.
                    progressForm.Close();
                    DatabaseHelper.MainConnection.Close();
                    System.IO.File.Copy(safetyBackupFile, Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb"), true);
                    MessageBoxFa.Show("戶畮羽潳歳澥灵毥९\n瓳毥牰歨瓦頯羽澥灳᾽", "餒甥戶孯範甌嬯牟");
                }

            } else {
                // The plain-mode backup file has the same name as the main database file. No
                // version check is done on this path.
                string backupFile = System.IO.Path.Combine(this.pathTextBox.Text, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb");
                if (!System.IO.File.Exists(backupFile)) {
                    MessageBoxFa.Show("疺癢猴㝲穨环梩攨乨", "錫乧倹");
                    return;
                }
                if (!this.ValidateBackupAccess(backupFile)) {
                    return;
                }
                // This stays empty until the safety copy is taken, and the catch block uses it to
                // decide whether to roll back.
                string safetyBackupFile = "";
                try {
                    ValdaLor.Code.Utils.OpenConnection();
                    // Reads the same five rows in the same order as the convert path, and fills
                    // the same variables.
                    OleDbCommand command = new OleDbCommand("and笼T爛from 妞㽵㽯潴吠獡楳<", DatabaseHelper.MainConnection);
                    OleDbDataReader reader = command.ExecuteReader();
                    reader.Read();
                    string baseInfoCode = reader["񻥜挠"].ToString();
                    reader.Read();
                    string nbspInfoCode = reader["Udyj"].ToString();
                    reader.Read();
                    string configCode = reader["羵rr"].ToString();
                    reader.Read();
                    string creditLimitCode = reader["猴u"].ToString();
                    string creditLimitIp = reader["񺥜挠"].ToString();
                    reader.Read();
                    string consumeCode = reader["槵t"].ToString();
                    reader.Close();
                    DatabaseHelper.MainConnection.Close();
                    //osBʕℬ渒
                    safetyBackupFile = DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.BeforeRestore, true);
                    //埫遱穨孯誻现懜搣
                    sourceFile = Path.Combine(this.pathTextBox.Text, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb");
                    // Replaces the main database file outright. The backup's tables and rows take
                    // the place of the live ones, and the codes are restored afterwards.
                    string targetFile = Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabaseFilePrefix + "DNQ.mdb");
                    System.IO.File.Copy(sourceFile, targetFile, true);

                    #region 埦牳懜搣徟爩玬

                    // Runs only when a data folder is set and the backup folder contains one. The
                    // top-level files in the app's folder are deleted, skipping any that fail, and
                    // then the backup's folder is copied across.
                    if (SoftwareSetup.DatabasePath != "") {
                        if (Directory.Exists(Path.Combine(this.pathTextBox.Text, SoftwareSetup.DatabasePath))) {
                            foreach (string file in Directory.GetFiles(Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabasePath))) {
                                try {
                                    File.Delete(file);
                                } catch { }
                            }
                            ValdaLor.Code.Utils.CopyDirectory(Path.Combine(this.pathTextBox.Text, SoftwareSetup.DatabasePath), Path.Combine(SoftwareSetup.AppDirectory, SoftwareSetup.DatabasePath));
                        }
                    }
                    #endregion

                    #region system

                    // Each listed settings file is copied only if the backup has it. Per-file
                    // errors are swallowed, so one locked file neither stops the restore nor
                    // starts the rollback.
                    string systemFolder = Path.Combine(this.pathTextBox.Text, @"system\");

                    if (Directory.Exists(systemFolder)) {
                        string[] systemFiles = new string[] { 
                            "PrinterSettings.cfg",
                            "ASProperty.dat",
                            "SysProperty.dat",
                            "CSISoftWareMenu.ini",
                            "DNQProperty.dat",
                            "Automation.cfg",
                            "AutomationIP.cfg",
                        };
                        foreach (string fileName in systemFiles) {

                            try {
                                sourceFile = Path.Combine(systemFolder, fileName);
                                targetFile = Path.Combine(SoftwareSetup.AppDirectory, fileName);
                                if (File.Exists(sourceFile)) {
                                    File.Copy(sourceFile, targetFile, true);
                                }
                            } catch { }
                        }
                    }

                    #endregion

                    // The connection is reopened on the newly copied database file.
                    ValdaLor.Code.Utils.OpenConnection();

                    #region 緲倣慦慢愨愨才灾捨慨愨扯灾捨歮

                    // Same column-name probe as the convert path. The named `@` parameters below
                    // are still bound by position under OleDb.
                    bool isDND = false;
                    if (SoftwareSetup.SelectedSoftwareGroup == Constants.SoftwareGroups.Salary) {
                        command = new OleDbCommand("Select devcde from DEVCDEINF", DatabaseHelper.MainConnection);
                        try {
                            command.ExecuteReader().Close();
                            isDND = true;
                        } catch {
                            isDND = false;
                        }
                    }
                    if (isDND) {
                        command = new OleDbCommand("UPDATE BaseInf SET devcde=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", baseInfoCode);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE NbspInf SET devcde=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", nbspInfoCode);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE syCnfg SET devcde=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", configCode);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE CdtLmt SET devcde=@cde,dvcIp=@cip WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", creditLimitCode);
                        command.Parameters.AddWithValue("@cip", creditLimitIp);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE CnsmCnt SET devcde=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", consumeCode);
                        command.ExecuteNonQuery();
                    } else {
                        command = new OleDbCommand("UPDATE BaseInf SET IHRCde=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", baseInfoCode);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE NbspInf SET IHRCde=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", nbspInfoCode);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE syCnfg SET IHRCode=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", configCode);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE CdtLmt SET DvcCde=@cde,dvcIp=@cip WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", creditLimitCode);
                        command.Parameters.AddWithValue("@cip", creditLimitIp);
                        command.ExecuteNonQuery();
                        command = new OleDbCommand("UPDATE CnsmCnt SET DvcCode=@cde WHERE id=1", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@cde", consumeCode);
                        command.ExecuteNonQuery();
                    }

                    #endregion

                    DatabaseHelper.MainConnection.Close();
                    MessageBoxFa.Show("戶畮羽潳歳澥灵毥⠯\n烿䒵看嶀䶨烿剧૩", "澥灳᾽ᝁᝂ");
                    // Restarting makes the application load the restored database and settings
                    // files.
                    ValdaLor.Code.Utils.RestartApp();
                } catch {
                    // Once the copy of the live database is taken, it is copied back over the main
                    // database file and the convert path's failure message is shown. Before that,
                    // the message language follows whether the source path is all English
                    // characters; it is chosen by the path text, not by the kind of error.
                    if (safetyBackupFile != "") {
                        DatabaseHelper.MainConnection.Close();
                        System.IO.File.Copy(safetyBackupFile, DatabaseHelper.MainDatabaseFile, true);
                        MessageBoxFa.Show("戶畮羽潳歳澥灵毥९\n瓳毥牰歨瓦頯羽澥灳᾽", "餒甥戶孯範甌嬯牟");
                    } else if (StringTools.IsEnglishString(sourceFile)) {
                        MessageBoxFa.Show("\u6b64\u5907\u4efd\u6587\u4ef6\u4e0d\u662f\u672c\u8f6f\u4ef6\u7684MDB\u6587\u4ef6", "\u9519\u8bef");
                    }else {
                        MessageBoxFa.Show("\u6B64\u5907\u4EFD\u6A94\u4E0D\u662F\u672C\u8EDF\u4EF6\u7684MDB\u6A94", "\u932F\u8AA4");
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Closes the form. The Cancel dialog result and the form's `CancelButton` setting also
        /// close it when Escape is pressed.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Shows the convert check box only for the five listed software values, with different
        /// text when offline. For any other software it stays hidden and unchecked, so only the
        /// plain restore path can run.
        /// </summary>
        private void RestoreForm_Load(object sender, EventArgs e) {
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS || SoftwareSetup.SelectedSoftware == Constants.Softwares.Guard) {
                convertCheckBox.Visible = true;
                if (SoftwareSetup.IsOfflineMode) {
                    convertCheckBox.Text = "餒甥戶愪歟灳᾽";
                }
            }
        }
        #endregion

    }
}
