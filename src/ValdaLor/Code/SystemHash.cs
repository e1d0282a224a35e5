/*
 * Runs a background license check that fingerprints the machine's hardware, records the
 * fingerprint locally and reports it to a web service, then validates a stored activation code.
 * CheckHash starts a worker thread that waits for RunningTask to clear and reads a user code, an
 * activation code and a hash log from the local EasyControl table. Hash combines WMI properties,
 * normalized by CleanStr, with the user and machine codes and encrypts the result, and
 * GetPrimaryScreen supplies the monitor part. Add_HashCount appends an unseen fingerprint to the
 * log and sends it through AddSystem, and ReactivationCheck ends the application when the
 * decrypted activation code does not fit this user and machine.
 */
using System;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using ValdaLor.Controls;
using System.Threading;
using System.Linq;
using Core.Shared;
using Licensing;
using Launcher2;

namespace ValdaLor.Code
{
    public class SystemHash
    {
        /// <summary>
        /// The worker thread in CheckHash polls this flag and touches the local database only once
        /// it reads false.
        /// </summary>
        public static bool RunningTask;

        public static void CheckHash()
        {

            // All of the work runs on this new thread, so CheckHash returns immediately and
            // callers get no result or exception from it.
            Thread thread = new Thread(delegate ()
            {
                // When the cached machine code is "1", a fresh hardware id is requested; the
                // thread ends if that call throws or still yields "1", and continues to the hash
                // check otherwise. The inner loop never runs more than once.
                if (LicenseManager.CachedMachineCode == "1")
                {
                    while (true)
                    {
                        string CheckV = "1";
                        try
                        {
                            CheckV = LicenseManager.GetHardwareId();
                        }
                        catch
                        {
                            CheckV = "1";
                        }
                        if (CheckV != "1")
                        {
                            break;
                        }
                        return;
                    }
                }

                // Busy-waits in 20 ms steps until RunningTask is false, so the local connection is
                // not opened while that flag is set.
                while (true)
                {
                    if (RunningTask)
                    {
                        Thread.Sleep(20);
                    }
                    else
                    {
                        break;
                    }
                }

                Utils.OpenConnectionLocal();
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [EasyControl] WHERE [Id]<5", DatabaseHelper.LocalConnection);
                OleDbDataReader dr = cmd.ExecuteReader();
                dr.Read();
                // The three Read calls take rows in the order the reader returns them: the first
                // holds the user code, the second the activation code and the third the hash log.
                string hash01 = dr["HashData"].ToString();
                dr.Read();
                string hash02 = dr["HashData"].ToString();
                dr.Read();
                string UHash = dr["HashData"].ToString();
                bool HashStatus = bool.Parse(dr["HashData"].ToString());
                dr.Close();
                DatabaseHelper.LocalConnection.Close();

                string NewHash = Hash(hash01);

                // Add_HashCount runs before ReactivationCheck, so the fingerprint is logged and
                // reported even when the activation check later exits the application.
                Add_HashCount(hash01, NewHash, UHash, HashStatus);
                ReactivationCheck(hash01, hash02);
            });
            thread.Start();

        }

        /// <summary>
        /// Reports the user code, machine code and hash log to one of two web services and, on
        /// success, runs a decrypted statement against the local database. A ServerType other than
        /// 1 or 2 calls nothing and returns false.
        /// </summary>
        private static bool AddSystem(int ServerType, string hash01, string CodeActive)
        {
            bool Status = false;
            if (ServerType == 1)
            {
                EasyWS.ir.valdalor.product_system.SystemWebService objSystem = new EasyWS.ir.valdalor.product_system.SystemWebService();
                Status = objSystem.AddSystem(Utils.DecryptText(Properties.Settings.Default.A1, Utils.PublicUtils.SecretKey), hash01, LicenseManager.CachedMachineCode, CodeActive);
            }
            else if (ServerType == 2)
            {
                EasyWS.ir.valdalors_system.SystemWebService objSystem_ir = new EasyWS.ir.valdalors_system.SystemWebService();
                Status = objSystem_ir.AddSystem(Utils.DecryptText(Properties.Settings.Default.A1, Utils.PublicUtils.SecretKey), hash01, LicenseManager.CachedMachineCode, CodeActive);
            }

            if (Status)
            {
                try
                {
                    // If the local connection is already open, this returns true without running
                    // the local statement.
                    if (DatabaseHelper.LocalConnection.State == System.Data.ConnectionState.Open)
                        return true;
                    DatabaseHelper.LocalConnection.Open();
                    DatabaseHelper.ExecuteLocalNonQuery(Utils.DecryptText(Properties.Settings.Default.M1, Utils.PublicUtils.SecretKey));
                    DatabaseHelper.LocalConnection.Close();
                }
                catch { }
            }
            return Status;
        }

