// Stand-in for the game-score web service (the SOAP proxies EasyWS.ir.valdalor.product and
// EasyWS.ir.valdalors .WebService that GameToolsForm calls). The server
// can't be reached: every call fails as a call to an unreachable server does, with a
// WebException, so the form leaves the score table empty and tells the user a send failed.
using System.Net;

namespace EasyWS.ir.valdalor.product
{
    public class WebService
    {
        public string GetGameScore(string key, int game) => throw Unreachable();

        public bool AddGameScore(string key, string machineCode, string deviceName, int game, long score) => throw Unreachable();

        private static WebException Unreachable() =>
            new WebException("The game-score server can't be reached.", WebExceptionStatus.ConnectFailure);
    }
}

namespace EasyWS.ir.valdalors
{
    /// <summary>The second game-score server: fails the same way as the first.</summary>
    public class WebService : EasyWS.ir.valdalor.product.WebService
    {
    }
}
