namespace PosTerminal
{
    internal partial class PosClient
    {
        /// <summary>How the client reaches the terminal: over the network (Pos names it Tcp) or a serial port.</summary>
        public enum TransportKind
        {
            Network,
            Tcp = Network,
            Serial
        }
    }
}