        /// <summary>
        /// CodeActive is a '#'-separated list of earlier fingerprints. A new fingerprint is
        /// appended to row 4, and the log is sent when the fingerprint is new or SendLogHashStatus
        /// is false.
        /// </summary>
        private static void Add_HashCount(string hash01, string NewHash, string CodeActive, bool SendLogHashStatus)
        {
            string HashLog = CodeActive;
            // An empty log splits into one empty entry, so any non-empty NewHash counts as new.
            bool HashExists = CodeActive.Split('#').Any(h => h == NewHash);
            if (!HashExists)
            {
                // An already open connection makes the whole method return, which skips both the
                // database update and the report.
                if (DatabaseHelper.LocalConnection.State == System.Data.ConnectionState.Open)
                    return;
                DatabaseHelper.LocalConnection.Open();
                try
                {
                    OleDbCommand cmd = new OleDbCommand("UPDATE [EasyControl] SET [HashData]=? WHERE [Id]=4", DatabaseHelper.LocalConnection);
                    // With log "A#B" and new hash "C", the stored value becomes "A#B#C"; with an
                    // empty log it becomes just "C".
                    if (CodeActive == "")
                    {
                        HashLog = NewHash;
                    }
                    else
                    {
                        HashLog = CodeActive + "#" + NewHash;
                    }
                    cmd.Parameters.AddWithValue("@HashData", HashLog);
                    cmd.ExecuteNonQuery();
                }
                catch { }
                DatabaseHelper.LocalConnection.Close();
            }

            if (SendLogHashStatus == false || !HashExists)
            {
                try
                {
                    // Only an exception moves on to server 2; a call that returns false is not
                    // retried. Failures on both servers are ignored.
                    AddSystem(1, hash01, HashLog);
                }
                catch
                {
                    try
                    {
                        AddSystem(2, hash01, HashLog);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Builds one string from the user code, machine code, secret key and selected WMI
        /// properties, then encrypts it. Objects within a class end with "$", and values within an
        /// object are joined by "-".
        /// </summary>
        private static string Hash(string UserName)
        {
            StringBuilder hashing = new StringBuilder();
            hashing.Append(UserName + "-" + LicenseManager.CachedMachineCode + "-" + Utils.PublicUtils.SecretKey);

            string[] instances = new string[] { "Win32_Processor", "Win32_PhysicalMemory", "Win32_PhysicalMedia", "Win32_DiskDrive_PHYSICALDRIVE0", "Win32_BIOS" };
            string[][] properties = new string[instances.Length][];
            properties[0] = new string[] { "Name", "processorid", "maxclockspeed", "l2cachesize", "l3cachesize" };
            properties[1] = new string[] { "PartNumber", "manufacturer", "capacity", "speed", "PositionInRow", "banklabel", "channel", "InterleavePosition", "InterleaveDataDepth", "DeviceLocator", "SerialNumber", "FormFactor" };
            properties[2] = new string[] { "SerialNumber", "model", "name", "FirmwareRevision", "size", "Tag", "Capacity" };
            properties[3] = new string[] { "Size", "FirmwareRevision", "serialnumber", "Model", "TotalSectors", "TracksPerCylinder" };
            properties[4] = new string[] { "serialnumber", "manufacturer", "version", "name", "Description" };

            for (int i = 0; i < instances.Length; i++)
            {
                string instance = instances[i];
                ManagementObjectSearcher management = new ManagementObjectSearcher("select * from " + instance);
                // Get runs the WMI query once here for the count and again for the enumeration
                // below.
                if (management.Get().Count > 0)
                {
                    foreach (ManagementObject manObj in management.Get())
                    {

                        for (int j = 0; j < properties[i].Length; j++)
                        {
                            if (j > 0)
                            {
                                hashing.Append("-");
                            }
                            // A property the object lacks throws and is skipped, but its "-"
                            // separator is already written, so field positions stay aligned.
                            try
                            {
                                hashing.Append(CleanStr(manObj[properties[i][j]]));
                            }
                            catch { }
                        }
                        hashing.Append("$");
                    }
                }
                else
                {
                    // A class with no instances adds one "00000000" block per property except the
                    // first; for example, the five BIOS properties give four blocks.
                    for (int j = 1; j < properties[i].Length; j++)
                    {
                        hashing.Append("00000000");
                    }
                }
            }

            string[] properties_monitor = new string[] { "PNPDeviceID", "MonitorManufacturer", "MonitorType", "PixelsPerXLogicalInch", "PixelsPerYLogicalInch" };
            // Monitor values are appended without a trailing "$", and nothing is added when no
            // primary screen is found.
            ManagementObject objMonitor = GetPrimaryScreen();
            if (objMonitor != null)
            {
                for (int j = 0; j < properties_monitor.Length; j++)
                {
                    if (j > 0)
                    {
                        hashing.Append("-");
                    }
                    try
                    {
                        hashing.Append(CleanStr(objMonitor[properties_monitor[j]]));
                    }
                    catch { }
                }
            }

            return LicenseManager.Encrypt(hashing.ToString(), "HASH_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// Turns a WMI value into a stable string: null becomes empty, known placeholder texts
        /// become "00000000", and some fixed fragments are removed.
        /// </summary>
        private static string CleanStr(object objProperty)
        {
            if (objProperty == null)
                return "";

            string Property = objProperty.ToString();

            // "0-" is removed before runs of hyphens are collapsed, so "0-AB--CD" becomes "AB-CD".
            Property = Property.Replace("0-", "");

            Property = Regex.Replace(Property, "[-]+", "-");

            Property = Property.Trim();

            // Each comparison lowercases both sides, so the placeholder matches ignore case; the
            // same goes for the suffix checks below.
            if (Property.ToLower() == "None".ToLower())
                return "00000000";

            if (Property.ToLower() == "Default string".ToLower())
                return "00000000";

            if (Property.ToLower() == "To Be Filled By O.E.M.".ToLower())
                return "00000000";

            if (Property.ToLower() == "Base board serial number".ToLower())
                return "00000000";

            if (Property.ToLower() == "Not Specified".ToLower())
                return "00000000";

            if (Property.ToLower() == "System Serial Number".ToLower())
                return "00000000";

            if (Property.ToLower() == "System Product Name".ToLower())
                return "00000000";

            if (Property.ToLower() == "Base Board Product".ToLower())
                return "00000000";

            if (Property.ToLower() == "System manufacturer".ToLower())
                return "00000000";

            if (Property.ToLower() == "Intel Matrix Storage Manager driver v.8.8.0.1009 or later, I/O AHCI v.1.0.3 or later".ToLower())
                return "00000000";

            if (Property.ToLower() == "0x2C80".ToLower())
                return "00000000";

            if (Property.ToLower() == "Chipset Driver Version 9.4.0.1020 or Later".ToLower())
                return "00000000";

            if (Property.ToLower() == "0".ToLower())
                return "00000000";

            if (Property.ToLower().EndsWith(".512".ToLower()))
                return "00000000";

            if (Property.ToLower().EndsWith(".200.0".ToLower()))
                return "00000000";

            // The longer patterns are removed first; if "-00000000" ran before "-000000000000",
            // the longer run would leave "0000" behind. The same holds for the two "21474836480"
            // patterns.
            Property = Property.Replace("-000000000000", "").Trim();
            Property = Property.Replace("-00000000", "").Trim();
            Property = Property.Replace("20000000", "").Trim();
            Property = Property.Replace("21474836480000", "").Trim();
            Property = Property.Replace("21474836480", "").Trim();

            return Property;
        }

        /// <summary>
        /// Finds the desktop monitor whose linked system-information entry reports the same drive
        /// letter as the system directory, and returns that monitor object.
        /// </summary>
        private static ManagementObject GetPrimaryScreen()
        {
            try
            {
                // The first two characters of the system directory, such as "C:", are compared
                // with SystemDriveLetter.
                string inventory = Environment.SystemDirectory.Substring(0, 2);
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DesktopMonitor"))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        string Vals = mo["PNPDeviceID"].ToString();
                        // The PNP id without its "DISPLAY\" prefix is used as a LIKE fragment to
                        // find the matching WmiMonitorID entry.
                        Vals = Vals.Replace("DISPLAY\\", "");
                        using (ManagementObjectSearcher searcher2 = new ManagementObjectSearcher("SELECT * FROM WmiMonitorID WHERE InstanceName LIKE '%" + Vals + "%'"))
                        {
                            foreach (ManagementBaseObject PidVidGet in searcher2.Get())
                            {
                                string Vals2 = PidVidGet["InstanceName"].ToString();
                                Vals2 = Vals2.Replace("_0", "_00");
                                using (ManagementObjectSearcher searcher3 = new ManagementObjectSearcher("SELECT * FROM MS_SystemInformation WHERE InstanceName LIKE '%" + Vals2 + "%'"))
                                {
                                    foreach (ManagementBaseObject mob in searcher3.Get())
                                    {
                                        if (((ManagementObject)mob)["SystemDriveLetter"].ToString().ToUpper() == inventory.ToUpper())
                                        {
                                            return mo;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Checks that the 7-character user code and 64-character activation code decrypt to a
        /// 37-digit string whose first 7 digits equal the user code and whose last 25 digits equal
        /// the machine code. Each failure shows its own message and exits the application.
        /// </summary>
        public static void ReactivationCheck(string uCode, string aCode)
        {
            string banco = "";
            try
            {
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP31"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP32"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                aCode = aCode.Replace("=31=", "=cc=");
                try
                {
                    banco = LicenseManager.Decrypt(aCode, SoftwareSetup.ProductCode);
                }
                catch
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP33"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // Layout of the decrypted string: digits 0 to 6 hold the user code, 7 to 11 are
                // only checked to be digits, and 12 to 36 must equal BuildMachineCode.
                if (banco.Length != 37)
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP34"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                if (Regex.IsMatch(banco, @"^\d+$") == false || Regex.IsMatch(banco.Substring(0, 12), @"^\d+$") == false)
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP35"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                if (uCode != banco.Substring(0, 7))
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP36"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // Substring(12) takes the 25 characters that follow the first 12, and it is
                // compared with a machine code built fresh rather than the cached one.
                if (banco.Substring(12) != LicenseManager.BuildMachineCode())
                {
                    MessageBoxFa.Show(Utils.PublicUtils.DLang("SSIP37"), Utils.PublicUtils.DLang("GUNN1"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

            }
            catch { }
        }
    }
}
