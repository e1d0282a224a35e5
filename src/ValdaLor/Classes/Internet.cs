/*
 * Provides network helpers: a format check for an IPv4 address with an optional port, and a
 * version-reporting pair. NeedSendVersion uses the running assembly version and the Version table
 * to decide whether a report is due. SendVersion posts the version on a new thread, trying one web
 * service and then a second, and marks the Version row as sent when a post succeeds.
 */
using Core.Shared;
using EasyWS.ir.valdalor.product_version;
using Launcher;
using Launcher2;
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using EC = ValdaLor.Code;

namespace ValdaLor.Classes
{
    public class Internet
    {
        public static bool IsValidIP(string ipAddress)
        {
            // A null or empty value counts as valid, so an unset address passes.
            if (string.IsNullOrEmpty(ipAddress))
                return true;

            var ipPort = ipAddress.Split(':');

            if (ipPort.Length > 2)
                return false;

            var ip = ipPort[0];
            // Without a port part, the default "80" is parsed, and it always fits a ushort.
            var port = "80";

            if (ipPort.Length == 2)
                port = ipPort[1];

            var items = ip.Split('.');

            if (items.Length != 4)
                return false;

            if (!Regex.IsMatch(ip, @"^[\d\.]*$"))
                return false;

            ushort portNo;

            if (!ushort.TryParse(port, out portNo))
                return false;

            return true;
        }

        public static bool NeedSendVersion()
        {
            try
            {
                var sendVersion = new Version(EC.Utils.DisplayData.SendVersionName);
                // A running version newer than SendVersionName means a report is due, whatever the
                // stored flag says.
                if (Assembly.GetExecutingAssembly().GetName().Version.CompareTo(sendVersion) > 0)
                {
                    EC.Utils.DisplayData.SendVersionStatus = false;
                    DatabaseHelper.ExecuteMainNonQuery("Select 1");
                    return true;
                }

                // Any exception in this block, such as an unparsable version name or a missing
                // SendStatus value, falls through to false.
                if (((string)DatabaseHelper.ExecuteMainScalar("Select SendStatus From Version")).ToLower().Trim() == "true")
                {
                    return true;
                }
            }
            catch
            { }

            return false;
        }

        public static void SendVersion()
        {
            var result = false;
            // This is parsed on the calling thread, so a non-numeric UserName throws before the
            // thread starts.
            var userID = int.Parse(SoftwareSetup.UserName);
            var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            Thread T1 = new Thread(delegate ()
            {
                try
                {
                    var versionWebService = new VersionWebService();

                    result = versionWebService.AddVersion("TelnoVik", Bootstrapper.License.ProcessorID, userID, version);
                }
                catch
                {
                    try
                    {
                        var versionWebService = new EasyWS.ir.valdalors_version.VersionWebService();

                        result = versionWebService.AddVersion("TelnoVik", Bootstrapper.License.ProcessorID, userID, version);
                    }
                    catch
                    { }
                }
                finally
                {
                    // The update runs only when the main connection is closed at this point; it
                    // opens the connection, updates the row and closes it again.
                    if (result)
                    {
                        if (DatabaseHelper.MainConnection.State == System.Data.ConnectionState.Closed)
                        {
                            Code.Utils.OpenConnection();

                            DatabaseHelper.ExecuteMainNonQuery("Update Version Set SendStatus = true Where VName = '" + version + "' And SendStatus = false");

                            DatabaseHelper.MainConnection.Close();
                        }
                    }
                }
            });

            T1.Start();
        }
    }
}
