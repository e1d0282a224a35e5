// Stand-in for the machine-registration web service (the SOAP proxies
// EasyWS.ir.valdalor.product_system and EasyWS.ir.valdalors_system .SystemWebService that
// SystemHash calls after login). The server can't be reached. This
// stand-in refuses every registration: AddSystem answers false, so SystemHash runs no stored
// command.
namespace EasyWS.ir.valdalor.product_system
{
    public class SystemWebService
    {
        public bool AddSystem(string key, string hash, string machineCode, string activeCode) => false;
    }
}

namespace EasyWS.ir.valdalors_system
{
    /// <summary>The second registration server: refuses the same way as the first.</summary>
    public class SystemWebService : EasyWS.ir.valdalor.product_system.SystemWebService
    {
    }
}
