// Stand-in for the hidden settings of Launcher2.SoftwareSetup that the screens read but no code of
// the program sets (template, edition, customer, device, POS and database names). Like the
// other hidden-string stand-ins each answers its own name; none of them opens the licence check.
namespace Launcher2
{
    internal static partial class SoftwareSetup
    {
        public static string TemplateName = nameof(TemplateName);
        public static string CustomerCode = nameof(CustomerCode);
        public static string DeviceName = nameof(DeviceName);
        public static string SerialNumber = nameof(SerialNumber);
        public static string PosType = nameof(PosType);
        public static string ProgramType = nameof(ProgramType);
        public static string SoftwareEdition = nameof(SoftwareEdition);
        public static string DatabaseName = nameof(DatabaseName);
        public static string DatabaseFilePrefix = nameof(DatabaseFilePrefix);
    }
}
