// Stand-in for the program's hidden string table (StringTable.StringTable).
// It holds no texts and decodes nothing: each call answers its own key as text, so a
// job whose SQL, column name or message is hidden stops there (README, "Hidden strings").
namespace StringTable
{
    public static class StringTable
    {
        public static string GetString2(int key) => key.ToString();
    }
}
