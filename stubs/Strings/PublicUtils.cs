// Stand-in for the hidden values SystemHash reads: the secret key and the DLang message table
// (Utils.PublicUtils), the app settings A1 and M1 (ValdaLor.Properties.Settings) and
// Utils.DecryptText that opens them. Like the other hidden-string
// stand-ins it holds no texts and decodes nothing: each answers its own name or key, and
// DecryptText answers the text it is given.
namespace ValdaLor.Code
{
    public partial class Utils
    {
        public static class PublicUtils
        {
            public const string SecretKey = nameof(SecretKey);

            public static string DLang(string key) => key;
        }

        public static string DecryptText(string text, string key) => text;
    }
}

namespace ValdaLor.Properties
{
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string A1 => nameof(A1);

        public string M1 => nameof(M1);
    }
}
