// Stand-in for the hidden word tables the asset allocation report reads its captions and messages
// from (TelnoVik.Report.Language.GetWord, ValdaLor.Code.TextUtils.GetWord). They hold no texts
// and decode nothing: each word answers its own key.
namespace TelnoVik.Report
{
    internal static class Language
    {
        internal static string GetWord(string key) => key;
    }
}

namespace ValdaLor.Code
{
    internal static class TextUtils
    {
        internal static string GetWord(string key) => key;
    }
}
