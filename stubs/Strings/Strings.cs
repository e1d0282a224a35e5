// Stand-in for the hidden string class Strings that Bootstrapper reads (mutex name, culture and
// number separators, message texts). It holds no texts and decodes
// nothing: each member answers its own name. The start stops on Strings.DEC._E1B, which is no
// culture name (README, "What you see on start").
namespace Launcher
{
    internal static class Strings
    {
        internal static class C
        {
            internal const string _025 = nameof(_025);
            internal const string _289 = nameof(_289);
            internal const string _2E7 = nameof(_2E7);
            internal const string _794 = nameof(_794);
            internal const string _7C3 = nameof(_7C3);
            internal const string _803 = nameof(_803);
            internal const string _89F = nameof(_89F);
            internal const string _9JZ = nameof(_9JZ);
            internal const string _A00 = nameof(_A00);
        }

        internal static class DEC
        {
            internal const string _E1B = nameof(_E1B);
        }
    }
}
