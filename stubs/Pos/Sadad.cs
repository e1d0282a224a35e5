// Stand-in for the Sadad PC-POS SDK (Sadad.PcPos.Core), which can't be had here, nor can a
// terminal. A sale returns a PosResult whose status says no terminal is connected at the set
// LAN/serial target. No payment is ever approved.
namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType { Lan, Serial }

    public class PosResult
    {
        public string PcPosStatus;
    }

    public class PcPosBusiness
    {
        public string Amount;
        public PcPosConnectionType ConnectionType;
        public string Ip;
        public int Port;
        public string ComPortName;

        public PosResult SyncSaleTransaction()
        {
            string target = ConnectionType == PcPosConnectionType.Lan ? Ip + ":" + Port : ComPortName;
            return new PosResult { PcPosStatus = "پایانه فروش متصل نیست (" + target + ")" };
        }
    }
}
