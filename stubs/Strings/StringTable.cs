// Stand-in for the program's hidden string table (StringTable.StringTable), which is not in the
// repository. It holds no texts and decodes nothing: each call answers its own key as text, so a
// job whose SQL, column name or message is hidden stops there (README, "Hidden strings").
namespace StringTable
{
    public static class StringTable
    {
        public static string GetString2(int key) => key.ToString();

        public static string Get(int key) => key.ToString();

        public static string GetString(int key) => key.ToString();

        public static string bJBBm7i7ajK(int key) => key.ToString();
    }
}
