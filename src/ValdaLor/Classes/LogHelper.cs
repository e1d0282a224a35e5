/*
 * Writes error reports as text files under a Logs folder in the application directory and later
 * uploads them to a log web service. TextLogError builds a header of labelled lines separated by
 * CRLF, SaveTextLog writes it to a file named by timestamp, and CheckLogs starts a thread that
 * sends each file. SendTextLog parses the product and version labels back out of the text, and the
 * creation time out of the file name. A file is deleted only after an upload succeeds, so unsent
 * files are retried on the next CheckLogs.
 */
using EasyWS.ir.valdalor.product_log;
using Launcher;
using Launcher2;
using PersianDateUtils;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;

namespace ValdaLor.Classes
{
    public class LogHelper
    {
        /// <summary>
        /// Both paths are fixed from SoftwareSetup.AppDirectory when the class is first used.
        /// </summary>
        private static string ErrorLogsPath = Path.Combine(SoftwareSetup.AppDirectory, "Logs");
        private static string SendToServerErrorLogsPath = Path.Combine(ErrorLogsPath, "Errors");

        public static void TextLogError(Exception ex)
        {
            TextLogError("", ex);
        }

        public static void TextLogError(string title, Exception ex)
        {
            var lf = "\r\n";

            string err = "";

            if (!string.IsNullOrEmpty(title))
                err = err + title + lf;

            // GetCodeFromPath and GetVersionFromPath find the "Product: " and "Version: " labels
            // and read up to the next CRLF, so each label must stay on its own line.
            err = err + "Product: " + Bootstrapper.License.ProcessorID + lf;
            err = err + "App: " + SoftwareSetup.ServerUrl + lf;
            err = err + "Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + lf;
            err = err + "OperatingSystem: " + WinHelper.GetWindowsVersion(false) + lf;
            err = err + "Now: " + PersianDateHelper.FormatPersianDateNumeric(DateTime.Now) + lf;
            err = err + "Now: " + DateTime.Now.ToString("HH:mm:ss") + lf;
            // This last header line has no trailing CRLF; the exception lines add their own.
            err = err + "Now: " + DateTime.Now.ToString("yyMMddHHmmss");

            if (ex != null)
            {
                err = err + lf + ("Error Message: " + ex.Message);
                err = err + lf + ("Error StackTrace: " + ex.StackTrace);
            }

            SaveTextLog(err);
        }

        public static void SaveTextLog(string msg)
        {
            // Directory creation sits outside the try, so a failure here propagates to the caller.
            if (!Directory.Exists(ErrorLogsPath))
                Directory.CreateDirectory(ErrorLogsPath);

            try
            {
                // The file name is the time to the millisecond; append mode means two calls in the
                // same millisecond share one file.
                var fileName = DateTime.Now.ToString("yyMMddHHmmssfff", CultureInfo.InvariantCulture) + ".txt";
                using (StreamWriter sr = new StreamWriter(Path.Combine(ErrorLogsPath, fileName), true))
                {
                    sr.WriteLine(msg);
                    sr.Close();
                }
            }
            catch (Exception)
            { }
        }

        public static void CheckLogs()
        {
            if (!Directory.Exists(ErrorLogsPath))
                return;

            if (!Directory.Exists(SendToServerErrorLogsPath))
                Directory.CreateDirectory(SendToServerErrorLogsPath);

            // Uploads run on a new thread, and CheckLogs returns without waiting for them.
            Thread T1 = new Thread(() => SendTextLogs());
            T1.Start();
        }

        private static void SendTextLogs()
        {
            foreach (string f in Directory.GetFiles(ErrorLogsPath, "*.txt", SearchOption.TopDirectoryOnly))
            {
                SendTextLog(f);
            }
        }

        /// <summary>
        /// Reads yy MM dd from indices 0 to 5, then HH mm ss from 6 to 11. Any
        /// name that does not fit this layout falls back to the current time.
        /// </summary>
        private static DateTime FilaNameToDate(string fileName)
        {
            try
            {
                var calendar = CultureInfo.InvariantCulture.Calendar;
                // ToFourDigitYear maps the two-digit year through the invariant calendar's
                // two-digit year window. The milliseconds and ".txt" that SaveTextLog adds after
                // index 11 are ignored.
                var year = calendar.ToFourDigitYear(int.Parse(fileName.Substring(0, 2)));
                var month = int.Parse(fileName.Substring(2, 2));
                var day = int.Parse(fileName.Substring(4, 2));
                var hour = int.Parse(fileName.Substring(6, 2));
                var min = int.Parse(fileName.Substring(8, 2));
                var sec = int.Parse(fileName.Substring(10, 2));

                return new DateTime(year, month, day, hour, min, sec, calendar);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        private static string GetCodeFromPath(string a)
        {
            var str = "Product: ";
            // Returns empty when the label is absent; otherwise returns the trimmed text between
            // the label and the next CRLF.
            var startIndex = a.IndexOf(str);

            if (startIndex < 0)
                return "";

            startIndex = startIndex + str.Length;
            var endIndex = a.IndexOf("\r\n", startIndex);

            if (endIndex < 0 && endIndex < startIndex)
                return "";

            return a.Substring(startIndex, endIndex - startIndex).Trim();
        }

        private static string GetUserIDFromPath(string a)
        {
            var str = "UserID: ";
            var startIndex = a.IndexOf(str);

            if (startIndex < 0)
                return "";

            startIndex = startIndex + str.Length;
            var endIndex = a.IndexOf("\r\n", startIndex);

            if (endIndex < 0 && endIndex < startIndex)
                return "";

            return a.Substring(startIndex, endIndex - startIndex).Trim();
        }

        private static string GetVersionFromPath(string a)
        {
            var str = "Version: ";
            var startIndex = a.IndexOf(str);

            if (startIndex < 0)
                return "";

            startIndex = startIndex + str.Length;
            var endIndex = a.IndexOf("\r\n", startIndex);

            if (endIndex < 0 && endIndex < startIndex)
                return "";

            return a.Substring(startIndex, endIndex - startIndex).Trim();
        }

        private static void SendTextLog(string filePath)
        {
            var ok = false;
            var text = "";

            try
            {
                StreamReader sr2 = new StreamReader(filePath);
                text = sr2.ReadToEnd();
                sr2.Close();
            }
            catch (Exception)
            {
                // An unreadable file stays in place and is retried on a later CheckLogs.
                return;
            }

            var createDate = FilaNameToDate(Path.GetFileName(filePath));

            var productID = GetCodeFromPath(text);
            var version = GetVersionFromPath(text);
            var userID = GetUserIDFromPath(text);

            try
            {
                var logWebService = new LogWebService();
                // UserName is parsed inside the try, so a non-numeric value counts as a failed
                // send rather than stopping the loop.
                ok = logWebService.
                    AddLogVersion("TelnoVik", Bootstrapper.License.ProcessorID, int.Parse(SoftwareSetup.UserName), "TelnoVik", text, createDate, productID, version, userID);
            }
            catch (Exception)
            { }

            // The second service is tried when the first returns false or throws.
            if (!ok)
            {
                try
                {
                    var logWebService = new EasyWS.ir.valdalors_log.LogWebService();
                    ok = logWebService.AddLogVersion("TelnoVik", Bootstrapper.License.ProcessorID, int.Parse(SoftwareSetup.UserName), "TelnoVik", text, createDate, productID, version, userID);
                }
                catch (Exception)
                { }
            }

            if (ok)
            {
                try
                {
                    // If the delete fails, the file stays and is sent again on the next run.
                    File.Delete(filePath);
                }
                catch (Exception)
                { }
            }
        }
    }
}
