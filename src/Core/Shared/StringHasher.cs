namespace Core.Shared
{
    /// <summary>
    /// The hash a C# compiler uses for a switch on strings (FNV-1a, 32 bit); the case labels of
    /// such switches are its values.
    /// </summary>
    internal static class StringHasher
    {
        public static uint ComputeStringHash(string s)
        {
            uint hash = 0;
            if (s != null)
            {
                hash = 2166136261u;
                for (int i = 0; i < s.Length; i++)
                    hash = unchecked((s[i] ^ hash) * 16777619u);
            }
            return hash;
        }
    }
}
