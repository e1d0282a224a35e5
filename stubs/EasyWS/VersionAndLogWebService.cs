// Stand-in for the version and error-log web services (the SOAP proxies
// EasyWS.ir.valdalor.product_version / EasyWS.ir.valdalors_version .VersionWebService and
// EasyWS.ir.valdalor.product_log / EasyWS.ir.valdalors_log .LogWebService that Internet.SendVersion
// and LogHelper call after login). The servers can't be reached:
// every call answers false, as an unreachable server does, so the program keeps its logs.
using System;

namespace EasyWS.ir.valdalor.product_version
{
    public class VersionWebService
    {
        public bool AddVersion(string product, string machineCode, int userId, string version) => false;
    }
}

namespace EasyWS.ir.valdalors_version
{
    /// <summary>The second version server: answers the same way as the first.</summary>
    public class VersionWebService : EasyWS.ir.valdalor.product_version.VersionWebService
    {
    }
}

namespace EasyWS.ir.valdalor.product_log
{
    public class LogWebService
    {
        public bool AddLogVersion(string product, string machineCode, int userId, string software, string text, DateTime createDate, string productId, string version, string logUserId) => false;
    }
}

namespace EasyWS.ir.valdalors_log
{
    /// <summary>The second log server: answers the same way as the first.</summary>
    public class LogWebService : EasyWS.ir.valdalor.product_log.LogWebService
    {
    }
}
