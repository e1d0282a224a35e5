/*
 * Sends a sale amount to a card terminal and reports the outcome as text through the
 * ResultReceived event. PosSend checks the connection settings and display currency, scales the
 * price, then either starts an external executable whose reply file is watched, or hands the
 * amount to a per-device context object running on a new thread. Results from those threads, from
 * device callbacks and from the one-minute timer all pass through run, which stops the timer and
 * raises ResultReceived. Static query methods read and write terminal records in the OleDb Pos
 * table, opening and closing the shared main connection around each command. CurrentPos caches the
 * default record for CreateCopy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Data.OleDb;
using System.Windows.Forms;
using PosInterface;
using PosTerminal;
using Terminal.Messaging;
using Core.Shared;
using System.Text;
using Newtonsoft.Json;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using Strings = StringTable.StringTable;

namespace ValdaLor.Classes
{
    public class Pos : ITransactionDoneHandler
    {
        public static bool HasInitPos = false;
        public static string[] MethodList = new string[] { "Direct", "File" };
        /// <summary>
        /// IDs 1 to 8 here match the DeviceID cases that PosSend's switch dispatches on.
        /// </summary>
        public static PosDevice[] PosDeviceList = new PosDevice[] {
            new PosDevice(1,"بانک قوامین"),
            new PosDevice(2,"رهیاب"),
            new PosDevice(3,"ملت"),
            new PosDevice(4,"پاسارگاد"),
            new PosDevice(5,"سامان"),
            new PosDevice(6,"سداد"),
            new PosDevice(7,"صادرات"),
            new PosDevice(8,"آسیا پرداخت")
        };
        public delegate void ResultReceivedHandler(string res);
        /// <summary>
        /// Raised only from run. It carries an empty string, a negative status code such as "-3",
        /// or text from a device or reply file. When nothing is subscribed, results are dropped.
        /// </summary>
        public event ResultReceivedHandler ResultReceived;
        public Pos()
            : this(0, "")
        {

        }
        public int ID;
        public string Name;
        public int PSPID;
        public int DeviceID;
        public int BankID;
        /// <summary>
        /// Passed to the external executable and to VpcSaleContext as the terminal ID.
        /// </summary>
        public string Terminal;
        public string Acceptor;
        public string IP;
        public string Com;
        /// <summary>
        /// PosSend treats 1 and 3 as needing IP, and 2 and 4 as needing Com. Any other value is
        /// rejected with "-2".
        /// </summary>
        public int ConType;
        /// <summary>
        /// Read only by PosSend's device 1 test, where a value above 1 selects the executable path.
        /// </summary>
        public int MethodID;
        /// <summary>
        /// 1 marks the default record; SetDefault keeps at most one such row.
        /// </summary>
        public int Default;
        public bool Status;
        /// <summary>
        /// Set for each executable sale and never stored in the database.
        /// </summary>
        public string OutputFile;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. It is started only by the
        /// executable path and by both device 4 paths, where it acts as a 60-second reply timeout.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        /// <summary>
        /// Used by the executable path; each run_PosFile_Exe call disposes it and replaces it.
        /// </summary>
        private FileSystemWatcher watcher;
        /// <summary>
        /// Used by device 4 file requests; FileRequestContext creates it on its worker thread.
        /// </summary>
        private FileSystemWatcher watcher2;
        /// <summary>
        /// Static, so all instances share the reply-file numbering, which cycles from 0 to 9.
        /// </summary>
        private static int pcPosTerminalNo = 0;
        public static Pos CurrentPos;
        private static int serialPosTerminalNo = 0;
        private PcPosFactory posFactory;
        private PCPos RahyabPcPosService;
        /// <summary>
        /// Stays 0 until the first device 2 sale, so that sale always builds a listener.
        /// </summary>
        private int rahyabPort;
        /// <summary>
        /// Used for device 4 network and serial sales. Its response handler is attached once, in
        /// the constructor.
        /// </summary>
        private TerminalClient MellatPcPosService;
        /// <summary>
        /// Folder prefix under which FileRequestContext writes the request file.
        /// </summary>
        private string logpathSuccess = Strings.GetString2(-492266871 >> 3 ^ -60925991);
        /// <summary>
        /// Folder that watcher2 watches for a reply carrying the request file's name.
        /// </summary>
        private string logpathError = Strings.GetString2(523185688 ^ 522480342);
        /// <summary>
        /// No Rahyab listener is opened here: an instance's first Rahyab sale opens it
        /// (run_Pos_Rahyab), so the instances made for a list or a copy open none.
        /// </summary>
        public Pos(int id, string name)
        {
            ID = id;
            Name = name;
            tmr = new System.Windows.Forms.Timer();
            // 60000 ms gives the one-minute reply timeout that tmrTick reports.
            tmr.Interval = 60000;
            tmr.Tick += new EventHandler(tmrTick);


            // Both result handlers are attached once per instance, so replies from the factory and
            // from the terminal client reach this instance's run.
            posFactory = new PcPosFactory();
            posFactory.PosResultReceived += new SSPPosResultReceivedDelegate(posFactory_PosResultReceived);

            MellatPcPosService = new TerminalClient();
            MellatPcPosService.AddResponseReceived(new TerminalClient.ResponseReceivedHandler(MellatPcPosService_ResultReceived));
        }

        /// <summary>
        /// Loads the default record on first use. When no row has Default=1, it returns a blank Pos
        /// with ID 0 and an empty name. The copy receives only the fields getItem loads; its timer,
        /// watchers and device clients are new ones from the constructor, so events on the copy do
        /// not reach the source's subscribers.
        /// </summary>
        public static Pos CreateCopy()
        {
            if (CurrentPos == null)
                CurrentPos = GetDefault();
            if (CurrentPos == null)
                return new Pos();
            else
                return new Pos { ID = CurrentPos.ID, Name = CurrentPos.Name, MethodID = CurrentPos.MethodID, PSPID = CurrentPos.PSPID, DeviceID = CurrentPos.DeviceID, ConType = CurrentPos.ConType, IP = CurrentPos.IP, Com = CurrentPos.Com, Terminal = CurrentPos.Terminal, BankID = CurrentPos.BankID, Default = CurrentPos.Default, Status = CurrentPos.Status };
        }
        /// <summary>
        /// Makes the same field copy from any instance; pos must be non-null.
        /// </summary>
        public static Pos CreateCopy(Pos pos)
        {
            return new Pos { ID = pos.ID, Name = pos.Name, MethodID = pos.MethodID, PSPID = pos.PSPID, DeviceID = pos.DeviceID, ConType = pos.ConType, IP = pos.IP, Com = pos.Com, Terminal = pos.Terminal, BankID = pos.BankID, Default = pos.Default, Status = pos.Status };
        }

        /// <summary>
        /// Stops the timer first, so the timeout does not also report after a real result. A null
        /// or empty reply is passed on as an empty string, and anything else goes through
        /// ExtractOutput. Callers include worker threads, watcher threads and device callbacks as
        /// well as the UI thread, so subscribers may run on any of them.
        /// </summary>
        private void run(string a)
        {
            tmr.Stop();
            if (ResultReceived != null)
            {
                if (string.IsNullOrEmpty(a))
                    ResultReceived("");
                else
                    ResultReceived(ExtractOutput(a));
            }
        }
        /// <summary>
        /// Lower-cases the whole text, so the returned text is always lower case. When the marker
        /// is found, the text is kept from five characters past the marker's start, up to the first
        /// "end=" after that point or to the end if there is none. For example, a marker starting
        /// at index 2 keeps the text from index 7 onward. Without the marker, the whole text is
        /// kept. The result is trimmed.
        /// </summary>
        private string ExtractOutput(string a)
        {
            a = a.ToLower();
            int index = a.IndexOf(Strings.GetString2(1663592410 ^ 1663247052));
            if (index >= 0)
            {
                a = a.Substring(index + 5);
                int index2 = a.IndexOf("end=");
                if (index2 >= 0)
                    a = a.Substring(0, index2);
            }
            return a.Trim();
        }
        #region Send
        /// <summary>
        /// Reports "-1" when no reply arrived within the interval. run also stops the timer, so
        /// each start fires at most once.
        /// </summary>
        private void tmrTick(object sender, EventArgs e)
        {
            run("-1");
        }

        /// <summary>
        /// Setting errors are reported as negative codes without contacting any device: -2 for a
        /// ConType outside 1 to 4, -3 for a network type (1 or 3) without IP, -4 for a serial type
        /// (2 or 4) without Com, -5 when the machine has no serial ports, and -9 for an unsupported
        /// display currency.
        /// </summary>
        public void PosSend(double price)
        {
            if (ConType == 1 || ConType == 3)
            {
                if (string.IsNullOrEmpty(IP))
                {
                    run("-3");
                    return;
                }
            }
            else if (ConType == 2 || ConType == 4)
            {
                if (string.IsNullOrEmpty(Com))
                {
                    run("-4");
                    return;
                }
                // Checks only that some serial port exists, not that Com is one of them.
                if (SerialPort.GetPortNames().Length == 0)
                {
                    run("-5");
                    return;
                }
            }
            else
            {
                run("-2");
                return;
            }
            // Only the two currency names tested here are accepted. Amounts go to the device in
            // rials, so a toman price is multiplied by 10; for example, 250 becomes 2500.
            if (ValdaLor.Code.Utils.DisplayData.Currency != "ریال" && ValdaLor.Code.Utils.DisplayData.Currency != "تومان")
            {
                run("-9");
                return;
            }
            if (ValdaLor.Code.Utils.DisplayData.Currency == "تومان")
                price *= 10;
            // The scaling runs first, so -1 toman becomes -10 and still matches. For every device
            // except 1, a price of -1 or less becomes 10000. Device 1 keeps its negative amount,
            // which SspPaymentContext treats as a connection test.
            if (price <= -1 && DeviceID != 1)
                price = 10000;
            // With DeviceID 1 the conditional yields MethodID, so the executable path is taken
            // only for device 1 with MethodID above 1. Every other case goes to the switch.
            if ((DeviceID == 3 || DeviceID == 4 ? 1 : MethodID) > 1 && DeviceID == 1)
            {
                // The reply file name takes the counter value 0 to 9, so ten consecutive
                // executable sales use distinct files before a name repeats.
                OutputFile = string.Format(Strings.GetString2(unchecked(-(1438627681)) ^ -1437921615), pcPosTerminalNo);
                pcPosTerminalNo = (pcPosTerminalNo + 1) % 10;
                run_PosFile_Exe(price, Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236671208));
            }
            else
            {
                // A DeviceID outside 1 to 8 matches no case and reports nothing.
                switch (DeviceID)
                {
                    case 1:
                        run_Pos_Ghavamin(price);
                        break;
                    case 2:
                        run_Pos_Rahyab(price);
                        break;
                    case 3:
                        // For device 3, ConType 4 matches neither branch and reports nothing.
                        if (ConType == 1 || ConType == 2)
                            run_Pos_Mellat(price);
                        else if (ConType == 3)
                            run_Pos_MellatSocket(price);
                        break;
                    case 4:
                        // For device 4, types 1 and 2 talk to the terminal through
                        // MellatPcPosService, and types 3 and 4 exchange files.
                        if (ConType == 1 || ConType == 2)
                            run_Pos_Pasargad(price);
                        else if (ConType == 3 || ConType == 4)
                            run_Pos_PasargadFile(price);
                        break;
                    case 5:
                        run_Pos_Saman(price);
                        break;
                    case 6:
                        run_Pos_Sadad(price);
                        break;
                    case 7:
                        run_Pos_Tejarat(price);
                        break;
                    case 8:
                        run_Pos_Asiapay(price);
                        break;
                }
            }
        }
        /// <summary>
        /// Starts the external program with the settings as command-line switches and waits for it
        /// to write OutputFile next to this application's executable. watcher_Changed reads that
        /// file, and the timer reports "-1" if nothing arrives within a minute.
        /// </summary>
        private void run_PosFile_Exe(double price, string exePath)
        {
            // Concatenation turns a null field into an empty string, so the argument string gets
            // an empty value. The conditional adds nothing in either case.
            Terminal = Terminal + (string.IsNullOrEmpty(Terminal) ? "" : "");
            IP = IP + (string.IsNullOrEmpty(IP) ? "" : "");
            Com = Com + (string.IsNullOrEmpty(Com) ? "" : "");
            // Each call stops and releases the previous watcher before creating a new one, so an
            // older watcher cannot raise Changed for the same file name.
            if (watcher != null)
            {
                watcher.EnableRaisingEvents = false;
                watcher.Dispose();
            }
            watcher = new FileSystemWatcher();
            // The watcher is armed before the process starts, so a reply written quickly is still
            // seen.
            watcher.Path = Path.GetDirectoryName(Application.ExecutablePath);
            watcher.Filter = Path.GetFileName(OutputFile);
            watcher.EnableRaisingEvents = true;
            watcher.Changed += new FileSystemEventHandler(watcher_Changed);
            Process p1 = new Process();
            p1.StartInfo.FileName = exePath;
            // price.ToString() uses the current culture, so the amount's format follows the
            // machine's settings.
            p1.StartInfo.Arguments = string.Format("-enc {0} -dev {1} -ter {2} -con {3} -ip {4} -com {5} -am {6} -f {7}", PSPID, DeviceID, Terminal, ConType, IP, Com, price.ToString(), OutputFile);
            p1.StartInfo.UseShellExecute = false;
            p1.StartInfo.CreateNoWindow = true;
            try
            {
                p1.Start();
            }
            catch (Exception ex)
            {
                // If the program cannot start, its exception message is reported and the timer is
                // not started.
                run(ex.Message);
                return;
            }
            tmr.Start();
        }
        /// <summary>
        /// Changed can fire more than once for one write. Each firing reads the reply file once: a
        /// firing that finds the file still in use or already gone gets null and is ignored, and
        /// the first complete read disables the watcher. Any other failure gives its message as
        /// the text.
        /// </summary>
        private string ReadReplyOnce(object sender, string path)
        {
            FileSystemWatcher source = sender as FileSystemWatcher;
            // Changed events arrive on thread-pool threads. The lock makes the EnableRaisingEvents
            // check, the read and the disable one step, so two concurrent firings cannot both
            // report.
            lock (this)
            {
                if (source != null && !source.EnableRaisingEvents)
                    return null;
                string str;
                try
                {
                    // FileShare.None makes the open fail while the writer still holds the file,
                    // which lands in the IOException branch.
                    StreamReader stream1 = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None));
                    str = stream1.ReadToEnd();
                    stream1.Close();
                }
                catch (IOException)
                {
                    return null;
                }
                catch (Exception ex)
                {
                    str = ex.Message;
                }
                if (source != null)
                    source.EnableRaisingEvents = false;
                return str;
            }
        }
        /// <summary>
        /// The first complete read of the reply (ReadReplyOnce) reports the result and deletes the
        /// file.
        /// </summary>
        private void watcher_Changed(object sender, FileSystemEventArgs e)
        {
            string str = ReadReplyOnce(sender, OutputFile);
            if (str == null)
                return;
            tmr.Stop();
            // NUL characters are removed before run looks for the marker.
            run(str.Replace("\0", ""));
            try
            {
                // A failed delete is ignored. The same file name is reused ten executable sales
                // later.
                File.Delete(OutputFile);
            }
            catch { }
        }
        /// <summary>
        /// Splits "host:port" on ':'. For example, "host:1362" gives ["host","1362"] and "host"
        /// gives a one-element array. Callers use index 1 as the port only when there are at least
        /// two parts; otherwise they use their own default.
        /// </summary>
        private string[] GetIP(string ip)
        {
            if (IP.Contains(":"))
                return ip.Split(new char[] { ':' });
            else
                return new string[] { ip };
        }
        #endregion
        #region بانک قوامین
        /// <summary>
        /// The factory is pointed at LAN for ConType 1 or at COM for ConType 2, and it is
        /// initialized again on every sale. For types 3 and 4 neither connection is set. The
        /// purchase runs on its own thread, and the purchase outcome returns through
        /// posFactory_PosResultReceived, which the constructor attached.
        /// </summary>
        private void run_Pos_Ghavamin(double price)
        {
            SspPaymentContext PT = new SspPaymentContext();
            PT.Amount = price;
            PT.Owner = this;
            if (ConType == 1)
                posFactory.SetLan(IP);
            else if (ConType == 2)
                posFactory.SetCom(Com);
            posFactory.Initialization(ResponseLanguage.Farsi, 3, AsyncType.Async);
            Thread t = new Thread(new ThreadStart(PT.RunPurchase));
            // Threads created this way are foreground by default, so an unfinished sale keeps the
            // process running.
            t.Start();

        }
        void posFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult result)
        {
            // Reports the factory's description text as the result.
            run(result.ResponseDescription);
        }

        #endregion
        #region رهیاب
        /// <summary>
        /// A new PCPos is built on the first Rahyab sale, and again only when the port from IP, or
        /// 17000 by default, differs from the one already listening. Otherwise the existing one is
        /// reused.
        /// </summary>
        private void run_Pos_Rahyab(double price)
        {
            string[] ipa = GetIP(IP);
            // The port comes from "host:port", or is 17000 otherwise. A non-numeric port makes
            // int.Parse throw out of PosSend.
            int port = ipa.Length > 1 ? int.Parse(ipa[1]) : 17000;
            if (port != rahyabPort)
            {
                RahyabPcPosService = new PCPos(port);
                rahyabPort = port;
                RahyabPcPosService.ListenPos(this);
            }

            // For ConType 3 or 4, neither Init call is made before the payment.
            if (ConType == 1)
                RahyabPcPosService.InitLAN(ipa[0]);
            else if (ConType == 2)
                RahyabPcPosService.InitSerial("" + Com + "", 115200);

            // The payment is asynchronous. This instance is passed as the callback target, and it
            // reports through OnFinish or OnTransactionDone.
            RahyabPcPosService.DoASyncPayment(price.ToString(), "", "", DateTime.Now, this);
        }
        public void OnFinish(string message)
        {
            // Prefixes the message with a fixed label before reporting it.
            run("نتیجه: " + message);
        }

        public void OnPosInquiryRequest(string data, string ip)
        {
            // Starts a payment on the terminal at the requesting address, with data as the amount.
            // It then reports the address and data as "t:<ip>,p:<data>"; for example, host and
            // 5000 give "t:host,p:5000".
            RahyabPcPosService.InitLAN(ip);
            RahyabPcPosService.DoASyncPayment(data, "", "POSTest155", DateTime.Now, this);
            run("t:" + ip + ",p:" + data);
        }

        public PosInquiryTitleResponseModel OnTitleRequest()
        {
            // Returns fixed title settings whose input length is limited to 3 to 6 characters.
            return new PosInquiryTitleResponseModel()
            {
                Title = "پرداخت مامن",
                MinimumCharacter = 3,
                MaximumCharacter = 6
            };
        }

        public void OnTransactionDone(TransactionResult result)
        {
            // Reports the result object's string form after the same label as OnFinish.
            run("نتیجه: " + result);
        }
        #endregion
        #region ملت
        /// <summary>
        /// Handles ConType 3 of device 3: a sale over a raw TCP socket on a worker thread.
        /// </summary>
        private void run_Pos_MellatSocket(double price)
        {
            SocketPaymentContext PT = new SocketPaymentContext();
            PT.Owner = this;
            PT.Amount = price;
            Thread t = new Thread(new ThreadStart(PT.RunTcpSale));
            t.Start();
        }
        /// <summary>
        /// Handles ConType 1 or 2 of device 3: a sale through the POS_PC_v3 library on a worker
        /// thread.
        /// </summary>
        private void run_Pos_Mellat(double price)
        {
            PosPcV3PaymentContext PT = new PosPcV3PaymentContext(); PT.Owner = this; PT.Amount = price;
            Thread t = new Thread(new ThreadStart(PT.RunPosPcV3Sale));
            t.Start();
        }

        #endregion
        #region پاسارگاد
        private void run_Pos_PasargadFile(double price)
        {
            FileRequestContext PT = new FileRequestContext();
            PT.Owner = this;
            PT.Amount = price;
            // The timeout starts before the worker writes the request, so a missing reply is
            // reported as "-1" after a minute.
            tmr.Start();
            Thread t = new Thread(new ThreadStart(PT.WriteRequestFile));
            t.Start();
        }
        /// <summary>
        /// Runs when the reply file changes. It reports either a fixed message when a marker is
        /// present, or the text up to a second marker, or the whole text when that marker is
        /// absent. The reply file is deleted afterward. Only the first complete read of a write is
        /// reported (ReadReplyOnce).
        /// </summary>
        private void watcher2_Changed(object sender, FileSystemEventArgs e)
        {
            string str = ReadReplyOnce(sender, e.FullPath);
            if (str == null)
                return;
            tmr.Stop();
            try
            {
                // The marker tests use lower-cased text, but the Substring below cuts the original
                // text, so the reported reply keeps its case.
                if (str.ToLower().Contains(Strings.GetString2(1483675461 ^ 1482969077)))
                    run(Strings.GetString2(~2135269751 ^ -2135877140));
                else
                {
                    int index = str.ToLower().IndexOf(Strings.GetString2(102677060 >> 1 ^ 50595310));
                    if (index < 0)
                        index = str.Length;
                    run(str.Substring(0, index));
                }
            }
            catch (Exception ex)
            {
                run(ex.Message);
            }
            finally
            {
                try
                {
                    // Deleting in finally removes the reply file whether or not the parsing threw.
                    File.Delete(e.FullPath);
                }
                catch { }
            }
        }
        private void run_Pos_Pasargad(double price)
        {
            VendorSaleContext PT = new VendorSaleContext();
            PT.Amount = price;
            PT.Owner = this;
            // The timer starts first, so a reply that never arrives is reported as "-1".
            tmr.Start();
            if (ConType == 1)
            {
                // The shared terminal client is configured on the calling thread before the worker
                // starts. Send then runs on the worker, and the reply arrives through
                // MellatPcPosService_ResultReceived. TCP uses port 1362 unless IP carries a port.
                MellatPcPosService.SetConnectionMode(TerminalClient.ConnectionType.Tcp);
                string[] ipa = GetIP(IP);
                if (ipa.Length > 1)
                {
                    MellatPcPosService.SetHost(ipa[0]);
                    MellatPcPosService.SetPort(int.Parse(ipa[1]));
                }
                else
                {
                    MellatPcPosService.SetHost(ipa[0]);
                    MellatPcPosService.SetPort(1362);
                }
            }
            else if (ConType == 2)
            {
                MellatPcPosService.SetConnectionMode(TerminalClient.ConnectionType.Serial);
                MellatPcPosService.SetPortName(Com);
            }
            MellatPcPosService.Amount = PT.Amount.ToString();
            Thread t = new Thread(new ThreadStart(PT.RunVendorSale));
            t.Start();
        }
        private void MellatPcPosService_ResultReceived(string res)
        {
            int code;
            // A TrxnResp value that is not an integer leaves code at 0. The client's text for the
            // code is reported.
            int.TryParse(MellatPcPosService.GetResponse().GetTrxnResp(), out code);
            run(MellatPcPosService.GetResponse().ResponseText(code));
        }

        #endregion
        #region سامان
        private void run_Pos_Saman(double price)
        {
            // The sale and its reporting both happen in PcPosSaleContext on a worker thread.
            PcPosSaleContext PT = new PcPosSaleContext();
            PT.Owner = this;
            PT.Amount = price;
            Thread t = new Thread(new ThreadStart(PT.RunPcPosSale));
            t.Start();
        }
        #endregion
        #region سداد
        private void run_Pos_Sadad(double price)
        {
            // The sale and its reporting both happen in SadadSaleContext on a worker thread.
            SadadSaleContext PT = new SadadSaleContext();
            PT.Owner = this;
            PT.Amount = price;
            Thread t = new Thread(new ThreadStart(PT.RunSadadSale));
            t.Start();
        }
        /// <summary>
        /// Turns a numeric reply code into text. Non-numeric input, including an empty string,
        /// gives the fixed unknown-result text. 100 gives its own fixed text, a code listed in err
        /// gives msg at the same index, and any other code gives the unknown-result text. The
        /// socket and POS_PC_v3 paths also use this mapping.
        /// </summary>
        private string ShowSadadResultMessage(string res)
        {
            int inp;
            if (!int.TryParse(res, out inp))
                return "نتیجه تراکنش نامشخص است";
            if (inp == 100)
                return "تراکنش موفق";
            // err and msg are parallel arrays of 51 entries each, and err[i] selects msg[i]. For
            // example, 161 is err[34] and so returns msg[34], and 200 is the last entry, giving
            // msg[50]. Any edit must keep both arrays aligned.
            int[] err = new int[] { 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 200 };
            string[] msg = unchecked(new string[] {
                Strings.GetString2(-1283141262 ^ -1282435570),
                Strings.GetString2(1751747483 ^ 1751305299),
                Strings.GetString2(-702945589 ^ -703418635),
                Strings.GetString2(1245393705 + 358627757 ^ 1603281994),
                Strings.GetString2(-381207570 - -1736924280 ^ 1355141494),
                Strings.GetString2(1080837847 ^ 1080496001),
                Strings.GetString2(~1362406075 ^ -1363141490),
                Strings.GetString2(1080837847 ^ 1080495237),
                Strings.GetString2(1087424773 + -1729382709 ^ -642304832),
                Strings.GetString2(-1970451356 - 279807643 ^ 2043973303),
                Strings.GetString2(-1105059125 ^ -1104582275),
                Strings.GetString2(-492266871 >> 3 ^ -60925761),
                Strings.GetString2(1614549262 ^ 1614241128),
                Strings.GetString2(-1482147772 - 641397732 ^ -2124019504),
                Strings.GetString2(2121285757 - -567432351 ^ -1605772822),
                Strings.GetString2(650809123 >> 3 ^ 80877812),
                Strings.GetString2(-566376396 ^ -566852350),
                Strings.GetString2(1751747483 ^ 1751303927),
                Strings.GetString2(1087003882 ^ -259550990 ^ -1337556536),
                Strings.GetString2(-144061167 ^ -144538867),
                Strings.GetString2(1314539880 ^ 1313933060),
                Strings.GetString2(1916253098 ^ 1916599668),
                Strings.GetString2(1409158987 ^ 1408581745),
                Strings.GetString2(-1105059125 ^ -1104581289),
                Strings.GetString2(-1747812338 ^ -1747333160),
                Strings.GetString2(~2135269751 ^ -2135880050),
                Strings.GetString2(-426321768 ^ -425883424),
                Strings.GetString2(1916253098 ^ 1916592966),
                Strings.GetString2(-1441687334 << 5 ^ 1110985324),
                Strings.GetString2(2121285757 - -567432351 ^ -1605778334),
                Strings.GetString2(844479089 ^ 845081529),
                Strings.GetString2(-1890048978 << 1 ^ 515578444),
                Strings.GetString2(1451830473 << 6 ^ -1572839388),
                Strings.GetString2(-942488866 + -1906898420 ^ 1445109256),
                Strings.GetString2(~1362406075 ^ -1363147166),
                Strings.GetString2(-2092720775 << 3 ^ 437762140),
                Strings.GetString2(-(101133407) ^ -101482415),
                Strings.GetString2(-399707475 << 1 ^ -799886996),
                Strings.GetString2(1084379799 >> 6 ^ 17423852),
                Strings.GetString2(1844724841 ^ 1845432679),
                Strings.GetString2(-151842137 - 1027628168 ^ -1178999997),
                Strings.GetString2(-58935414 ^ -59252110),
                Strings.GetString2(-566376396 ^ -566845944),
                Strings.GetString2(594645269 >> 2 ^ 148320979),
                Strings.GetString2(1844724841 ^ 1845432987),
                Strings.GetString2(120645507 >> 3 ^ 15551446),
                Strings.GetString2(-1283141262 ^ -1282439680),
                Strings.GetString2(-426321768 ^ -425881802),
                Strings.GetString2(-(101133407) ^ -101479513),
                Strings.GetString2(973781915 ^ 973202359),
                Strings.GetString2(-1161429406 >> 1 ^ -580278459)
            });
            for (int a = 0; a < err.Length; a++)
                if (err[a] == inp)
                    return msg[a];
            return "نتیجه تراکنش نامشخص است";
        }
        #endregion
        #region تجارت
        private void run_Pos_Tejarat(double price)
        {
            // A new PosClient with its listener is built for every sale, so listeners from earlier
            // sales are not reused. The TCP port defaults to 1362. The worker thread only sends;
            // the response comes through ngrClient_ResponseReceived.
            NgrSaleContext PT = new NgrSaleContext();
            PT.Amount = price;
            PT.ngrClient = new PosClient();
            if (ConType == 1)
            {
                PT.ngrClient.SetTransport(PosClient.TransportKind.Tcp);
                string[] ipa = GetIP(IP);
                if (ipa.Length > 1)
                {
                    PT.ngrClient.SetHost(ipa[0]);
                    PT.ngrClient.SetPortNumber(int.Parse(ipa[1]));
                }
                else
                {
                    PT.ngrClient.SetHost(ipa[0]);
                    PT.ngrClient.SetPortNumber(1362);
                }
            }
            else if (ConType == 2)
            {
                PT.ngrClient.SetTransport(PosClient.TransportKind.Serial);
                PT.ngrClient.SetSerialPortName(Com);
            }
            PT.ngrClient.Amount = PT.Amount.ToString();
            PT.ngrClient.AddResponseListener(new PosClient.ResponseHandler(ngrClient_ResponseReceived));
            Thread t = new Thread(new ThreadStart(PT.RunNgrSale));
            t.Start();
        }
        private void ngrClient_ResponseReceived(string res)
        {
            // Reports the client's raw response text unchanged, apart from ExtractOutput in run.
            run(res);
        }
        #endregion
        #region سینا پایانه آسیاپی
        private void run_Pos_Asiapay(double price)
        {
            // Connection setup and code mapping happen in VpcSaleContext on a worker thread.
            VpcSaleContext PT = new VpcSaleContext();
            PT.Owner = this;
            PT.Amount = price;
            Thread t = new Thread(new ThreadStart(PT.RunVpcSale));
            t.Start();
        }
        #endregion
        #region Queries
        /// <summary>
        /// A null status means no filter; a bool is formatted as True or False. For example,
        /// GetList(true, true) runs "Select * from Pos Where Status=True order by [Default] Desc",
        /// which puts the default record first. The connection is closed after the reader.
        /// </summary>
        public static List<Pos> GetList(bool? status, bool useDefaultOrder)
        {
            List<Pos> PosList = new List<Pos>();

            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("Select * from Pos" + (status == null ? "" : string.Format(" Where Status={0}", status)) + (useDefaultOrder ? " order by [Default] Desc" : " order by ID Desc"), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                Pos pos = getItem(dr);

                PosList.Add(pos);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return PosList;
        }
        /// <summary>
        /// Returns the first row with that ID, or null when none matches.
        /// </summary>
        public static Pos Get(int id)
        {
            Pos pos = null;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(string.Format("Select * from Pos Where ID={0}", id), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
                pos = getItem(dr);
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return pos;
        }
        /// <summary>
        /// Returns the first row with Default=1, or null when there is none.
        /// </summary>
        public static Pos GetDefault()
        {
            Pos pos = null;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("Select * from Pos Where [Default]=1", DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
                pos = getItem(dr);
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return pos;
        }
        /// <summary>
        /// Clears every flag before setting one, so the order matters: reversed, the second update
        /// would also clear the new default. With an unknown id, no row is left as default.
        /// </summary>
        public static void SetDefault(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();
            DatabaseHelper.ExecuteMainNonQuery("Update Pos Set [Default]=0");
            DatabaseHelper.ExecuteMainNonQuery(string.Format("Update Pos Set [Default]=1 Where ID={0}", id));
            DatabaseHelper.MainConnection.Close();
        }
        public static void SetStatus(int id, bool status)
        {
            ValdaLor.Code.Utils.OpenConnection();
            // Status is written into the SQL text as True or False.
            DatabaseHelper.ExecuteMainNonQuery(string.Format("Update Pos Set Status={0} Where ID={1}", status, id));
            DatabaseHelper.MainConnection.Close();
        }
        public static int Insert(Pos item)
        {
            return DatabaseHelper.AssignNextId(getValues(item, false), "Pos");
        }
        /// <summary>
        /// Insert sends ten columns plus Default and Status. Update leaves those two untouched, so
        /// editing a record cannot change them; only SetDefault and SetStatus do.
        /// </summary>
        public static int Update(Pos item)
        {

            return DatabaseHelper.UpdateRecord(getValues(item, true), "Pos");
        }
        public static void Delete(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();
            DatabaseHelper.ExecuteMainNonQuery(string.Format("Delete * From Pos Where ID={0}", id));
            DatabaseHelper.MainConnection.Close();
        }
        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed so it compares equal to the trimmed value that getValues stores.
            return DatabaseHelper.ExistsRecord("Pos", "Name", name.Trim(), "ID", id);
        }
        #endregion
        #region
        /// <summary>
        /// Integer and Status columns are cast directly, so a null value in any of them throws
        /// InvalidCastException. String columns go through ToString, which gives "" for null, so
        /// loaded records hold no null strings. OutputFile and Acceptor are not loaded.
        /// </summary>
        private static Pos getItem(OleDbDataReader dr)
        {
            return new Pos()
            {
                ID = (int)dr["ID"],
                Name = dr["Name"].ToString(),
                MethodID = (int)dr["MethodID"],
                Terminal = dr["Terminal"].ToString(),
                IP = dr["IP"].ToString(),
                Com = dr["Com"].ToString(),
                ConType = (int)dr["ConType"],
                DeviceID = (int)dr["DeviceID"],
                PSPID = (int)dr["PSPID"],
                BankID = (int)dr["BankID"],
                Default = (int)dr["Default"],
                Status = (bool)dr["Status"]
            };
        }
        /// <summary>
        /// Name, Com, IP and Terminal are trimmed and must be non-null. An instance made with new
        /// Pos() has null Com, IP and Terminal until they are set.
        /// </summary>
        private static List<ValdaLor.Code.DBQueryField> getValues(Pos item, bool isUpdate)
        {
            List<ValdaLor.Code.DBQueryField> list = new List<ValdaLor.Code.DBQueryField>{
                new ValdaLor.Code.DBQueryField("ID",item.ID,ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("Name", item.Name.Trim(), ValdaLor.Code.DBDataType.String),
                new ValdaLor.Code.DBQueryField("MethodID", item.MethodID, ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("PSPID", item.PSPID, ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("DeviceID", item.DeviceID, ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("ConType", item.ConType, ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("Com", item.Com.Trim(), ValdaLor.Code.DBDataType.String),
                new ValdaLor.Code.DBQueryField("IP", item.IP.Trim(), ValdaLor.Code.DBDataType.String),
                new ValdaLor.Code.DBQueryField("BankID", item.BankID, ValdaLor.Code.DBDataType.Integer),
                new ValdaLor.Code.DBQueryField("Terminal", item.Terminal.Trim(), ValdaLor.Code.DBDataType.String)
            };
            if (!isUpdate)
            {
                list.Add(new ValdaLor.Code.DBQueryField("Default", item.Default, ValdaLor.Code.DBDataType.Integer));
                list.Add(new ValdaLor.Code.DBQueryField("Status", item.Status, ValdaLor.Code.DBDataType.Boolean));
            }
            return list;
        }
        #endregion
        #region Contexts
        private sealed class SspPaymentContext
        {
            public double Amount;
            public Pos Owner;
            /// <summary>
            /// Runs on a worker thread against the owner's posFactory, which run_Pos_Ghavamin has
            /// set up. A negative amount runs ConnectionTest instead of a purchase. Otherwise the
            /// amount is formatted with a fixed format string from the table.
            /// </summary>
            internal void RunPurchase()
            {
                if (Amount < 0)
                {
                    Owner.posFactory.ConnectionTest();
                    return;
                }
                // The purchase result comes back through the factory's PosResultReceived event,
                // not from this call.
                Owner.posFactory.PcStarterPurchase(Amount.ToString(Strings.GetString2(-832621652 ^ -832621482)), "", "", "", "", "", "", -1, (string)null, -1L);
            }
        }
        private sealed class SocketPaymentContext
        {
            public Pos Owner;
            public double Amount;
            /// <summary>
            /// Connects on port 1024 unless IP carries a port, writes one ASCII request containing
            /// the amount, then does one blocking read of at most 10025 bytes with a 180-second
            /// timeout. The reply is parsed as a JSON object of string values. The value under one
            /// key becomes the code for ShowSadadResultMessage; a missing key leaves "" and so
            /// gives the unknown-result text.
            /// </summary>
            internal void RunTcpSale()
            {
                TcpClient client = null;
                try
                {
                    ServicePointManager.Expect100Continue = false;
                    byte[] buffer = new byte[10025];
                    string[] ipa = Owner.GetIP(Owner.IP);
                    if (ipa.Length > 1)
                        client = new TcpClient(ipa[0], int.Parse(ipa[1]));
                    else
                        client = new TcpClient(ipa[0], 1024);
                    if (!client.Connected)
                    {
                        MessageBox.Show(Strings.GetString2(1243953438 ^ 1245443684));
                        return;
                    }
                    NetworkStream stream = client.GetStream();
                    string request = Strings.GetString2(-1105059125 ^ -1103303323);
                    request = string.Concat(request, Strings.GetString2(~-642583602 ^ 643023847), Amount.ToString());
                    request += Strings.GetString2(-395201980 << 6 ^ 477257458);
                    byte[] data = Encoding.ASCII.GetBytes(request);
                    stream.Write(data, 0, data.Length);
                    stream.ReadTimeout = 180000;
                    stream.Read(buffer, 0, buffer.Length);
                    Dictionary<string, string> response = JsonConvert.DeserializeObject<Dictionary<string, string>>(Encoding.UTF8.GetString(buffer));
                    string code = "";
                    foreach (KeyValuePair<string, string> item in response)
                    {
                        if (item.Key == Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -643649494))
                            code = item.Value;
                    }
                    Owner.run(Owner.ShowSadadResultMessage(code));
                    client.Close();
                }
                catch
                {
                    // Any failure, whether in connecting, reading or parsing the JSON, reports one
                    // fixed message and closes the client if it was created.
                    try
                    {
                        Owner.run(Strings.GetString2(1916253098 ^ 1915315128));
                        try
                        {
                            if (client != null)
                                client.Close();
                        }
                        catch { }
                    }
                    catch { }
                }
            }
        }
        private sealed class PosPcV3PaymentContext
        {
            public Pos Owner;
            public double Amount;
            /// <summary>
            /// The socket receive timeout is 60000 ms. ConType 1 uses LAN on port 1024 unless IP
            /// carries a port; any other type uses serial at 9600 baud. ReturnCode goes through
            /// ShowSadadResultMessage, and exceptions are reported as their message.
            /// </summary>
            internal void RunPosPcV3Sale()
            {
                POS_PC_v3.Transaction.Connection connection = new POS_PC_v3.Transaction.Connection();
                connection.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
                if (Owner.ConType == 1)
                {
                    connection.CommunicationType = Strings.GetString2(-1239388477 ^ -1237402087);
                    string[] ipa = Owner.GetIP(Owner.IP);
                    connection.POS_IP = ipa[0];
                    connection.POS_PORTtcp = ipa.Length > 1 ? int.Parse(ipa[1]) : 1024;
                }
                else
                {
                    connection.CommunicationType = Strings.GetString2(~1745065628 ^ -1746749047);
                    connection.PC_PORT_Name = Owner.Com;
                    connection.PC_PORT_BaudRate = 9600;
                }
                try
                {
                    POS_PC_v3.Result result = new POS_PC_v3.Transaction(connection).Debits_Goods_And_Service(Strings.GetString2(-255096722 + -1468754158 ^ -1723852678), "", Strings.GetString2(1245393705 + 358627757 ^ 1604025988), Amount.ToString(), "", "", "");
                    Owner.run(Owner.ShowSadadResultMessage(result.ReturnCode.ToString()));
                }
                catch (Exception ex)
                {
                    Owner.run(ex.Message);
                }
            }
        }
        private sealed class FileRequestContext
        {
            public Pos Owner;
            public double Amount;
            /// <summary>
            /// The file name includes the current time, so each request gets a new name. The reply
            /// watcher is armed before the request is written, so an early reply is not missed. The
            /// request starts with the amount, then adds network fields for ConType 1 or 3 (host
            /// and port, or IP with a fixed trailing field) or serial fields with Com otherwise.
            /// </summary>
            internal void WriteRequestFile()
            {
                string fileName = string.Concat(Strings.GetString2(-625316183 ^ -626737581), DateTime.Now.ToString(Strings.GetString2(1751747483 ^ 1751353239)), Strings.GetString2(1757446115 ^ 1758250085));
                Owner.watcher2 = new FileSystemWatcher() { Path = Owner.logpathError, Filter = Path.GetFileName(fileName), EnableRaisingEvents = true };
                Owner.watcher2.Changed += new FileSystemEventHandler(Owner.watcher2_Changed);
                string request = string.Concat(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1721839994), Amount.ToString());
                if (Owner.ConType == 1 || Owner.ConType == 3)
                {
                    request += Strings.GetString2(-668339857 ^ 766590919 ^ -175759440);
                    string[] ipa = Owner.GetIP(Owner.IP);
                    if (ipa.Length > 1)
                    {
                        request = string.Concat(request, Strings.GetString2(~830851839 ^ -832248784), ipa[0]);
                        request = string.Concat(request, Strings.GetString2(206248768 ^ 206948990), ipa[1]);
                    }
                    else
                    {
                        request = string.Concat(request, Strings.GetString2(~797863334 ^ -798014615), Owner.IP);
                        request += Strings.GetString2(~1362406075 ^ -1361738732);
                    }
                }
                else
                {
                    request += Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2039992955);
                    request = string.Concat(request, Strings.GetString2(unchecked(830306330 - -655362845) ^ 1486049983), Owner.Com);
                }
                // The request goes under logpathSuccess, while watcher2 watches logpathError for
                // the same file name.
                StreamWriter writer = new StreamWriter(string.Concat(Owner.logpathSuccess, Strings.GetString2(~830851839 ^ -830835380), fileName));
                writer.Write(request);
                writer.Close();
            }
        }
        private sealed class VendorSaleContext
        {
            public double Amount;
            public Pos Owner;
            /// <summary>
            /// A negative amount tests the connection and reports one of two fixed messages.
            /// Otherwise Send runs and its reply comes back through
            /// MellatPcPosService_ResultReceived; only a thrown exception is reported from here.
            /// </summary>
            internal void RunVendorSale()
            {
                if (Amount < 0)
                {
                    if (Owner.MellatPcPosService.TestConnection())
                    {
                        Owner.run(Strings.GetString2(-157420375 ^ -159177463));
                        return;
                    }
                    Owner.run(Strings.GetString2(1320919480 ^ 1319464962));
                    return;
                }
                try
                {
                    Owner.MellatPcPosService.Send();
                }
                catch (Exception ex)
                {
                    Owner.run(ex.Message);
                }
            }
        }
        private sealed class SadadSaleContext
        {
            public Pos Owner;
            public double Amount;
            /// <summary>
            /// LAN uses port 8888 unless IP carries a port; other types use the COM port. The sale
            /// is synchronous on this worker thread, and its status text is reported directly.
            /// </summary>
            internal void RunSadadSale()
            {
                Sadad.PcPos.Core.PcPosBusiness business;
                if (Owner.ConType == 1)
                {
                    string[] ipa = Owner.GetIP(Owner.IP);
                    business = new Sadad.PcPos.Core.PcPosBusiness() { Amount = Amount.ToString(), ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Lan, Ip = ipa[0], Port = ipa.Length > 1 ? int.Parse(ipa[1]) : 8888 };
                }
                else
                {
                    business = new Sadad.PcPos.Core.PcPosBusiness() { Amount = Amount.ToString(), ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Serial, ComPortName = Owner.Com };
                }
                try
                {
                    Sadad.PcPos.Core.PosResult result = business.SyncSaleTransaction();
                    Owner.run(result.PcPosStatus);
                }
                catch (Exception ex)
                {
                    Owner.run(ex.Message);
                }
            }
        }
        private sealed class PcPosSaleContext
        {
            public Pos Owner;
            public double Amount;
            /// <summary>
            /// The LAN port defaults to 7000. The amount is cast to long, which drops any fraction,
            /// so 12500.7 becomes 12500. A null result and a result without error each report a
            /// fixed message, and an error result reports its message. The client is closed in
            /// finally.
            /// </summary>
            internal void RunPcPosSale()
            {
                PcPosClassLibrary.PCPOS pcPos;
                if (Owner.ConType == 1)
                {
                    string[] ipa = Owner.GetIP(Owner.IP);
                    pcPos = new PcPosClassLibrary.PCPOS(ipa.Length > 1 ? int.Parse(ipa[1]) : 7000, ipa[0]);
                }
                else
                {
                    pcPos = new PcPosClassLibrary.PCPOS(Owner.Com);
                }
                try
                {
                    PcPosClassLibrary.RecievedData result = pcPos.SyncSale((long)Amount);
                    if (result == null)
                        Owner.run(Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1755728227));
                    else if (result.HasError)
                        Owner.run(result.ErrorMessage);
                    else
                        Owner.run(Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1755728553));
                }
                catch (Exception ex)
                {
                    Owner.run(ex.Message);
                }
                finally
                {
                    try
                    {
                        pcPos.Close();
                    }
                    catch { }
                }
            }
        }
        private sealed class NgrSaleContext
        {
            public double Amount;
            public PosClient ngrClient;
            /// <summary>
            /// A negative amount replaces the client's amount with a fixed string before sending.
            /// Otherwise the amount set in run_Pos_Tejarat is sent. The reply arrives through the
            /// listener, not here.
            /// </summary>
            internal void RunNgrSale()
            {
                if (Amount < 0)
                {
                    ngrClient.Amount = Strings.GetString2(1451830473 << 6 ^ -1571430384);
                    ngrClient.SendRequest();
                    return;
                }
                ngrClient.SendRequest();
            }
        }
        private sealed class VpcSaleContext
        {
            public Pos Owner;
            public double Amount;
            /// <summary>
            /// LAN uses port 8020 unless IP carries a port. Serial runs at 115200 baud with Com
            /// parsed as a number, so Com must be numeric here; "3" works, but a port name throws.
            /// </summary>
            internal void RunVpcSale()
            {
                if (Owner.ConType == 1)
                {
                    string[] ipa = Owner.GetIP(Owner.IP);
                    VPCPOS.clsCommunication communication = new VPCPOS.clsCommunication() { ConnType = 1, TimeOut = 60, IPAddress = ipa[0] };
                    communication.IPPort = ipa.Length > 1 ? int.Parse(ipa[1]) : 8020;
                }
                else
                {
                    VPCPOS.clsCommunication communication = new VPCPOS.clsCommunication();
                    communication.ConnType = 0;
                    communication.TimeOut = 60;
                    communication.BaundRate = 115200;
                    communication.PortNumber = int.Parse(Owner.Com);
                }
                try
                {
                    VPCPOS.clsMessage message = new VPCPOS.clsMessage() { CancelTimeout = 60, crequest = new VPCPOS.clsrequests() { msgTyp = default(VPCPOS.clsMessage.MsgType), bankId = 1, POSSerialEnable = false, POSSerialData = "", terminalID = Owner.Terminal, amount = Amount.ToString(), printStr = "" } };
                    // A non-zero code listed below maps to its fixed text. Any other code gets a
                    // fixed prefix followed by the number, so 42 gives the prefix plus "42".
                    int code = message.SendMessage(1);
                    // Code 0 is reported as its number.
                    if (code == 0)
                    {
                        Owner.run(code.ToString());
                        return;
                    }
                    string text = "";
                    switch (code)
                    {
                        case 1:
                            text = Strings.GetString2(-1900315197 ^ -1901744227);
                            break;
                        case 2:
                            text = Strings.GetString2(~1362406075 ^ -1361737924);
                            break;
                        case 3:
                            text = Strings.GetString2(-832621652 ^ -834543298);
                            break;
                        case 4:
                            text = Strings.GetString2(-357058059 ^ -357995681);
                            break;
                        case 5:
                            text = Strings.GetString2(650809123 >> 3 ^ 80184096);
                            break;
                        case 6:
                            text = Strings.GetString2(1916253098 ^ 1915314510);
                            break;
                        case 7:
                            text = Strings.GetString2(690454965 << 6 ^ 1241431616);
                            break;
                        case 8:
                            text = Strings.GetString2(-130134246 >> 4 ^ -6473771);
                            break;
                        case 9:
                            text = Strings.GetString2(~1745065628 ^ -1746748835);
                            break;
                        case 10:
                            text = Strings.GetString2(~1478348767 ^ -1476598918);
                            break;
                        case 11:
                            text = Strings.GetString2(-1900315197 ^ -1901744463);
                            break;
                        case 12:
                            text = Strings.GetString2(1257761383 ^ 1256798719);
                            break;
                        case 13:
                            text = Strings.GetString2(1663592410 ^ 1664529510);
                            break;
                        case 50:
                            text = Strings.GetString2(-1073899485 ^ -1075622913);
                            break;
                        case 51:
                            text = Strings.GetString2(-1747812338 ^ -1748216802);
                            break;
                        case 55:
                            text = Strings.GetString2(unchecked(-(101133407)) ^ -102365203);
                            break;
                        case 57:
                            text = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433599543);
                            break;
                        case 98:
                            text = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433599725);
                            break;
                        case 99:
                            text = Strings.GetString2(960977845 ^ 961282875);
                            break;
                        default:
                            text = string.Concat(Strings.GetString2(1757446115 ^ 1759423287), code.ToString());
                            break;
                    }
                    if (message.IsRecievingData != 1)
                        message.IsRecievingData = 1;
                    Owner.run(text);
                }
                catch (Exception ex)
                {
                    // Exceptions from building or sending the message are reported as their text;
                    // the connection setup above lies outside this try.
                    Owner.run(ex.Message);
                }
            }
        }
        #endregion
    }
}
