// Stand-in for the hidden string table LocalizedText.StringLookup.
// It holds no texts and decodes nothing: each call answers its own key as text.
namespace LocalizedText
{
    public static class StringLookup
    {
        public static string vFFg9nOlbaS(int key) => key.ToString();
    }
}
