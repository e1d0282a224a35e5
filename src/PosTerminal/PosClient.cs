/*
 * Drives a payment terminal over either a serial port or a TCP socket. SendRequest picks the
 * transport, BuildMessage turns the configured fields into an ASCII request, and ParseResponse
 * reads the length-prefixed reply into a NovinPosResponse whose text is passed to the registered
 * listeners through RaiseResponse. Message type 1 is one request and one reply. For message type 2
 * the client first sends the payload message and, once that reply parses with a code other than
 * 99, sends a type-1 message and reports its reply. On serial, replies arrive on the port's event
 * thread into the shared responseBuffer, and a one-second Windows Forms timer watches that same
 * buffer to send the follow-up; on the network both exchanges run synchronously inside
 * SendRequest.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace PosTerminal
{
    internal partial class PosClient
    {
        /// <summary>
        /// Created on the first serial send and reused afterwards; OnSerialDataReceived closes it
        /// after each complete reply, and the next send or poll tick opens it again.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Null until the first network send, then replaced by a new socket on every send.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Reply text collected so far. Serial sends reset it to empty, OnSerialDataReceived
        /// appends to it, and OnPollTimerTick parses and clears it; it is null before the first
        /// serial send, which ParseResponse reports as invalid.
        /// </summary>
        private string responseBuffer;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread; it is started only after a
        /// serial type-2 send and checks the buffer every 1000 ms until a reply parses.
        /// </summary>
        private Timer pollTimer = new Timer() { Interval = 1000 };

        public delegate void ResponseHandler(string response);

        /// <summary>
        /// Multicast delegate holding every listener; it is changed only through the two
        /// compare-exchange loops below.
        /// </summary>
        private PosClient.ResponseHandler responseReceived;

        /// <summary>
        /// Adds a listener without a lock: Delegate.Combine builds a new delegate from the value
        /// just read, and CompareExchange stores it only if the field still holds that value. If
        /// another thread changed the field in between, the loop retries with the newer value, so
        /// no concurrent add or remove is lost.
        /// </summary>
        public void AddResponseListener(PosClient.ResponseHandler handler)
        {
            PosClient.ResponseHandler current = this.responseReceived;
            PosClient.ResponseHandler previous;
            do
            {
                previous = current;
                PosClient.ResponseHandler combined = (PosClient.ResponseHandler)Delegate.Combine(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<PosClient.ResponseHandler>(ref this.responseReceived, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Mirror of AddResponseListener using Delegate.Remove; removing a handler that was never
        /// added leaves the list as it was, and removing the last one sets the field to null.
        /// </summary>
        public void RemoveResponseListener(PosClient.ResponseHandler handler)
        {
            PosClient.ResponseHandler current = this.responseReceived;
            PosClient.ResponseHandler previous;
            do
            {
                previous = current;
                PosClient.ResponseHandler remaining = (PosClient.ResponseHandler)Delegate.Remove(previous, handler);
                current = System.Threading.Interlocked.CompareExchange<PosClient.ResponseHandler>(ref this.responseReceived, remaining, previous);
            }
            while (current != previous);
        }

        private string amount;
        public string Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        private string serialPortName;

        public string GetSerialPortName()
        {
            return this.serialPortName;
        }

        public void SetSerialPortName(string portName)
        {
            this.serialPortName = portName;
        }

        private string host;

        public string GetHost()
        {
            return this.host;
        }

        public void SetHost(string hostAddress)
        {
            this.host = hostAddress;
        }

        private int portNumber;

        public int GetPortNumber()
        {
            return this.portNumber;
        }

        public void SetPortNumber(int portNumber_)
        {
            this.portNumber = portNumber_;
        }

        /// <summary>
        /// Defaults to 1. BuildMessage formats every value other than 2 with the field-by-field
        /// layout, while SendNetwork only exchanges messages for 1 and 2.
        /// </summary>
        private int messageType = 1;

        public int GetMessageType()
        {
            return this.messageType;
        }

        public void SetMessageType(int messageType_)
        {
            this.messageType = messageType_;
        }

        /// <summary>
        /// These string fields start empty rather than null because BuildMessage reads the Length
        /// of each one.
        /// </summary>
        private string terminalId = "";

        public string GetTerminalId()
        {
            return this.terminalId;
        }

        public void SetTerminalId(string terminalId_)
        {
            this.terminalId = terminalId_;
        }

        private string stan = "";

        public string GetStan()
        {
            return this.stan;
        }

        public void SetStan(string stan_)
        {
            this.stan = stan_;
        }

        private string referenceNumber = "";

        public string GetReferenceNumber()
        {
            return this.referenceNumber;
        }

        public void SetReferenceNumber(string referenceNumber_)
        {
            this.referenceNumber = referenceNumber_;
        }

        private int batchNumber;

        public int GetBatchNumber()
        {
            return this.batchNumber;
        }

        public void SetBatchNumber(int batchNumber_)
        {
            this.batchNumber = batchNumber_;
        }

        private string pan = "";

        public string GetPan()
        {
            return this.pan;
        }

        public void SetPan(string pan_)
        {
            this.pan = pan_;
        }

        private string time = "";

        public string GetTime()
        {
            return this.time;
        }

        public void SetTime(string time_)
        {
            this.time = time_;
        }

        private string payload = "";

        public string GetPayload()
        {
            return this.payload;
        }

        public void SetPayload(string payload_)
        {
            this.payload = payload_;
        }

        /// <summary>
        /// Appended at the end of every request that BuildMessage builds.
        /// </summary>
        private int sequenceNumber = 1;

        public int GetSequenceNumber()
        {
            return this.sequenceNumber;
        }

        public void SetSequenceNumber(int sequenceNumber_)
        {
            this.sequenceNumber = sequenceNumber_;
        }

        /// <summary>
        /// Network selects the TCP path; any other value sends over the serial port.
        /// </summary>
        private PosClient.TransportKind transport;

        public PosClient.TransportKind GetTransport()
        {
            return this.transport;
        }

        public void SetTransport(PosClient.TransportKind transport_)
        {
            this.transport = transport_;
        }

        private string request;

        public string Request
        {
            get
            {
                return this.request;
            }
            private set
            {
                this.request = value;
            }
        }

        /// <summary>
        /// The tick handler is attached once here, so every later Start of the timer reuses it.
        /// </summary>
        public PosClient()
        {
            this.pollTimer.Tick += this.OnPollTimerTick;
        }

        public void SendRequest()
        {
            if (this.GetTransport() == PosClient.TransportKind.Network)
            {
                this.SendNetwork();
                return;
            }
            this.SendSerial();
        }

        /// <summary>
        /// Opens the port, clears both port buffers and the reply buffer, writes the request, and
        /// for type 2 starts the poll timer; the reply itself is handled asynchronously by
        /// OnSerialDataReceived.
        /// </summary>
        private void SendSerial()
        {
            try
            {
                // The port and its DataReceived handler are created only once; attaching the
                // handler again on later sends would run it twice for each chunk.
                if (this.serialPort == null)
                {
                    this.serialPort = new SerialPort(this.GetSerialPortName(), 115200, Parity.None, 8, StopBits.One);
                    this.serialPort.DataReceived += new SerialDataReceivedEventHandler(this.OnSerialDataReceived);
                    this.serialPort.RtsEnable = false;
                    this.serialPort.DtrEnable = false;
                    this.serialPort.ReadTimeout = 12000;
                }
                else
                {
                    // A port left open by an earlier exchange is closed first, because Open throws
                    // on a port that is already open; errors from that close are ignored.
                    try
                    {
                        this.serialPort.Close();
                    }
                    catch
                    {
                    }
                }
                this.serialPort.Open();
                // Bytes left over from an earlier exchange are dropped so they are not parsed as
                // part of this reply.
                this.serialPort.DiscardInBuffer();
                this.serialPort.DiscardOutBuffer();
                this.responseBuffer = "";
                string s = this.BuildMessage(this.GetMessageType());
                byte[] bytes = Encoding.ASCII.GetBytes(s);
                this.serialPort.Write(bytes, 0, bytes.Length);
                // Only type 2 needs the timer, which detects the first reply and sends the type-1
                // follow-up.
                if (this.GetMessageType() == 2)
                {
                    this.pollTimer.Start();
                }
            }
            catch (Exception)
            {
                // Any failure in opening or writing is reported to listeners as a fixed table
                // string, and the port is closed so the next send starts by opening it again.
                this.RaiseResponse(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515596862));
                SerialPort port = this.serialPort;
                if (port != null)
                {
                    port.Close();
                }
            }
        }

        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread, so listeners are called from
        /// that thread. A reply that arrives in more than one chunk is collected until it parses,
        /// and only then passed to the listeners and the port closed.
        /// </summary>
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string text = this.serialPort.ReadExisting();
            if (text != string.Empty)
            {
                this.responseBuffer = this.responseBuffer + text;
                // The whole accumulated buffer is parsed; while it is incomplete the port stays
                // open for the rest of the reply.
                NovinPosResponse novinPosResponse = this.ParseResponse(this.responseBuffer);
                if (!novinPosResponse.Valid)
                {
                    return;
                }
                this.RaiseResponse(novinPosResponse.ResponseText);
            }
            // Reached after a valid reply or an empty read; closing here is why OnPollTimerTick
            // has to reopen the port.
            this.serialPort.Close();
        }

        /// <summary>
        /// Each call makes a fresh TCP connection, runs the whole exchange on the calling thread
        /// and closes the socket at the end; requests go out as ASCII, while replies are decoded as
        /// UTF-8.
        /// </summary>
        private void SendNetwork()
        {
            try
            {
                // On the first call socket is null, and the exception from reading Connected lands
                // in the empty catch, so the method still goes on to create a socket.
                if (this.socket.Connected)
                {
                    this.socket.Disconnect(true);
                    this.socket.Close();
                }
            }
            catch
            {
            }
            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // IPAddress.Parse accepts only a literal address, not a host name, and it runs outside
            // the try, so a bad host string throws to the caller.
            IPEndPoint end = new IPEndPoint(IPAddress.Parse(this.GetHost()), this.GetPortNumber());
            try
            {
                if (this.socket.Connected)
                {
                    this.socket.Disconnect(false);
                }
                this.socket.Connect(end);
            }
            catch (Exception)
            {
                // A failed connect is reported to listeners as a fixed table string, and no
                // request is sent.
                this.RaiseResponse(StringTable.StringTable.GetString2(~830851839 ^ -831447144));
                return;
            }
            if (this.GetMessageType() == 1)
            {
                this.socket.Blocking = true;
                // Timeouts are in milliseconds: the send may block for one second and the wait for
                // the reply for twenty.
                this.socket.SendTimeout = 1000;
                this.socket.ReceiveTimeout = 20000;
                string s = this.BuildMessage(1);
                byte[] bytes = Encoding.ASCII.GetBytes(s);
                // Send sits outside the try, so a SocketException here reaches the caller of
                // SendRequest rather than the message box below.
                this.socket.Send(bytes);
                byte[] array = new byte[1024];
                try
                {
                    // One Receive call reads at most 1024 bytes, and only what that single call
                    // returns is parsed. The text is raised even when it does not parse; then
                    // ResponseCode is 0 and ResponseText gives its default string.
                    int bytes2 = this.socket.Receive(array);
                    char[] chars = new char[bytes2];
                    Encoding.UTF8.GetDecoder().GetChars(array, 0, bytes2, chars, 0);
                    this.responseBuffer = new string(chars);
                    NovinPosResponse novinPosResponse = this.ParseResponse(this.responseBuffer);
                    this.RaiseResponse(novinPosResponse.ResponseText);
                }
                catch (SocketException ex)
                {
                    // A timeout or socket error is shown to the user and the socket is closed;
                    // listeners get nothing.
                    MessageBox.Show(ex.Message);
                    this.socket.Close();
                    return;
                }
            }
            else if (this.GetMessageType() == 2)
            {
                this.socket.Blocking = true;
                this.socket.SendTimeout = 5000;
                this.socket.ReceiveTimeout = 20000;
                string s2 = this.BuildMessage(2);
                byte[] bytes = Encoding.ASCII.GetBytes(s2);
                this.socket.Send(bytes);
                // The type-1 follow-up is built now but sent only if the first reply allows it.
                string s3 = this.BuildMessage(1);
                bytes = Encoding.ASCII.GetBytes(s3);
                byte[] array = new byte[1024];
                try
                {
                    int bytes3 = this.socket.Receive(array);
                    char[] chars2 = new char[bytes3];
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    decoder.GetChars(array, 0, bytes3, chars2, 0);
                    string text = new string(chars2);
                    NovinPosResponse novinPosResponse2 = this.ParseResponse(text);
                    // An unparsable first reply or code 99 ends the exchange: the raw reply is
                    // shown in a message box, the socket is closed and listeners are not called.
                    if (!novinPosResponse2.Valid || novinPosResponse2.ResponseCode == 99)
                    {
                        MessageBox.Show(text);
                        if (this.socket.Connected)
                        {
                            this.socket.Disconnect(false);
                            this.socket.Close();
                        }
                        return;
                    }
                    // The same socket and decoder carry the second exchange; only this reply's
                    // text reaches the listeners.
                    this.socket.Send(bytes);
                    bytes3 = this.socket.Receive(array);
                    // The second reply is decoded into a buffer of its own length.
                    chars2 = new char[bytes3];
                    decoder.GetChars(array, 0, bytes3, chars2, 0);
                    this.responseBuffer = new string(chars2);
                    novinPosResponse2 = this.ParseResponse(this.responseBuffer);
                    this.RaiseResponse(novinPosResponse2.ResponseText);
                }
                catch (SocketException ex)
                {
                    MessageBox.Show(ex.Message);
                    this.socket.Close();
                    return;
                }
            }
            // Reached after a type-1 or a completed type-2 exchange, or straight away for any
            // other message type, which connects and disconnects without sending anything.
            if (this.socket.Connected)
            {
                this.socket.Disconnect(false);
                this.socket.Close();
            }
        }

        /// <summary>
        /// Builds the ASCII request from the current field values and literal pieces taken from
        /// StringTable. Type 2 is a prefix, the formatted payload length, the payload, a separator
        /// and the sequence number, with different literal pieces for network and serial. Every
        /// other type writes the formatted message type and then each field as its length followed
        /// by its value.
        /// </summary>
        private string BuildMessage(int messageType)
        {
            if (messageType == 2)
            {
                if (this.GetTransport() == PosClient.TransportKind.Network)
                {
                    return StringTable.StringTable.GetString2(1358075176 ^ 1358544878) + this.GetPayload().Length.ToString(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086107283)) + this.GetPayload() + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577146291) + this.GetSequenceNumber().ToString();
                }
                return StringTable.StringTable.GetString2(844478017 << 6 ^ -1788429634) + this.GetPayload().Length.ToString(StringTable.StringTable.GetString2(-144061167 ^ -144063167)) + this.GetPayload() + StringTable.StringTable.GetString2(1065793432 ^ 1065871600) + this.GetSequenceNumber().ToString();
            }
            else
            {
                // Amount must be set, because its Length is read; the other fields left unset go
                // out empty.
                string str = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468934667) + messageType.ToString(StringTable.StringTable.GetString2(-1500320458 ^ -1500321076)) + this.GetTerminalId().Length.ToString(StringTable.StringTable.GetString2(783123034 ^ 783125002)) + this.GetTerminalId() + this.Amount.Length.ToString(StringTable.StringTable.GetString2(~1449846254 ^ -1449848255)) + this.Amount + this.GetStan().Length.ToString(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155691014)) + this.GetStan() + this.GetReferenceNumber().Length.ToString(StringTable.StringTable.GetString2(-357058059 ^ -357060187)) + this.GetReferenceNumber() + StringTable.StringTable.GetString2(7287340 ^ 7236972) + this.GetBatchNumber().ToString(StringTable.StringTable.GetString2(~797863334 ^ -797861367)) + this.GetPan().Length.ToString(StringTable.StringTable.GetString2(-1843518062 ^ -1843515966)) + this.GetPan() + this.GetTime().Length.ToString(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476879184)) + this.GetTime() + this.GetPayload().Length.ToString(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110643472)) + this.GetPayload();
                // The sequence number ends every non-type-2 message and here uses a table format
                // string, unlike both type-2 branches, which use its plain ToString().
                return str + StringTable.StringTable.GetString2(844478017 << 6 ^ -1788031192) + this.GetSequenceNumber().ToString(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811498129));
            }
        }

        /// <summary>
        /// Reads a 7-character header and then eight fields, each a two-digit length followed by
        /// that many characters, in the order TerminalId, Stan, Rnn, BatchNumber, ResponseType,
        /// ResponseCode, Pan, Time. num tracks the read position: for example, "08" after the
        /// header sets TerminalId to the eight characters at index 9 and moves num to 17. Any
        /// failure, whether a different header, a null or short message or a non-numeric length,
        /// leaves Valid false instead of throwing, so callers can parse a partial buffer again and
        /// again.
        /// </summary>
        private NovinPosResponse ParseResponse(string message)
        {
            NovinPosResponse result;
            result = default(NovinPosResponse);
            int num = 0;
            int length;
            try
            {
                // Substring throws for a message shorter than seven characters, and the catch
                // turns that into an invalid result.
                if (message.Substring(0, 7) != StringTable.StringTable.GetString2(1409158987 ^ 1408574659))
                {
                    result.Valid = false;
                    return result;
                }
                num = 7;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                result.TerminalId = message.Substring(num, length);
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                result.Stan = message.Substring(num, length);
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                result.Rnn = message.Substring(num, length);
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                result.BatchNumber = message.Substring(num, length);
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                // An empty response type or code leaves the int at 0 instead of passing an empty
                // string to int.Parse.
                if (length > 0)
                {
                    result.ResponseType = int.Parse(message.Substring(num, length));
                }
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                if (length > 0)
                {
                    result.ResponseCode = int.Parse(message.Substring(num, length));
                }
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                result.Pan = message.Substring(num, length);
                num += length;
                length = ushort.Parse(message.Substring(num, 2));
                num += 2;
                result.Time = message.Substring(num, length);
                num += length;
                // Valid is set only after every field has been read, so a reply cut off in the
                // middle of a field stays invalid until more data arrives; any text after the last
                // field is ignored.
                result.Valid = true;
            }
            catch
            {
                result.Valid = false;
            }
            return result;
        }

        /// <summary>
        /// Does nothing when no listener is registered; otherwise the listeners run synchronously
        /// on the calling thread, which for serial replies is the port's event thread.
        /// </summary>
        private void RaiseResponse(string text)
        {
            if (this.responseReceived == null)
            {
                return;
            }
            this.responseReceived(text);
        }

        /// <summary>
        /// Runs once a second on the UI thread while a serial type-2 exchange is pending. Until the
        /// buffer holds a parsable reply it waits for the next tick; then it stops the timer and
        /// clears the buffer so the follow-up reply starts from empty, and unless the code is 99 it
        /// sends a type-1 message.
        /// </summary>
        private void OnPollTimerTick(object sender, EventArgs e)
        {
            NovinPosResponse novinPosResponse = this.ParseResponse(this.responseBuffer);
            if (!novinPosResponse.Valid)
            {
                return;
            }
            this.pollTimer.Stop();
            this.responseBuffer = "";
            // Code 99 ends the exchange with no follow-up message.
            if (novinPosResponse.ResponseCode == 99)
            {
                this.pollTimer.Stop();
                return;
            }
            // OnSerialDataReceived closed the port after reading the reply, so it is opened again
            // for the follow-up message and its reply.
            this.serialPort.Open();
            string s = this.BuildMessage(1);
            byte[] bytes = Encoding.ASCII.GetBytes(s);
            this.serialPort.Write(bytes, 0, bytes.Length);
        }
    }
}
