/*
 * Static helpers that turn digits or text into strings of letters and framing characters for
 * barcodes, and that check or convert numeric text. EAN13 and Code128 compute their check values
 * themselves, EAN13 with the same weighted sum that GetCheckSum uses, while Code39 and
 * BarcodeValid rely on StringTable strings and StringTools checks. The two conversion helpers
 * parse doubles.
 */
using System;
using System.Text.RegularExpressions;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    public class Numeral
    {
        /// <summary>
        /// Normalizes the input to 12 leading characters, recomputes the check digit and encodes
        /// all 13 digits as letters. A 13-character input drops its last digit, 12- and 8-character
        /// inputs get a table prefix and keep their first 11 and 7 characters, shorter inputs get a
        /// table string prepended once per missing character, and longer ones are used only up to
        /// their 12th. Any non-digit among the characters read makes Convert.ToInt32 throw.
        /// </summary>
        public static string EAN13(string chaine)
        {
            string result;
            if (chaine.Length == 13)
            {
                chaine = chaine.Substring(0, 12);
            }
            else if (chaine.Length == 12)
            {
                chaine = StringTable.StringTable.GetString2(1985665206 ^ 1985666892) + chaine.Substring(0, 11);
            }
            else if (chaine.Length == 8)
            {
                chaine = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838346072) + chaine.Substring(0, 7);
            }
            else if (chaine.Length < 12)
            {
                int num = 12 - chaine.Length;
                for (int i = 0; i < num; i++)
                {
                    chaine = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438625947) + chaine;
                }
            }
            int num2 = 0;
            string text = "";

            int num4;
            bool flag;
            // Digits at odd indexes weigh 3 and those at even indexes 1, and the check digit tops
            // the total up to a multiple of 10: for 000000000001 the 1 sits at index 11, so the
            // sum is 3 and the check digit is 7, while a sum of 30 gives 0.
            for (int j = 1; j < 12; j += 2)
            {
                num2 += Convert.ToInt32(chaine.Substring(j, 1));
            }
            num2 *= 3;
            for (int k = 0; k < 12; k += 2)
            {
                num2 += Convert.ToInt32(chaine.Substring(k, 1));
            }
            chaine += ((10 - num2 % 10) % 10).ToString();
            // The first digit is written as itself, and the second always as 'A' plus its value.
            text = chaine.Substring(0, 1) + ((char)(65 + Convert.ToInt32(chaine.Substring(1, 1)))).ToString();
            // The first digit decides, for each of positions 2 to 6, whether the digit uses the
            // letters from 'A' or those from 'K'; the table follows the EAN-13 parity pattern, in
            // which a first digit of 0 flags all five positions. A 5 at a flagged position becomes
            // 'F', otherwise 'P'.
            num4 = Convert.ToInt32(chaine.Substring(0, 1));
            for (int l = 2; l <= 6; l++)
            {
                flag = false;
                switch (l)
                {
                    case 2:
                        if (num4 >= 0 && num4 <= 3)
                        {
                            flag = true;
                        }
                        break;
                    case 3:
                        if (num4 == 0 || num4 == 4 || num4 == 7 || num4 == 8)
                        {
                            flag = true;
                        }
                        break;
                    case 4:
                        if (num4 == 0 || num4 == 1 || num4 == 4 || num4 == 5 || num4 == 9)
                        {
                            flag = true;
                        }
                        break;
                    case 5:
                        if (num4 == 0 || num4 == 2 || num4 == 5 || num4 == 6 || num4 == 7)
                        {
                            flag = true;
                        }
                        break;
                    case 6:
                        if (num4 == 0 || num4 == 3 || num4 == 6 || num4 == 8 || num4 == 9)
                        {
                            flag = true;
                        }
                        break;
                }
                if (flag)
                {
                    text += ((char)(65 + Convert.ToInt32(chaine.Substring(l, 1)))).ToString();
                }
                else
                {
                    text += ((char)(75 + Convert.ToInt32(chaine.Substring(l, 1)))).ToString();
                }
            }
            // A table string separates the two halves, then digits 7 to 12, including the check
            // digit, become lowercase letters counted from 'a' (3 becomes 'd'), and a last table
            // string closes the result.
            text += StringTable.StringTable.GetString2(844479089 ^ 844423119);
            for (int m = 7; m <= 12; m++)
            {
                text += ((char)(97 + Convert.ToInt32(chaine.Substring(m, 1)))).ToString();
            }
            text += StringTable.StringTable.GetString2(1297863508 ^ 1297777086);
            result = text;
            return result;
        }

        /// <summary>
        /// Types 0 and 1 must match a table regex and be at most 13 characters, types 2 and 3 must
        /// pass StringTools.CodeASCII, and types 4 and 5 StringTools.Code39; any other type returns
        /// false.
        /// </summary>
        public static bool BarcodeValid(int barcodeType, string barcode)
        {
            bool result = false;
            switch (barcodeType)
            {
                case 0:
                case 1:
                    if (Regex.IsMatch(barcode, StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085770489)) && barcode.Length < 14)
                    {
                        result = true;
                    }
                    break;
                case 2:
                case 3:
                    if (StringTools.CodeASCII(barcode))
                    {
                        result = true;
                    }
                    break;
                case 4:
                case 5:
                    if (StringTools.Code39(barcode))
                    {
                        result = true;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns 0 for anything other than exactly 12 characters, the same value a valid sum such
        /// as 30 gives. Weights are 1 at even indexes and 3 at odd ones, as in EAN13, and rounding
        /// the sum up to the next multiple of 10 gives the digit: a sum of 53 rounds to 60 and
        /// returns 7.
        /// </summary>
        public static int GetCheckSum(string eanCode)
        {
            int result;
            if (eanCode.Length != 12)
            {
                result = 0;
            }
            else
            {
                double num = 0.0;
                for (int i = 0; i < eanCode.Length; i++)
                {
                    int num2 = Convert.ToInt32(eanCode[i].ToString());
                    num += (i % 2 == 0) ? num2 : (3 * num2);
                }
                result = (int)(Math.Ceiling(num / 10.0) * 10.0 - num);
            }
            return result;
        }

        /// <summary>
        /// Uses Code 128 start value 104, and each character's value is its code minus 32. The
        /// check value is the start value plus each value times its 1-based position, modulo 103:
        /// for "A" that is 104 + 33 = 137, and 137 mod 103 = 34, written as 'B' (34 + 32). Check
        /// values 95 to 102 map to the eight characters in array, and the result is x and its check
        /// character placed between two table strings.
        /// </summary>
        public static string Code128(string x)
        {
            char[] array = new char[]
            {
                '\u00c3',
                '\u00c4',
                '\u00c5',
                '\u00c6',
                '\u00c7',
                '\u00c8',
                '\u00c9',
                '\u00ca'
            };
            int[] array2 = new int[x.Length + 3];
            int num = x.Length;
            array2[0] = 104;
            int num2 = 104;
            int i;
            for (i = 0; i < num; i++)
            {
                array2[i + 1] = x[i] - ' ';
                int num3 = i + 1;
                num2 += num3 * array2[i + 1];
            }
            array2[i + 1] = num2 % 103;
            array2[i + 2] = 106;
            char checkChar = (char)array2[i + 1];
            char str2;
            if (checkChar > '^')
            {
                str2 = array[checkChar - 95];
            }
            else
            {
                str2 = (char)(checkChar + 32);
            }
            string result = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7812935) + x + str2.ToString() + StringTable.StringTable.GetString2(1844724841 ^ 1845454887);
            return result;
        }

        public static string Code39(string barcode)
        {
            // Wraps the barcode between two table strings without checking it; BarcodeValid checks
            // types 4 and 5 separately.
            string result = StringTable.StringTable.GetString2(1984767224 ^ 1984708934) + barcode + StringTable.StringTable.GetString2(-1617412706 ^ -1617340384);
            return result;
        }

        /// <summary>
        /// A negative value is formatted as its magnitude and the sign is restored after parsing,
        /// so Utils.ToNumberStringList only receives non-negative values; text that still fails to
        /// parse makes double.Parse throw FormatException.
        /// </summary>
        public static double ToNumberStringDouble(double value, bool money)
        {
            double result;
            if (value >= 0.0)
            {
                result = double.Parse(Utils.ToNumberStringList(value, money).Replace(StringTable.StringTable.GetString2(1893170179 ^ 1893078035), ""));
            }
            else
            {
                value *= -1.0;
                result = double.Parse(Utils.ToNumberStringList(value, money).Replace(StringTable.StringTable.GetString2(~1745065628 ^ -1745026701), "")) * -1.0;
            }
            return result;
        }

        /// <summary>
        /// Returns 0.0 for null or unparsable text; otherwise the text is parsed a second time
        /// under the same current culture, which gives the same value as the out parameter.
        /// </summary>
        public static double ToDouble(string value)
        {
            double num;
            double result;
            if (double.TryParse(value, out num))
            {
                result = double.Parse(value);
            }
            else
            {
                result = 0.0;
            }
            return result;
        }
    }
}
