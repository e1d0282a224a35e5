namespace Lookups
{
    /// <summary>
    /// Code tables of the payment and tax diskette exports. TitleForIndex names a payment
    /// diskette kind (PaymentDisketForm's payType 0-10), after the export each kind runs. The
    /// Parse* methods read the numeric code a diskette field holds as text; text that is not a
    /// number gives 0. The program holds none of the tax authority's own code tables.
    /// </summary>
    internal static class CodeLookup
    {
        private static readonly string[] Titles =
        {
            "محلی", "کشوری", "صندوق محلی", "اقساط بانک", "سرمایه", "فرادیس", "ملت", "پرتو فرادیس", "نور فرادیس", "آب رفاه", "سامان نقره"
        };

        public static string TitleForIndex(int index)
        {
            return index >= 0 && index < Titles.Length ? Titles[index] : "";
        }

        private static int ParseCode(string text)
        {
            int code;
            return int.TryParse((text ?? "").Trim(), out code) ? code : 0;
        }

        public static int ParseFlag(string text) { return ParseCode(text); }
        public static int ParseLevel(string text) { return ParseCode(text); }
        public static int ParseTier(string text) { return ParseCode(text); }
        public static int ParseRegion(string text) { return ParseCode(text); }
        public static int ParseCategory(string text) { return ParseCode(text); }
        public static int ParseStage(string text) { return ParseCode(text); }
        public static int ParseMode(string text) { return ParseCode(text); }
    }
}
