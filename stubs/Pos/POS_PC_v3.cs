// Stand-in for the Mellat bank PC-POS SDK (POS_PC_v3), which can't be had here, nor can a
// terminal. A sale fails as the SDK's does when the terminal can't be reached: it throws, naming
// the LAN or serial target. No payment is ever approved.
using System.IO;

namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode;
    }

    public class Transaction
    {
        public class Connection
        {
            public int POSPC_TCPCOMMU_SocketRecTimeout;
            public string CommunicationType;
            public string POS_IP;
            public int POS_PORTtcp;
            public string PC_PORT_Name;
            public int PC_PORT_BaudRate;
        }

        private readonly Connection connection;

        public Transaction(Connection connection) { this.connection = connection; }

        public Result Debits_Goods_And_Service(string payerId, string billId, string paymentType, string amount, string data1, string data2, string data3)
        {
            string target = connection.POS_IP != null ? connection.POS_IP + ":" + connection.POS_PORTtcp : connection.PC_PORT_Name;
            throw new IOException("پایانه فروش متصل نیست (" + target + ")");
        }
    }
}
