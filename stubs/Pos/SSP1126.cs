// Stand-in for the Ghavamin bank PC-POS SDK (SSP1126.PcPos), which can't be had here, nor can a
// terminal. Nothing is ever connected: a purchase or a connection test ends with PosResultReceived
// carrying a PosResult whose description says no terminal answered at the set LAN/COM target.
// No payment is ever approved.
namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage { Farsi }

    public enum AsyncType { Async }

    public class PosResult
    {
        public string ResponseDescription;
    }

    public delegate void SSPPosResultReceivedDelegate(PosResult result);
}

namespace SSP1126.PcPos.BaseClasses
{
    using SSP1126.PcPos.Infrastructure;

    public class PcPosFactory
    {
        private string target = "";

        public event SSPPosResultReceivedDelegate PosResultReceived;

        public void SetLan(string ip) { target = ip; }

        public void SetCom(string com) { target = com; }

        public void Initialization(ResponseLanguage language, int retryCount, AsyncType asyncType) { }

        public void ConnectionTest() { NoTerminal(); }

        public void PcStarterPurchase(string amount, string payerId, string merchantData1, string merchantData2, string merchantData3, string merchantData4, string merchantData5, int accountIndex, string serviceCode, long billId)
        {
            NoTerminal();
        }

        private void NoTerminal()
        {
            SSPPosResultReceivedDelegate handler = PosResultReceived;
            if (handler != null)
                handler(new PosResult { ResponseDescription = "پایانه فروش متصل نیست (" + target + ")" });
        }
    }
}
