/*
 * Builds a length-prefixed text request from the transaction fields and sends it to a terminal
 * over TCP or a serial port, then passes the reply to registered callbacks. Callers set the
 * connection settings and field values, register a handler with AddResponseReceived, and call
 * Send. Send fills Parameters, encodes the frame into pkts, and hands it to SendTcp or SendSerial.
 * The reply is read on a thread other than the caller's: a new reader thread for TCP, or the
 * serial port's event thread. It is then stored in the single shared Response object and given to
 * every registered handler.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;
using System.Text;
using ValdaLor.Classes;
using Strings = global::StringTable.StringTable;

namespace Terminal.Messaging
{
    internal class TerminalClient
    {
        #region Request:Transaction Properties
        /// <summary>
        /// Rebuilt from scratch by findParameters on every Send and read only by prepareMsg.
        /// </summary>
        private Dictionary<string, string> Parameters;
        private string _Amount;
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        #endregion


        #region Response Properties
        /// <summary>
        /// Holds the last frame built by prepareMsg, without its 4-digit outer length prefix, so
        /// callers can see what was sent.
        /// </summary>
        private string _Request;
        public string Request
        {
            get { return _Request; }
            private set { _Request = value; }
        }
        /// <summary>
        /// One Response instance serves the life of the client, so each reply overwrites the
        /// RawResponse of the one before.
        /// </summary>
        private readonly Response myResponse;

        public Response GetResponse()
        {
            return this.myResponse;
        }
        #endregion


        #region Initializing
        public delegate void ResponseReceivedHandler(string response);

        public enum ConnectionType
        {
            Tcp = 0,
            Serial = 1
        }

        /// <summary>
        /// The device and client ids get defaults from the string table here, and callers can
        /// override them later through the setters.
        /// </summary>
        public TerminalClient()
        {
            Parameters = new Dictionary<string, string>();
            myResponse = new Response();
            SetDeviceId(Strings.GetString2(732244));
            SetClientId(Strings.GetString2(663468));
        }

        /// <summary>
        /// Handlers are combined into one multicast delegate, so each registered handler is called
        /// once per reply.
        /// </summary>
        public void AddResponseReceived(ResponseReceivedHandler handler)
        {
            this.myEvent += handler;
        }

        public void RemoveResponseReceived(ResponseReceivedHandler handler)
        {
            this.myEvent -= handler;
        }

        /// <summary>
        /// Clear comes first so repeated Sends do not hit duplicate keys. Dictionary.Add throws if
        /// a key is already present, so the key strings looked up here must all differ. The
        /// last-but-one entry is given an empty value, and prepareMsg skips empty values, so that
        /// entry never reaches the wire.
        /// </summary>
        private void findParameters()
        {
            this.Parameters.Clear();
            Parameters.Add(Strings.GetString2(732254), GetClientId());
            Parameters.Add(Strings.GetString2(732262), Amount);
            Parameters.Add(Strings.GetString2(732270), GetDeviceId());
            Parameters.Add(Strings.GetString2(732278), GetCurrency());
            Parameters.Add(Strings.GetString2(732286), GetReference());
            Parameters.Add(Strings.GetString2(732294), GetDescription());
            Parameters.Add(Strings.GetString2(732302), GetOperatorId());
            Parameters.Add(Strings.GetString2(671632), GetReceiptNumber());
            Parameters.Add(Strings.GetString2(732310), GetTimestamp());
            Parameters.Add(Strings.GetString2(732318), string.Empty);
            Parameters.Add(Strings.GetString2(732326), Strings.GetString2(4690));
        }

        /// <summary>
        /// Each field is written as a tag padded to 2 characters, a 3-digit zero-padded length, and
        /// the value. For example, a value "1500" becomes tag + "004" + "1500". Fields with null or
        /// empty values are left out. The body is wrapped in a header tag and its 3-digit length.
        /// The whole string then gets a 4-digit length prefix, so a 125-character frame is sent as
        /// "0125" followed by the frame.
        /// </summary>
        private byte[] prepareMsg()
        {
            string str = "";
            foreach (KeyValuePair<string, string> parameter in Parameters)
            {
                if (!string.IsNullOrEmpty(parameter.Value))
                    str = str + parameter.Key.PadLeft(2, ' ') + parameter.Value.Length.ToString().PadLeft(3, '0') + parameter.Value;
            }

            if (!string.IsNullOrEmpty(GetRawFields()))
            {
                // The replacement is written back into the stored raw fields, so the stored value
                // is changed by every Send, not just this frame.
                SetRawFields(GetRawFields().Replace(Strings.GetString2(30996), Strings.GetString2(31004)));

                string sData = GetRawFields();
                char[] chArray = new char[1] { '\n' };

                foreach (string str2 in sData.Split(chArray))
                {
                    string str3 = "";
                    // Each line must hold exactly one '='. Lines with none or with several are
                    // skipped without notice.
                    string[] strArray = str2.Split(new char[] { '=' });
                    if (strArray.Length == 2)
                    {
                        // The name and value become an inner record. The value's tag is the same
                        // string the amount parameter uses as its key.
                        string str4 = str3 + Strings.GetString2(732334).PadLeft(2, ' ') + strArray[0].Length.ToString().PadLeft(3, '0') + strArray[0] + Strings.GetString2(732262).PadLeft(2, ' ') + strArray[1].Length.ToString().PadLeft(3, '0') + strArray[1];
                        // The inner record is wrapped in its own tag and a 3-digit length of the
                        // whole inner string.
                        str = str + Strings.GetString2(732342).PadLeft(2, ' ') + str4.Length.ToString().PadLeft(3, '0') + str4;
                    }
                }
            }


            if (!string.IsNullOrEmpty(GetCustomFields()))
            {
                // As with raw fields, the replaced text is stored back into the custom fields.
                SetCustomFields(GetCustomFields().Replace(Strings.GetString2(30996), Strings.GetString2(31004)));
                string s1 = GetCustomFields();
                char[] chArray = new char[1] { '\n' };

                foreach (string str5 in s1.Split(chArray))
                {
                    string str6 = "";
                    string[] strArray = str5.Split(new char[] { '=' });
                    if (strArray.Length == 2)
                    {
                        string str7 = str6 + Strings.GetString2(732350).PadLeft(2, ' ') + strArray[0].Length.ToString().PadLeft(3, '0') + strArray[0] + Strings.GetString2(732358).PadLeft(2, ' ') + strArray[1].Length.ToString().PadLeft(3, '0') + strArray[1];
                        // The same inner record is appended twice, once under each of two
                        // different outer tags, each time with its own length.
                        str = str + Strings.GetString2(732366).PadLeft(2, ' ') + str7.Length.ToString().PadLeft(3, '0') + str7 + Strings.GetString2(732374).PadLeft(2, ' ') + str7.Length.ToString().PadLeft(3, '0') + str7;
                    }
                }
            }

            var str8_1 = Strings.GetString2(664472).PadLeft(2, ' ');
            int num = str.Length;
            string str9 = num.ToString().PadLeft(3, '0');
            var str10 = str;
            string str11 = str8_1 + str9 + str10;
            Console.WriteLine(str11);
            Request = str11;
            // Lengths here are counted in characters before encoding, while the bytes come from
            // code page 1256.
            Encoding encoding = Encoding.GetEncoding(1256);
            num = str11.Length;
            var str8_2 = num.ToString().PadLeft(4, '0');
            string str12 = str8_2 + str11;
            return encoding.GetBytes(str12);
        }
        #endregion

        /// <summary>
        /// The last encoded frame, set by Send and written by whichever transport method Send
        /// calls.
        /// </summary>
        private byte[] pkts;
        private ResponseReceivedHandler myEvent;

        /// <summary>
        /// Fields are gathered and framed before the transport is chosen. Any mode other than Tcp
        /// goes to the serial port.
        /// </summary>
        public void Send()
        {
            this.findParameters();
            this.pkts = this.prepareMsg();
            if (this.GetConnectionMode() == ConnectionType.Tcp)
            {
                this.SendTcp();
            }
            else
            {
                this.SendSerial();
            }
        }
        /// <summary>
        /// The port and its DataReceived handler are created only once. Later sends close and
        /// reopen that same port, so the handler is never attached twice.
        /// </summary>
        private void SendSerial()
        {
            try
            {
                if (this._port == null)
                {
                    this._port = new SerialPort(this.GetPortName(), 19200, Parity.None, 8, StopBits.One);
                    this._port.DataReceived += new SerialDataReceivedEventHandler(this.OnSerialDataReceived);
                    this._port.RtsEnable = false;
                    this._port.DtrEnable = false;
                    this._port.ReadTimeout = 12000;
                }
                else
                {
                    this._port.Close();
                }
                this._port.Open();
                // Both buffers are emptied after opening, so leftover bytes from an earlier
                // exchange cannot be read as part of this reply.
                this._port.DiscardInBuffer();
                this._port.DiscardOutBuffer();
                this._port.Write(this.pkts, 0, this.pkts.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine(Strings.GetString2(732382) + ex.Message);
                // The failure is passed to the caller once the port is closed.
                SerialPort port = this._port;
                if (port == null)
                    throw;
                port.Close();
                throw;
            }
        }

        /// <summary>
        /// SerialPort raises this event on a secondary thread, so the response callback runs off
        /// the caller's thread.
        /// </summary>
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string _sResponse = "";

            //read the response from connect
            while (_sResponse.Length < 4)
            {
                _sResponse = _sResponse + _port.ReadExisting();
            }
            //read the response length
            int _iPos;
            // If the prefix is not numeric, the port is closed and no handler is called, so the
            // caller gets no reply at all.
            if (!Int32.TryParse(_sResponse.Substring(0, 4), out _iPos))
            {
                _port.Close();
                return;
            }

            // The length counts the body after the 4-digit prefix, as the request frame's does.
            while (_sResponse.Length < _iPos + 4)
            {
                _sResponse = _sResponse + _port.ReadExisting();
            }

            Console.WriteLine(Strings.GetString2(732422) + _sResponse);

            GetResponse().RawResponse = _sResponse;
            this.RaiseResponse(GetResponse().RawResponse);

            // Closing here means the next SendSerial reopens the port before writing.
            _port.Close();
        }


        /// <summary>
        /// The null check covers the case where no handler is registered.
        /// </summary>
        private void RaiseResponse(string response)
        {
            if (this.myEvent == null)
                return;
            this.myEvent(response);
        }


        #region Communications with POS
        /// <summary>
        /// Any previous client is closed before a new connection is made. Errors are logged and
        /// swallowed here, unlike the serial path, which rethrows.
        /// </summary>
        private void SendTcp()
        {

            try
            {
                _myTcpCl?.Close();
                _myTcpCl = new TcpClient(this.GetHost(), this.GetPort());
                NetworkStream ns = _myTcpCl.GetStream();
                ns.Write(this.pkts, 0, this.pkts.Length);
                // The read runs on a new thread so Send returns right after the write. The
                // response callback is therefore raised on that thread.
                new Thread(() => ReadResponse(ns)).Start();

            }
            catch (Exception ex)
            {
                Console.WriteLine(Strings.GetString2(732446) + ex.Message);
                _myTcpCl?.Close();
            }

        }

        private void ReadResponse(NetworkStream stream)
        {

            // Reads continue until the prefix and the body length that it gives have arrived or
            // the connection ends. Only the bytes actually received are decoded.
            byte[] ansibuf = new byte[500];
            List<byte> received = new List<byte>();
            int _iLen = 0;
            bool _bHaveLen = false;
            // The length is parsed once, from the first 4 bytes. If they are not numeric, TryParse
            // leaves _iLen at 0, so the loop ends as soon as 4 bytes are in. With prefix "0050",
            // the loop stops at 54 bytes.
            while (!_bHaveLen || received.Count < _iLen + 4)
            {
                int n = stream.Read(ansibuf, 0, ansibuf.Length);
                // A read of zero bytes means the peer closed the connection, so whatever has been
                // received so far is delivered as the reply.
                if (n <= 0)
                    break;
                for (int i = 0; i < n; i++)
                    received.Add(ansibuf[i]);
                if (!_bHaveLen && received.Count >= 4)
                {
                    Int32.TryParse(Encoding.ASCII.GetString(received.ToArray(), 0, 4), out _iLen);
                    _bHaveLen = true;
                }
            }


            // The stored reply still starts with its 4-digit length prefix.
            GetResponse().RawResponse = Encoding.ASCII.GetString(received.ToArray());
            this.RaiseResponse(GetResponse().RawResponse);

            _myTcpCl.Close();
        }
        #endregion

        /// <summary>
        /// The check uses its own connection or port, opened and closed at once, and leaves the
        /// fields used by Send untouched. Any exception is logged and reported as false.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                if (this.GetConnectionMode() == ConnectionType.Tcp)
                {
                    TcpClient client = new TcpClient(this.GetHost(), this.GetPort());
                    if (!client.Connected)
                    {
                        return false;
                    }

                    client.Close();
                    return true;
                }

                if (this.GetConnectionMode() != ConnectionType.Serial)
                {
                    return false;
                }
                // This local port hides the _port field, so a test never touches the port used for
                // sending.
                SerialPort _port = new SerialPort(this.GetPortName(), 19200, Parity.None, 8, StopBits.One);
                _port.Open();
                if (!_port.IsOpen)
                {
                    return false;
                }

                _port.Close();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(Strings.GetString2(732472) + ex.Message);
                return false;
            }
        }


        #region Properties
        /// <summary>
        /// Defaults to Tcp, the enum's zero value, until SetConnectionMode is called.
        /// </summary>
        private ConnectionType _ConnectionMode;

        public ConnectionType GetConnectionMode()
        {
            return this._ConnectionMode;
        }

        public void SetConnectionMode(ConnectionType value)
        {
            this._ConnectionMode = value;
        }

        private int _PortNumber;


        public int GetPort()
        {
            return this._PortNumber;
        }

        public void SetPort(int value)
        {
            this._PortNumber = value;
        }

        private string _Host;

        public string GetHost()
        {
            return this._Host;
        }

        public void SetHost(string value)
        {
            this._Host = value;
        }

        private string _PortName;

        public string GetPortName()
        {
            return this._PortName;
        }

        public void SetPortName(string value)
        {
            this._PortName = value;
        }

        /// <summary>
        /// Expected as newline-separated name=value lines. prepareMsg turns each one into a nested
        /// record.
        /// </summary>
        private string _CustomFields;

        public string GetCustomFields()
        {
            return this._CustomFields;
        }

        public void SetCustomFields(string value)
        {
            this._CustomFields = value;
        }

        /// <summary>
        /// Same line format as the custom fields, but encoded with other tags, and each line is
        /// written once.
        /// </summary>
        private string _RawFields;

        public string GetRawFields()
        {
            return this._RawFields;
        }

        public void SetRawFields(string value)
        {
            this._RawFields = value;
        }

        private string _ReceiptNumber;

        public string GetReceiptNumber()
        {
            return this._ReceiptNumber;
        }

        public void SetReceiptNumber(string value)
        {
            this._ReceiptNumber = value;
        }

        private string _ClientId;

        public string GetClientId()
        {
            return this._ClientId;
        }

        public void SetClientId(string value)
        {
            this._ClientId = value;
        }

        private string _Currency;

        public string GetCurrency()
        {
            return this._Currency;
        }

        public void SetCurrency(string value)
        {
            this._Currency = value;
        }

        private string _Reference;

        public string GetReference()
        {
            return this._Reference;
        }

        public void SetReference(string value)
        {
            this._Reference = value;
        }

        private string _Description;

        public string GetDescription()
        {
            return this._Description;
        }

        public void SetDescription(string value)
        {
            this._Description = value;
        }

        private string _OperatorId;

        public string GetOperatorId()
        {
            return this._OperatorId;
        }

        public void SetOperatorId(string value)
        {
            this._OperatorId = value;
        }

        private string _Timestamp;

        public string GetTimestamp()
        {
            return this._Timestamp;
        }

        public void SetTimestamp(string value)
        {
            this._Timestamp = value;
        }

        private string _DeviceId;

        public string GetDeviceId()
        {
            return this._DeviceId;
        }

        public void SetDeviceId(string value)
        {
            this._DeviceId = value;
        }

        #endregion


        /// <summary>
        /// Created on the first serial send and reused by later sends. It is also read by
        /// OnSerialDataReceived.
        /// </summary>
        private SerialPort _port;
        /// <summary>
        /// Replaced on every TCP send and closed by ReadResponse once the reply has been read.
        /// </summary>
        private TcpClient _myTcpCl;




    }
}
