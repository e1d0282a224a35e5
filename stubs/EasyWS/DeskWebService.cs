// Stand-in for the activation web service (the SOAP proxies EasyWS.ir.valdalor.product_desk and
// EasyWS.ir.valdalors_desk .DeskWebService that the activation wizard calls). The service is not
// in the repository and can't be reached. This stand-in ALWAYS refuses: it never answers a
// success code (101-106), so no serial or licence can be had through it. Each answer has the
// wizard's "code#data#message" form; the codes are the refusals the wizard handles for each call.
namespace EasyWS.ir.valdalor.product_desk
{
    public class DeskWebService
    {
        internal const string Refusal = "سرور فعال‌سازی در دسترس نیست.";

        public string DeskRegisterPassOS(string key, string machineCode, string name, string email, string phone, string agentCode, string hardwareId)
            => "2##" + Refusal;

        public string DeskActive(string key, string machineCode, string serial, string productId, string agentCode)
            => "5##" + Refusal;

        public string DeskCustomerPermanent(string key, string machineCode, string serial, string productId)
            => "6##" + Refusal;

        public string DeskCustomerCheck(string key, string machineCode, string customerCode, string password, string productId, string agentCode)
            => "6##" + Refusal;
    }
}

namespace EasyWS.ir.valdalors_desk
{
    /// <summary>The second activation server: refuses the same way as the first.</summary>
    public class DeskWebService : EasyWS.ir.valdalor.product_desk.DeskWebService
    {
    }
}
