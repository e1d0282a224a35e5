using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Core.Shared;
using PosTerminal;
using TelnoVik.Backup;
using TelnoVik.Factor;
using Terminal.Messaging;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Data;
using Xunit;

namespace TelnoVik.Tests
{
    // Backup and restore, the invoice lists, the card payment of a sales return, a terminal's
    // reply and the quick sale's barcode box.
    [Collection("Database")]
    public class JoinsTests : DatabaseTest
    {
        public JoinsTests() : base(Display.Read)
        {
        }

        // BackupForm writes into the folder chosen the file RestoreForm looks for there: pointed at
        // an empty folder the restore reports the backup missing; pointed at the backup's folder it
        // goes on to the backup's access check, whose query is hidden, and stops there with another
        // message.
        [Fact]
        public void RestoreFindsTheBackupWrittenInAFolder()
        {
            string saved = Path.Combine(folder, "saved");
            using (var form = new BackupForm())
            {
                form.Show();
                form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TextBox>()).Single().Text = saved;
                ((Button)form.AcceptButton).PerformClick();
            }
            var captions = new List<string>();
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) { captions.Add(f.Text); f.Close(); } };
            closer.Start();
            foreach (string path in new[] { Path.Combine(folder, "empty"), saved })
                using (var form = new RestoreForm())
                {
                    form.Show();
                    form.Controls.Find("pathTextBox", true).Single().Text = path;
                    ((Button)form.Controls.Find("restoreButton", true).Single()).PerformClick();
                }
            closer.Stop();
            Assert.Equal(2, captions.Count);
            Assert.NotEqual(captions[0], captions[1]);
        }

        // Each invoice list hides its extra button in the constructor; the pre-sale list leaves it.
        [Fact]
        public void InvoiceListsHideTheirExtraButton()
        {
            foreach (var kind in new[] { DocTypes.BuyFactor, DocTypes.SellFactor, DocTypes.ReturnFactor, DocTypes.BackFactor, DocTypes.PreSellFactor })
                using (var form = new FactorListForm(kind))
                    Assert.Equal(kind == DocTypes.PreSellFactor, ((ToolStripItem)typeof(FactorListForm).GetField("extraButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Available);
        }

        // The return's card payment goes to the first active terminal of the POS list; the
        // stand-in answers from another thread that no terminal is connected, and the answer
        // gives the button back.
        [Fact]
        public void ReturnCardPaymentReachesTheTerminal()
        {
            Pos.Insert(new Pos { Name = "T1", Terminal = "1001", IP = "127.0.0.1", Com = "", ConType = 1, DeviceID = 2, Status = true, Default = 1 });
            Execute("INSERT INTO Banks (BankID, BankName) VALUES (1, 'B')");
            Utils.DisplayData.Currency = "ریال";
            using (var form = new ReturnAddForm(0, DbRecords.NewRecord))
            {
                form.Show();
                form.Controls.Find("PosAmountBox", true).Single().Text = "1000";
                var button = (Button)form.Controls.Find("LookupButton", true).Single();
                button.PerformClick();
                Assert.False(button.Enabled);
                for (int i = 0; i < 100 && !button.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.True(button.Enabled);
            }
        }

        // A sale on device 5 or 6 goes through that device's own terminal library: device 6's
        // (Sadad.PcPos.Core) takes LAN port 8888 by default, device 5's port 7000.
        [Fact]
        public void SaleOnDevice5Or6DrivesItsOwnLibrary()
        {
            Utils.DisplayData.Currency = "ریال";
            foreach (var (device, port) in new[] { (5, "7000"), (6, "8888") })
            {
                var pos = new Pos { IP = "127.0.0.1", ConType = 1, DeviceID = device };
                string answer = null;
                var got = new ManualResetEvent(false);
                pos.ResultReceived += r => { answer = r; got.Set(); };
                pos.PosSend(1000);
                Assert.True(got.WaitOne(5000));
                Assert.EndsWith("127.0.0.1:" + port + ")", answer);
            }
        }

        // A LAN terminal's reply framed as the request is (its 4-digit prefix gives the body's
        // length) and sent in two pieces is read whole, prefix and body.
        [Fact]
        public void TerminalReplyIsReadToTheEndOfItsBody()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new TerminalClient { Amount = "1000" };
            client.SetConnectionMode(TerminalClient.ConnectionType.Tcp);
            client.SetHost("127.0.0.1");
            client.SetPort(((IPEndPoint)listener.LocalEndpoint).Port);
            string reply = null;
            var got = new ManualResetEvent(false);
            client.AddResponseReceived(r => { reply = r; got.Set(); });
            client.Send();
            using (Socket terminal = listener.AcceptSocket())
            {
                terminal.Send(Encoding.ASCII.GetBytes("0006AB"));
                if (!got.WaitOne(500))
                    terminal.Send(Encoding.ASCII.GetBytes("CDEF"));
                Assert.True(got.WaitOne(5000));
            }
            listener.Stop();
            Assert.Equal("0006ABCDEF", reply);
        }

        // A LAN sale on a device 7 terminal, which the POS list gives only its address and the
        // amount, goes out to the terminal and its answer comes back.
        [Fact]
        public void LanSaleWithOnlyTheAmountReachesTheTerminal()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new PosClient { Amount = "1000" };
            client.SetTransport(PosClient.TransportKind.Tcp);
            client.SetHost("127.0.0.1");
            client.SetPortNumber(((IPEndPoint)listener.LocalEndpoint).Port);
            string answer = null, request = null;
            client.AddResponseListener(r => answer = r);
            var terminal = new Thread(() =>
            {
                using (Socket socket = listener.AcceptSocket())
                {
                    var buffer = new byte[1024];
                    request = Encoding.ASCII.GetString(buffer, 0, socket.Receive(buffer));
                    socket.Send(Encoding.ASCII.GetBytes("0"));
                }
            }) { IsBackground = true };
            terminal.Start();
            client.SendRequest();
            terminal.Join(5000);
            listener.Stop();
            Assert.Contains("1000", request);
            Assert.NotNull(answer);
        }

        // A terminal that resets the line during a type 2 exchange is reported, not thrown, and the
        // socket is closed.
        [Fact]
        public void ResetDuringTypeTwoExchangeIsReported()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new PosClient { Amount = "1000" };
            client.SetMessageType(2);
            client.SetHost("127.0.0.1");
            client.SetPortNumber(((IPEndPoint)listener.LocalEndpoint).Port);
            var terminal = new Thread(() =>
            {
                Socket socket = listener.AcceptSocket();
                socket.Receive(new byte[1024]);
                socket.LingerState = new LingerOption(true, 0);
                socket.Close();
            }) { IsBackground = true };
            terminal.Start();
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
            closer.Start();
            client.SendRequest();
            closer.Stop();
            listener.Stop();
            Assert.Throws<System.ObjectDisposedException>(() => Member<Socket>(client, "socket").Available);
        }

        // The quick sale window's barcode box, checked as its line validator checks it: a
        // product's barcode picks that product, as its name does, and other text is refused. The
        // window's load stops on its hidden quick-button query, so its products are read here as
        // the load reads them.
        [Fact]
        public void QuickSaleFindsAProductByItsBarcode()
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            Execute("INSERT INTO products (ID, name, code, barcode, price, priceend, qty, islimit) VALUES (1, 'Tea', 'P1', '6260000000017', 120, 150, 10, 0)");
            using (var form = new SellAddFastForm())
            {
                DatabaseHelper.MainConnection.Open();
                var read = DatabaseHelper.MainConnection.CreateCommand();
                read.CommandText = "SELECT * FROM products WHERE code <> '' ORDER BY ID";
                using (var reader = read.ExecuteReader())
                    while (reader.Read())
                        typeof(SellAddFastForm).GetMethod("AddProductRow", Private).Invoke(form, new object[] { reader });
                DatabaseHelper.MainConnection.Close();
                var box = Member<TextBox>(form, "BarcodeTextBox");
                var products = Member<ComboBox>(form, "ProductComboBox");
                foreach (string text in new[] { "6260000000017", "Tea", "6260000000024" })
                {
                    products.SelectedIndex = -1;
                    box.Text = text;
                    var e = new ValidateProEventArgs(box);
                    typeof(SellAddFastForm).GetMethod("ValidateBarcodeControls", Private).Invoke(form, new object[] { form, e });
                    Assert.Equal(text != "6260000000024", e.ValidateOK);
                    Assert.Equal(e.ValidateOK ? 0 : -1, products.SelectedIndex);
                }
            }
        }
    }
}
