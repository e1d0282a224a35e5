// Stand-in for the AsiaPay PC-POS SDK (VPCPOS), which can't be had here, nor can a terminal.
// SendMessage answers -1, a failure code outside the SDK's listed ones, so the caller reports its
// generic error text with the code. No payment is ever approved.
namespace VPCPOS
{
    public class clsCommunication
    {
        public int ConnType;
        public int TimeOut;
        public string IPAddress;
        public int IPPort;
        public int BaundRate;
        public int PortNumber;
    }

    public class clsrequests
    {
        public clsMessage.MsgType msgTyp;
        public int bankId;
        public bool POSSerialEnable;
        public string POSSerialData;
        public string terminalID;
        public string amount;
        public string printStr;
    }

    public class clsMessage
    {
        public enum MsgType { Sale }

        public int CancelTimeout;
        public clsrequests crequest;
        public int IsRecievingData;

        /// <summary>-1: no terminal is connected.</summary>
        public int SendMessage(int count)
        {
            return -1;
        }
    }
}
