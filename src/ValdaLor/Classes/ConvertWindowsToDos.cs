/*
 * Turns a Unicode string into a list of single-byte codes. It first encodes the text with Windows
 * code page 1256, then rewrites each byte through one of four lookup tables.
 * get_Unicode_To_IranSystem drives the work: printable ASCII bytes only get bracket mirroring, and
 * every other byte is looked up in a table that ConvertAlef picks from the bytes on either side of
 * it. The tables are built once in the static constructor and only read afterwards. Inside the
 * same loop, one specific pair of output codes is merged into a single code.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ValdaLor.Classes
{
    public static class ConvertWindowsToDos
    {

        /// <summary>
        /// Table used by convertAlefs, chosen by ConvertAlef when neither neighbour counts.
        /// </summary>
        private static Dictionary<byte, byte> alefReplacementList;
        /// <summary>
        /// Table used by convertAlefWithRtLExtreme, chosen by ConvertAlef when only the byte before
        /// counts.
        /// </summary>
        private static Dictionary<byte, byte> LAMfReplacementList;
        /// <summary>
        /// Table used by convertAlefWithLtRExtreme, chosen by ConvertAlef when only the byte after
        /// counts.
        /// </summary>
        private static Dictionary<byte, byte> RAMfReplacementList;
        /// <summary>
        /// Table used by convertAlefWithRtLAndLtRExtreme, chosen by ConvertAlef when both
        /// neighbours count.
        /// </summary>
        private static Dictionary<byte, byte> NRAMfReplacementList;

        /// <summary>
        /// All four tables share the same key set and differ only in some values, so a byte has a
        /// mapping in every table or in none. Collection initializers call Add, so a repeated key
        /// would throw while the type initializes, and every later use of the class would then fail
        /// with TypeInitializationException.
        /// </summary>
        static ConvertWindowsToDos()
        {
            /// A table for replacements with both extremes
            NRAMfReplacementList = new Dictionary<byte, byte>()
            {
                {(byte)'0',0x80},
                {(byte)'1',0x81},
                {(byte)'2',0x82},
                {(byte)'3',0x83},
                {(byte)'4',0x84},
                {(byte)'5',0x85},
                {(byte)'6',0x86},
                {(byte)'7',0x87},
                {(byte)'8',0x88},
                {(byte)'9',0x89},
                {193,0x8F},
                {194,0x8D},
                {195,0x90},
                {196,0xF8},
                {197,0x90},
                {200,0x92},
                {201,0xF9},
                {202,0x96},
                {203,0x98},
                {204,0x9A},
                {205,0x9E},
                {206,0xA0},
                {207,0xA2},
                {208,0xA3},
                {209,0xA4},
                {210,0xA5},
                {211,0xA7},
                {212,0xA9},
                {213,0xAB},
                {214,0xAD},
                {216,0xAF},
                {217,0xE0},
                {218,0xE1},
                {219,0xE5},
                {220,0x8B},
                {221,0xE9},
                {222,0xEB},
                {223,0xED},
                {225,0xF1},
                {227,0xF4},
                {228,0xF6},
                {229,0xF9},
                {230,0xF8},
                {236,0xFD},
                {237,0xFD},
                {129,0x94},
                {141,0x9C},
                {142,0xA6},
                {152,0xED},
                {144,0xEF},
                {161,0x8A},
                {191,0x8C},
                {198,0xFD},
                {199,0x90}
            };

            /// A table for RAM replacements
            RAMfReplacementList = new Dictionary<byte, byte>()
            {
                {(byte)'0',0x80},
                {(byte)'1',0x81},
                {(byte)'2',0x82},
                {(byte)'3',0x83},
                {(byte)'4',0x84},
                {(byte)'5',0x85},
                {(byte)'6',0x86},
                {(byte)'7',0x87},
                {(byte)'8',0x88},
                {(byte)'9',0x89},
                {193,0x8F},
                {194,0x8D},
                {195,0x91},
                {196,0xF8},
                {197,0x91},
                {200,0x92},
                {201,0xF9},
                {202,0x96},
                {203,0x98},
                {204,0x9A},
                {205,0x9E},
                {206,0xA0},
                {207,0xA2},
                {208,0xA3},
                {209,0xA4},
                {210,0xA5},
                {211,0xA7},
                {212,0xA9},
                {213,0xAB},
                {214,0xAD},
                {216,0xAF},
                {217,0xE0},
                {218,0xE2},
                {219,0xE6},
                {220,0x8B},
                {221,0xE9},
                {222,0xEB},
                {223,0xED},
                {225,0xF1},
                {227,0xF4},
                {228,0xF6},
                {229,0xF9},
                {230,0xF8},
                {236,0xFC},
                {237,0xFC},
                {129,0x94},
                {141,0x9C},
                {142,0xA6},
                {152,0xED},
                {144,0xEF},
                {161,0x8A},
                {191,0x8C},
                {198,0xFC},
                {199,0x91}
            };

            /// A table for LAM replacements
            LAMfReplacementList = new Dictionary<byte, byte>()
            {
                {(byte)'0',0x80},
                {(byte)'1',0x81},
                {(byte)'2',0x82},
                {(byte)'3',0x83},
                {(byte)'4',0x84},
                {(byte)'5',0x85},
                {(byte)'6',0x86},
                {(byte)'7',0x87},
                {(byte)'8',0x88},
                {(byte)'9',0x89},
                {193,0x8F},
                {194,0x8D},
                {195,0x90},
                {196,0xF8},
                {197,0x90},
                {200,0x93},
                {201,0xFB},
                {202,0x97},
                {203,0x99},
                {204,0x9B},
                {205,0x9F},
                {206,0xA1},
                {207,0xA2},
                {208,0xA3},
                {209,0xA4},
                {210,0xA5},
                {211,0xA8},
                {212,0xAA},
                {213,0xAC},
                {214,0xAE},
                {216,0xAF},
                {217,0xE0},
                {218,0xE4},
                {219,0xE8},
                {220,0x8B},
                {221,0xEA},
                {222,0xEC},
                {223,0xEE},
                {225,0xF3},
                {227,0xF5},
                {228,0xF7},
                {229,0xFB},
                {230,0xF8},
                {236,0xFE},
                {237,0xFE},
                {129,0x95},
                {141,0x9D},
                {142,0xA6},
                {152,0xEE},
                {144,0xF0},
                {161,0x8A},
                {191,0x8C},
                {198,0xfe},
                {199,0x90}
            };

            /// A table for Alef replacements
            alefReplacementList = new Dictionary<byte, byte>()
            {
                {(byte)'0',0x80},
                {(byte)'1',0x81},
                {(byte)'2',0x82},
                {(byte)'3',0x83},
                {(byte)'4',0x84},
                {(byte)'5',0x85},
                {(byte)'6',0x86},
                {(byte)'7',0x87},
                {(byte)'8',0x88},
                {(byte)'9',0x89},
                {193,0x8F},
                {194,0x8D},
                {195,0x91},
                {196,0xF8},
                {197,0x91},
                {200,0x93},
                {201,0xFA},
                {202,0x97},
                {203,0x99},
                {204,0x9B},
                {205,0x9F},
                {206,0xA1},
                {207,0xA2},
                {208,0xA3},
                {209,0xA4},
                {210,0xA5},
                {211,0xA8},
                {212,0xAA},
                {213,0xAC},
                {214,0xAE},
                {216,0xAF},
                {217,0xE0},
                {218,0xE3},
                {219,0xE7},
                {220,0x8B},
                {221,0xEA},
                {222,0xEC},
                {223,0xEE},
                {225,0xF3},
                {227,0xF5},
                {228,0xF7},
                {229,0xFA},
                {230,0xF8},
                {236,0xFE},
                {237,0xFE},
                {129,0x95},
                {141,0x9D},
                {142,0xA6},
                {152,0xEE},
                {144,0xF0},
                {161,0x8A},
                {191,0x8C},
                {198,0xFE},
                {199,0x91}
            };
        }

        /// <summary>
        /// Wrapping the text in '#' gives every real character a byte before and after it, so the
        /// lookups at i - 1 and i + 1 stay in range. The sentinels are printable ASCII, so they
        /// take the first branch and appear as the first and last bytes of the result. A null or
        /// empty argument becomes "##" and yields just those two bytes.
        /// </summary>
        public static List<byte> get_Unicode_To_IranSystem(string Unicode_Text)
        {

            // convert to Windows-1256 bytes
            string text = "#" + Unicode_Text + "#";
            Encoding windows1256 = Encoding.GetEncoding(1256);
            Encoding unicode = Encoding.Unicode;
            byte[] unicodeBytes = unicode.GetBytes(text);
            // Characters that code page 1256 cannot represent are replaced by the encoding's
            // fallback here, so the byte count follows the 1256 form, not the length of the input
            // string.
            byte[] win1256bytes = Encoding.Convert(unicode, windows1256, unicodeBytes);

            // convert bytes back to characters
            Char[] win1256chars = new Char[windows1256.GetCharCount(win1256bytes, 0, win1256bytes.Length)];
            windows1256.GetChars(win1256bytes, 0, win1256bytes.Length, win1256chars, 0);
            String resultString = new String(win1256chars);

            // Decoding and re-encoding the same bytes with code page 1256 produces the array the
            // loop walks; every index below refers to it.
            Byte[] dosOutputStringBytes = Encoding.GetEncoding(1256).GetBytes(win1256chars);

            int howmany = dosOutputStringBytes.Length;
            // c holds the last byte appended to the output, from either branch, and is what the
            // 0x91 merge check compares against; d is the byte just produced.
            byte c = 0;
            byte d = 0;

            List<byte> item_Val = new List<byte>();

            for (int i = 0; i < howmany; ++i)
            {
                // Bytes 32 to 127 are copied after bracket mirroring and never reach the tables;
                // control bytes below 32 and all bytes from 128 up take the table path.
                if (IsPartOfEnglish(dosOutputStringBytes[i]))           // English letters
                {
                    d = ReplaceIantifha(dosOutputStringBytes[i]);
                    item_Val.Add(d);
                    c = d;
                }
                else if (i != 0 && i != dosOutputStringBytes.Length - 1)
                {
                    // The index guard only concerns the sentinels, which are ASCII and already
                    // handled, so both neighbours exist here. The neighbours passed in are raw
                    // input bytes, not their converted codes.
                    d = ConvertAlef(dosOutputStringBytes[i - 1], dosOutputStringBytes[i], dosOutputStringBytes[i + 1]);
                    // When a 0x91 directly follows an emitted 0xF3, the 0xF3 is removed and 0xF2
                    // is written in place of both, so two input bytes give one output byte.
                    // Example: for bytes 225, 199 with a byte above 127 (not 0xBF) before 225 and
                    // a space after 199, 225 gets 0xF3 from the alef table and 199 gets 0x91 from
                    // the RAM table; together they become 0xF2.
                    if (d == 0x91)
                    {
                        if (c == 0xf3)
                        {
                            item_Val.RemoveAt(item_Val.Count - 1);
                            item_Val.Add((byte)0xf2);
                        }
                        else
                            item_Val.Add(d);
                    }
                    else
                        item_Val.Add(d);
                    // c becomes 0x91 even after a merge, so a following 0x91 does not merge again.
                    c = d;
                }
            }

            return item_Val;
        }
        private static bool IsPartOfEnglish(byte a)
        {
            // Printable ASCII only: 32 through 127 pass, while 31 and below and 128 and up do not.
            if ((int)a < 128 && (int)a > 31)     // English letters
                return true;
            return false;
        }
        /// <summary>
        /// A byte whose char value occurs in the fixed string is shifted up by 0x50. The byte cast
        /// keeps the low 8 bits, so values above 0xAF wrap around. Every other byte goes on to
        /// bracket mirroring.
        /// </summary>
        private static byte ReplaceIantifha(byte a)
        {
            string yearode = "ﺀ" + "ﺄ" + "ﺆ" + "ﺇ" + "ﺊ" + "ﺌ";
            if (yearode.IndexOf((char)a) >= 0)
                return (byte)(a + 0x050);
            return SwitchParanteses(a);
        }
        private static byte SwitchParanteses(byte a)
        {
            // Each opening round, curly or square bracket becomes its closing partner and the
            // reverse; all other bytes pass through unchanged.
            switch (a)
            {
                case (byte)'(': return (byte)')';
                case (byte)'{': return (byte)'}';
                case (byte)'[': return (byte)']';
                case (byte)')': return (byte)'(';
                case (byte)'}': return (byte)'{';
                case (byte)']': return (byte)'[';
            }
            return a;
        }
        private static bool IsPersian(byte a)
        {
            // The byte is widened to a char and searched for in a fixed string of Arabic-script
            // letters separated by spaces.
            if ("ء آ أ ؤ إ ئ ا ب ة ت ث ج ح خ د ذ ر ز س ش ص ض ط ظ ع غ ـ ف ق ك ل م ن ه و ى ی ً ٌ ٍ َ ُ ِ".IndexOf((char)a) >= 0)
                return true;
            return false;
        }
        private static bool IsInteresting(byte a)
        {
            // Matches backspace, tab, line feed, carriage return, escape, NUL and space.
            if (a == (byte)'\b' || a == (byte)'\t' || a == '\n' || a == (byte)'\r' || a == '\u001b' || a == '\0' || a == (byte)' ')
                return true;
            return false;
        }
        /// <summary>
        /// The left side counts if the byte before passes IsPartPishati or IsPersian; the right
        /// side counts only if the byte after passes IsPartPishati. Both sides give the NRAM table,
        /// left only the LAM table, right only the RAM table, and neither the alef table. For byte
        /// 200 these give 0x92, 0x93, 0x92 and 0x93 respectively.
        /// </summary>
        private static byte ConvertAlef(byte before, byte current, byte after)
        {
            var peshAsIsInteresting = (IsPartPishati(before) || IsPersian(before));
            var baAsIsInteresting = IsPartPishati(after);
            if (peshAsIsInteresting && baAsIsInteresting)
                return convertAlefWithRtLAndLtRExtreme(current);
            if (peshAsIsInteresting)
                return convertAlefWithRtLExtreme(current);
            if (baAsIsInteresting)
                return convertAlefWithLtRExtreme(current);
            return convertAlefs(current);
        }
        /// <summary>
        /// Each of the four lookup helpers returns the byte unchanged when its table has no entry,
        /// so bytes outside the shared key set pass through as they are.
        /// </summary>
        private static byte convertAlefs(byte a)
        {
            if (alefReplacementList.ContainsKey(a))
                return alefReplacementList[a];
            return a;
        }
        private static byte convertAlefWithLtRExtreme(byte a)
        {
            if (RAMfReplacementList.ContainsKey(a))
                return RAMfReplacementList[a];
            return a;
        }
        private static byte convertAlefWithRtLExtreme(byte a)
        {
            if (LAMfReplacementList.ContainsKey(a))
                return LAMfReplacementList[a];
            return a;
        }
        private static byte convertAlefWithRtLAndLtRExtreme(byte a)
        {
            if (NRAMfReplacementList.ContainsKey(a))
                return NRAMfReplacementList[a];
            return a;
        }
        private static bool IsPartPishati(byte a)
        {
            // A neighbour counts when it is a control or space byte from IsInteresting, printable
            // ASCII, or 0xBF; 0xBF is the only byte above 127 accepted.
            return IsInteresting(a) || IsPartOfEnglish(a) || a == 0xbf;
        }

    }
}
