/*
 * Licence checking for a desktop program that keeps its licence data in an OLE DB table named
 * DONT_DELETE_ME, one value per row, each encrypted with AES from a pass phrase. A machine code is
 * built from the C: volume serial and matched against the tail of a decrypted 37-digit activation
 * code, whose middle five digits give an expiry as days after a fixed base date. CheckLicense
 * reads the stored values and calls ValidateActivationCode, then opens the activation form, shows
 * a message or writes the day counter back, depending on the result. IsLicenseValid repeats a
 * shorter date check without creating an instance. Both rely on the day counter in the table only
 * rising, to catch a clock set back.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using ValdaLor.Controls;
using Microsoft.Win32;
using System.Windows.Forms;
using ValdaLor.EasyLock;
using ActivationWizard;

namespace Licensing
{
    /// <summary>
    /// Per-instance state is filled in by CheckLicense and ValidateActivationCode. The static
    /// members (machine code, crypto helpers, date storage) are used without an instance.
    /// </summary>
    class LicenseManager
    {
        /// <summary>
        /// Read from the fifth table row by CheckLicense. ValidateActivationCode requires the first
        /// seven characters of the decoded code to equal this value.
        /// </summary>
        public string StoredMachineCode = "";
        /// <summary>
        /// Set to the base date plus the decoded day count. CheckLicense first sets it to the
        /// current time, so it holds that value if validation returns early.
        /// </summary>
        public DateTime ExpiryDate;
        /// <summary>
        /// Set to true only when the decoded day count is the fixed value 87654.
        /// </summary>
        public bool IsPermanent = false;
        /// <summary>
        /// Days from the base date to the last successful check. Validation fails when today's
        /// count is lower, which catches a clock moved backwards. On success it is raised to
        /// today's count.
        /// </summary>
        public int LastDayChecked;
        /// <summary>
        /// Pass phrase that ValidateActivationCode uses to decrypt an activation code.
        /// </summary>
        private string activationKey;

        /// <summary>
        /// Indexes 0–99 give each number unpadded, and indexes 100–109 give "00"–"09", so
        /// ToDigitWords can add 100 to a pair below ten to get a two-character form.
        /// </summary>
        private static string[] DigitWords  =
        {
            "0","1","2","3","4","5","6","7","8","9",
            "10","11","12","13","14","15","16","17","18","19",
            "20","21","22","23","24","25","26","27","28","29",
            "30","31","32","33","34","35","36","37","38","39",
            "40","41","42","43","44","45","46","47","48","49",
            "50","51","52","53","54","55","56","57","58","59",
            "60","61","62","63","64","65","66","67","68","69",
            "70","71","72","73","74","75","76","77","78","79",
            "80","81","82","83","84","85","86","87","88","89",
            "90","91","92","93","94","95","96","97","98","99",
            "00","01","02","03","04","05","06","07","08","09",
        };

        /// <summary>
        /// Turns any failure of Decrypt (bad Base64, wrong key, bad padding) into a plain Exception
        /// with a fixed code, and callers map that to their own error result.
        /// </summary>
        private static string DecryptOrThrow(string cipherText, string passPhrase)
        {
            try
            {
                return Decrypt(cipherText, passPhrase);
            }
            catch
            {
                throw new Exception("| 002 |");
            }
        }

        /// <summary>
        /// Splits the value into 20 base-100 pairs, lowest pair first, so the digit pairs come out
        /// in reverse order. Every pair except the last is padded to two characters. For 1234 the
        /// result is "34", "12", seventeen "00" and a final "0".
        /// </summary>
        private static string ToDigitWords(Int128 value)
        {
            string result = "";
            for (int position = 0; position < 20; position++)
            {
                long pair = (long)(value % 100);
                value /= 100;
                if (pair < 10 && position < 19)
                {
                    result += DigitWords[100 + pair];
                }
                else
                {
                    result += DigitWords[pair];
                }
            }
            return result;
        }

        /// <summary>
        /// Repeatedly takes the remainder, fills the 64-character buffer from the right, then
        /// copies out the used tail. For example, 35 in radix 36 gives "Z" and 36 gives "10". The
        /// sign is dropped for the loop and put back as a leading "-".
        /// </summary>
        public static string ToRadixString(Int128 value, int radix)
        {
            // The digit alphabet has 36 characters, so radix must be between 2 and 36.
            if (radix < 2 || radix > "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Length)
            {
                throw new ArgumentException("| 006 |" + ("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Length).ToString());
            }
            if (value == 0)
            {
                return "0";
            }
            int index = 63;
            Int128 remaining = value;
            if (remaining < 0)
            {
                remaining *= -1;
            }
            char[] chars = new char[64];
            while (remaining != 0)
            {
                int digit = (int)(remaining % radix);
                chars[index--] = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[digit];
                remaining /= radix;
            }
            string result = new string(chars, index + 1, 64 - index - 1);
            if (value < 0)
            {
                result = "-" + result;
            }
            return result;
        }

        /// <summary>
        /// Reads the volume serial as hex after dropping dashes, reorders its digits with
        /// ToDigitWords, reads that back as a decimal number and writes it in base 36. The result
        /// is padded with "A" to at least 25 characters. It is also stored in the shared static
        /// CachedMachineCode, so every call overwrites what ProcessorID returns.
        /// </summary>
        public static string BuildMachineCode()
        {
            string code = ToRadixString(Int128.Parse(ToDigitWords(Int128.Parse(GetVolumeSerial().Replace("-", ""), System.Globalization.NumberStyles.HexNumber))), 36);
            for (; code.Length < 25; code += "A");
            CachedMachineCode = code;
            return code;
        }

        /// <summary>
        /// Combines the baseboard product, serial number and manufacturer as
        /// "product-serial-manufacturer". When the query returns several boards, the last one's
        /// values are kept. Each property read has its own try, so a failing property leaves the
        /// earlier value in place.
        /// </summary>
        public static string GetHardwareId()
        {
            string product = "";
            string serial = "";
            string manufacturer = "";
            foreach (ManagementObject board in new ManagementObjectSearcher("Select * from Win32_BaseBoard").Get())
            {
                try
                {
                    product = board["Product"].ToString();
                }
                catch
                {
                }
                try
                {
                    serial = board["SerialNumber"].ToString();
                }
                catch
                {
                }
                try
                {
                    manufacturer = board["Manufacturer"].ToString();
                }
                catch
                {
                }
            }
            // When the management query gives no usable product name, the BaseBoardProduct value
            // under the BIOS registry key is tried instead.
            if (string.IsNullOrEmpty(product) || string.IsNullOrEmpty(product.Trim()))
            {
                try
                {
                    RegistryKey key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\BIOS\\");
                    if (key != null)
                    {
                        product = (string)key.GetValue("BaseBoardProduct");
                    }
                }
                catch
                {
                }
            }
            // Only the product part has these punctuation characters removed; serial and
            // manufacturer are used as read.
            product = product.Replace("-", "").Trim();
            product = product.Replace("_", "").Trim();
            product = product.Replace("+", "").Trim();
            product = product.Replace("/", "").Trim();
            product = product.Replace("=", "").Trim();
            product = product.Replace("!", "").Trim();
            return product + "-" + serial + "-" + manufacturer;
        }

        /// <summary>
        /// Returns the VolumeSerialNumber of the first result for drive C:. If the query fails or
        /// returns nothing, a fixed serial is returned, so BuildMachineCode always has input.
        /// </summary>
        private static string GetVolumeSerial()
        {
            try
            {
                foreach (ManagementObject disk in new ManagementObjectSearcher("Select * From Win32_LogicalDisk Where DeviceID = 'c:'").Get())
                {
                    return ((ManagementObject)disk)["VolumeSerialNumber"].ToString();
                }
            }
            catch
            {
            }
            return "8F4DB306";
        }

        /// <summary>
        /// The same salt is used by Encrypt and Decrypt. Together with the pass phrase it fixes the
        /// key and IV, so both sides must use identical values.
        /// </summary>
        private static byte[] Salt = Encoding.ASCII.GetBytes("<salt>");

        /// <summary>
        /// Decrypts the first row of the table and reads it as a day count after the base date. A
        /// missing row, failed decryption or non-numeric text all give null.
        /// </summary>
        public static DateTime? ReadInstallDate(OleDbConnection connection)
        {
            DateTime? installDate = null;
            // The connection is opened here only if it is not already open, and closed at the end
            // only in that case, so a caller's open connection stays open.
            bool mustClose = connection.State != System.Data.ConnectionState.Open;
            if (mustClose)
            {
                connection.Open();
            }
            try
            {
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM DONT_DELETE_ME", connection).ExecuteReader();
                reader.Read();
                string value = reader["DONT_DELETE_ME"].ToString();
                reader.Close();
                value = Decrypt(value, "<key-file-passphrase>");
                int days;
                if (int.TryParse(value, out days))
                {
                    installDate = new DateTime(2015, 1, 1).AddDays(days);
                }
            }
            catch (Exception)
            {
                installDate = null;
            }
            if (mustClose)
            {
                connection.Close();
            }
            return installDate;
        }

        /// <summary>
        /// Writes today's day count since the base date, encrypted, into the table. The UPDATE has
        /// no WHERE clause, so every row receives this value.
        /// </summary>
        public static void StoreElapsedDays(OleDbConnection connection)
        {
            bool mustClose = connection.State != System.Data.ConnectionState.Open;
            if (mustClose)
            {
                connection.Open();
            }
            // For example, a date 400 days after the base date stores the encrypted text "400".
            int days = (DateTime.Today - new DateTime(2015, 1, 1)).Days;
            string encrypted = Encrypt(days.ToString(), "<key-file-passphrase>");
            OleDbCommand command = new OleDbCommand("UPDATE DONT_DELETE_ME SET DONT_DELETE_ME = @P", connection);
            command.Parameters.AddWithValue("@P", encrypted);
            command.ExecuteNonQuery();
            if (mustClose)
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Derives a 32-byte key and then a 16-byte IV from the pass phrase and Salt with PBKDF2,
        /// encrypts the text and returns Base64. The IV comes from the pass phrase, so the same
        /// input always gives the same output.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            if (string.IsNullOrEmpty(plainText))
            {
                throw new ArgumentNullException("cipherText");
            }
            if (string.IsNullOrEmpty(passPhrase))
            {
                throw new ArgumentNullException("passPhrase");
            }
            string result;
            RijndaelManaged rijndael = null;
            try
            {
                Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(passPhrase, Salt);
                rijndael = new RijndaelManaged
                {
                    KeySize = 256
                };
                rijndael.Key = ((DeriveBytes)keyBytes).GetBytes(rijndael.KeySize / 8);
                rijndael.IV = ((DeriveBytes)keyBytes).GetBytes(rijndael.BlockSize / 8);
                ICryptoTransform transform = rijndael.CreateEncryptor(rijndael.Key, rijndael.IV);
                // The writer and crypto stream are disposed before ToArray is called. Disposing
                // writes the final padded block; reading the array earlier would miss it.
                using (MemoryStream memory = new MemoryStream())
                {
                    using (CryptoStream crypto = new CryptoStream(memory, transform, CryptoStreamMode.Write))
                    {
                        using (StreamWriter writer = new StreamWriter(crypto))
                        {
                            writer.Write(plainText);
                        }
                    }
                    result = Convert.ToBase64String(memory.ToArray());
                }
            }
            finally
            {
                // Clear releases the key material even when encryption throws.
                if (rijndael != null)
                {
                    rijndael.Clear();
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors Encrypt, with the same key and IV derivation, so text is recovered only with the
        /// same pass phrase and Salt. A wrong pass phrase or damaged Base64 throws.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                throw new ArgumentNullException("cipherText");
            }
            if (string.IsNullOrEmpty(passPhrase))
            {
                throw new ArgumentNullException("passPhrase");
            }
            RijndaelManaged rijndael = null;
            string result;
            try
            {
                Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(passPhrase, Salt);
                rijndael = new RijndaelManaged
                {
                    KeySize = 256
                };
                rijndael.Key = ((DeriveBytes)keyBytes).GetBytes(rijndael.KeySize / 8);
                rijndael.IV = ((DeriveBytes)keyBytes).GetBytes(rijndael.BlockSize / 8);
                ICryptoTransform transform = rijndael.CreateDecryptor(rijndael.Key, rijndael.IV);
                using (MemoryStream memory = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    using (CryptoStream crypto = new CryptoStream(memory, transform, CryptoStreamMode.Read))
                    {
                        using (StreamReader reader = new StreamReader(crypto))
                        {
                            result = reader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                if (rijndael != null)
                {
                    rijndael.Clear();
                }
            }
            // Each occurrence of one fixed substring is replaced by another before the text is
            // returned. Every caller of Decrypt sees text changed this way.
            result = result.Replace("HeyPOX", "H12YPOX");
            return result;
        }

        public LicenseManager(string key)
        {
            activationKey = key;
        }

        /// <summary>
        /// Filled by BuildMachineCode and shared by all instances. It stays empty until
        /// BuildMachineCode has run once.
        /// </summary>
        public static string CachedMachineCode = "";
        public string ProcessorID => CachedMachineCode;

        /// <summary>
        /// Layout of the 37 decoded digits: 0–6 must equal storedCode, 7–11 are the expiry day
        /// count and 12–36 must equal the machine code. Checks run in order, and the first failure
        /// picks the result.
        /// </summary>
        public ValidationResult ValidateActivationCode(string code, string storedCode)
        {
            if (code.Length != 64)
            {
                return ValidationResult.Error;
            }
            // Activation codes carry "M" in place of the Base64 padding character "=", and this
            // restores it before decryption.
            code = code.Replace("M", "=");
            string decoded;
            try
            {
                decoded = DecryptOrThrow(code, activationKey);
            }
            catch
            {
                return ValidationResult.Error;
            }
            if (decoded.Length != 37)
            {
                return ValidationResult.Error;
            }
            // Together the two patterns allow only digits, and the first twelve characters only
            // 0–3.
            if (!Regex.IsMatch(decoded, "^[0123456789]+$") || !Regex.IsMatch(decoded.Substring(0, 12), "^[0123ABCDEF]+$"))
            {
                return ValidationResult.Error;
            }
            if (storedCode != decoded.Substring(0, 7))
            {
                return ValidationResult.PreviousCodeUsed;
            }
            // BuildMachineCode is called again here, so this call also refreshes
            // CachedMachineCode.
            if (decoded.Substring(12) != BuildMachineCode())
            {
                return ValidationResult.InvalidPC;
            }
            DateTime baseDate = new DateTime(2015, 1, 1);
            TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
            int days = int.Parse(decoded.Substring(7, 5));
            // This fixed day count is returned as unlimited before any date or counter checks.
            if (days == 87654)
            {
                ExpiryDate = baseDate.AddDays(days);
                IsPermanent = true;
                return ValidationResult.UnlimitedVersion;
            }
            // Today's day count since the base date. A negative value or one below LastDayChecked
            // returns TrialExpired, and the counter is left unchanged.
            int elapsed = now.Subtract(new TimeSpan(baseDate.Ticks)).Days;
            if (elapsed < 0 || elapsed < LastDayChecked)
            {
                return ValidationResult.TrialExpired;
            }
            LastDayChecked = elapsed;
            ExpiryDate = baseDate.AddDays(days);
            // An expiry already in the past returns ValidCode, which CheckLicense answers with the
            // extension form. Otherwise the result is UnlimitedVersion.
            if (ExpiryDate < DateTime.Now)
            {
                return ValidationResult.ValidCode;
            }
            return ValidationResult.UnlimitedVersion;
        }

        /// <summary>
        /// Returns true only after validation gives UnlimitedVersion and the day counter is written
        /// back, or after the activation dialog closes with OK when no code is stored.
        /// </summary>
        public bool CheckLicense(OleDbConnection connection)
        {
            string activationCode;
            string lastDay;
            try
            {
                connection.Open();
                // Rows are read by position: four are skipped, then come the machine code, the
                // activation code and the encrypted day counter. Read results are not checked, so
                // a short table makes the column access throw, which lands in the catch.
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM DONT_DELETE_ME", connection).ExecuteReader();
                reader.Read();
                reader.Read();
                reader.Read();
                reader.Read();
                StoredMachineCode = reader["DONT_DELETE_ME"].ToString();
                reader.Read();
                activationCode = reader["DONT_DELETE_ME"].ToString();
                reader.Read();
                lastDay = reader["DONT_DELETE_ME"].ToString();
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                MessageBoxFa.Show("Your key file is corrupt or no longer supported. Please contact the developer. (Exception=" + ex.Message, "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            try
            {
                // The day counter must decrypt and parse as an integer. Either failure shows the
                // corrupt-file message.
                lastDay = Decrypt(lastDay, "<key-file-passphrase>");
                int day;
                if (!int.TryParse(lastDay, out day))
                {
                    throw new Exception();
                }
                LastDayChecked = day;
            }
            catch
            {
                MessageBoxFa.Show("Your key file is corrupt or no longer supported. Please contact the developer.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // One form serves the missing-code case and the Error and mismatch cases. ValidCode
            // creates a separate extension form.
            ActivationForm activationForm = new ActivationForm(ActivationType.Activation, this, connection);
            if (StoredMachineCode == "" || activationCode == "")
            {
                // Empty stored values mean the program was never activated, so the activation
                // dialog's OK is the whole result.
                return activationForm.ShowDialog() == DialogResult.OK;
            }
            ExpiryDate = DateTime.Now;
            string compromisedMessage = "Your activation codes have been compromised and can no longer be used.";
            string expiredMessage = "The trial period has expired.";
            string invalidMessage = "Invalid activation code.";
            ValidationResult result = ValidateActivationCode(activationCode, StoredMachineCode);
            switch (result)
            {
                case ValidationResult.Error:
                    MessageBoxFa.Show(compromisedMessage, "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    activationForm.ShowDialog();
                    return false;
                case ValidationResult.InvalidPC:
                case ValidationResult.PreviousCodeUsed:
                    MessageBoxFa.Show(compromisedMessage, "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    activationForm.ShowDialog();
                    return false;
                case ValidationResult.TrialExpired:
                    MessageBoxFa.Show(expiredMessage, "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return false;
                case ValidationResult.ValidCode:
                    ActivationForm extensionForm = new ActivationForm(ActivationType.Extension, this, connection);
                    MessageBoxFa.Show("Your activation code is valid. To start using the program, tap the button below.", "Valid", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    extensionForm.ShowDialog();
                    return false;
                // Writes back the LastDayChecked value that validation just raised, encrypted, so
                // a later clock moved back fails the counter check. The UPDATE has no WHERE clause
                // and sets every row.
                case ValidationResult.UnlimitedVersion:
                    try
                    {
                        connection.Open();
                        string encrypted = Encrypt(LastDayChecked.ToString(), "<key-file-passphrase>");
                        OleDbCommand command = new OleDbCommand("UPDATE DONT_DELETE_ME SET DONT_DELETE_ME = @P", connection);
                        command.Parameters.AddWithValue("@P", encrypted);
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                    catch
                    {
                        connection.Close();
                        MessageBoxFa.Show("An error has occured while updating the key file. You may no longer be able to use the system.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return false;
                    }
                    return true;
                default:
                    MessageBoxFa.Show(invalidMessage, "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return false;
            }
        }

        /// <summary>
        /// Takes the activation code from the first row and the day counter from the second, unlike
        /// CheckLicense's row positions. It checks only the day count, the clock counter and the
        /// expiry, not the stored-code prefix or the machine code.
        /// </summary>
        public static bool IsLicenseValid(OleDbConnection connection, string key)
        {
            string activationCode;
            string lastDay;
            try
            {
                connection.Open();
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM DONT_DELETE_ME", connection).ExecuteReader();
                reader.Read();
                activationCode = reader["DONT_DELETE_ME"].ToString();
                reader.Read();
                lastDay = reader["DONT_DELETE_ME"].ToString();
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                MessageBoxFa.Show("Your key file is corrupt or no longer supported. Please contact the developer. (Exception=" + ex.Message, "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            int lastDayChecked;
            try
            {
                lastDay = Decrypt(lastDay, "<key-file-passphrase>");
                int parsed;
                if (!int.TryParse(lastDay, out parsed))
                {
                    throw new Exception();
                }
                lastDayChecked = parsed;
            }
            catch
            {
                MessageBoxFa.Show("Your key file is corrupt or no longer supported. Please contact the developer.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            if (activationCode == "")
            {
                MessageBoxFa.Show("No activation code found in your key file. Please  contact the developer.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // The same "M" to "=" restoration as in ValidateActivationCode, needed before the
            // Base64 decryption.
            activationCode = activationCode.Replace("M", "=");
            string decoded = "";
            try
            {
                decoded = DecryptOrThrow(activationCode, key);
            }
            catch
            {
                MessageBoxFa.Show("Your key file is corrupt or no longer supported. Please contact the developer.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            DateTime baseDate = new DateTime(2015, 1, 1);
            TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
            // Reads the five-digit day count at the same offset as ValidateActivationCode, so both
            // read the same code layout.
            int days = int.Parse(decoded.Substring(7, 5));
            if (days == 87654)
            {
                return true;
            }
            int elapsed = now.Subtract(new TimeSpan(baseDate.Ticks)).Days;
            // A negative count or one below the stored counter means the clock was moved back, and
            // it is reported as an expired trial.
            if (elapsed < 0 || elapsed < lastDayChecked)
            {
                MessageBoxFa.Show("The trial period has expired.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // For example, a day count of 365 expires 365 days after the base date, and any later
            // run fails here.
            if (baseDate.AddDays(days) < DateTime.Now)
            {
                MessageBoxFa.Show("The trial period has expired.", "Error", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }
    }
}
