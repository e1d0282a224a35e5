// Stand-in for the activation web service (the SOAP proxies EasyWS.ir.valdalor.product_desk and
// EasyWS.ir.valdalors_desk .DeskWebService that the activation wizard calls). The server can't be
// reached: every call fails as a call to an unreachable server does, with a WebException, so no
// serial or licence can ever be had through it.
using System.Net;

namespace EasyWS.ir.valdalor.product_desk
{
    public class DeskWebService
    {
        public string DeskRegisterPassOS(string key, string machineCode, string name, string email, string phone, string agentCode, string hardwareId) => throw Unreachable();

        public string DeskActive(string key, string machineCode, string serial, string productId, string agentCode) => throw Unreachable();

        public string DeskCustomerPermanent(string key, string machineCode, string serial, string productId) => throw Unreachable();

        public string DeskCustomerCheck(string key, string machineCode, string customerCode, string password, string productId, string agentCode) => throw Unreachable();

        private static WebException Unreachable() =>
            new WebException("The activation server can't be reached.", WebExceptionStatus.ConnectFailure);
    }
}

namespace EasyWS.ir.valdalors_desk
{
    /// <summary>The second activation server: fails the same way as the first.</summary>
    public class DeskWebService : EasyWS.ir.valdalor.product_desk.DeskWebService
    {
    }
}
