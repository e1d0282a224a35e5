// Stand-in for the hidden word table behind ValdaLor.Classes.Language.GetWord (captions and
// messages of the asset allocation report), which is not in the repository. It holds no texts and
// decodes nothing: each word answers its own key.
namespace ValdaLor.Classes
{
    public partial class Language
    {
        public static string GetWord(string key) => key;
    }
}
