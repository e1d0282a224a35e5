using System;
using System.Globalization;
using System.Linq;
using PersianDateUtils;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Text checks and conversions shared by the reports, the Excel export and import, and the
    /// barcode checks.
    /// </summary>
    public static class StringTools
    {
        /// <summary>
        /// Zero-width marker put before a code in a report cell, so that a spreadsheet keeps it
        /// as text (leading zeros stay). The Excel import strips it again.
        /// </summary>
        public static string AddHiddenChar()
        {
            return "\u200B";
        }

        public static string AddHiddenChar(string value)
        {
            return AddHiddenChar() + value;
        }

        /// <summary>
        /// The number a cell shows, as invariant text: Persian digits become Latin and group
        /// separators are dropped.
        /// </summary>
        public static string GetExcellNumber(string value)
        {
            return PersianDateHelper.ToLatinDigits(value.Trim()).Replace(",", "").Replace("\u066C", "").Replace("\u066B", ".");
        }

        public static bool IsNumber(string value)
        {
            double d;
            return !string.IsNullOrWhiteSpace(value) && double.TryParse(GetExcellNumber(value), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        public static bool IsEnglishString(string value)
        {
            return value.All(c => c < 128);
        }

        /// <summary>
        /// Joins the three stored parts of a birth-certificate serial, leaving out empty parts.
        /// </summary>
        public static string GetShenasnamehSerial(string part1, string part2, string part3)
        {
            return string.Join("/", new[] { part1, part2, part3 }.Where(p => p.Trim().Length > 0));
        }

        public static string Reverse(string value)
        {
            char[] chars = value.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// Code 128 set B takes the printable ASCII characters.
        /// </summary>
        public static bool CodeASCII(string barcode)
        {
            return barcode.Length > 0 && barcode.All(c => c >= ' ' && c <= '~');
        }

        /// <summary>
        /// Code 39 takes digits, capital letters, space and - . $ / + %.
        /// </summary>
        public static bool Code39(string barcode)
        {
            return barcode.Length > 0 && barcode.All(c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || " -.$/+%".IndexOf(c) >= 0);
        }
    }
}
