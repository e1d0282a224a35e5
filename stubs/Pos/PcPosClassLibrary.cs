// Stand-in for the Saman PC-POS SDK (PcPosClassLibrary), which can't be had here, nor can a
// terminal. A sale returns RecievedData with HasError set and a message saying no terminal is
// connected at the LAN/serial target. No payment is ever approved.
namespace PcPosClassLibrary
{
    public class RecievedData
    {
        public bool HasError;
        public string ErrorMessage;
    }

    public class PCPOS
    {
        private readonly string target;

        public PCPOS(int port, string ip) { target = ip + ":" + port; }

        public PCPOS(string portName) { target = portName; }

        public RecievedData SyncSale(long amount)
        {
            return new RecievedData { HasError = true, ErrorMessage = "پایانه فروش متصل نیست (" + target + ")" };
        }

        public void Close() { }
    }
}
