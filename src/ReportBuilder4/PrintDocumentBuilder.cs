/*
 * Builds HTML-like markup strings for printed reports: font tags from System.Drawing.Font objects,
 * header blocks styled by the shared Utils.DisplayData settings, a full tabular document, a
 * licence footer and a contact line. Each header builder picks a five-font set and a
 * PrintDateFonts code from ShowBackground, passes the fonts to BuildPartyBlock or
 * BuildNameLogoBlock, and returns the markup. BuildTableDocument calls BuildPrintStyle first, then
 * uses the fonts it returned for the title, column, data, remark and signature rows, and ends with
 * BuildFooter, which receives that PrintDateFonts code. Much of the markup comes from
 * StringTable.StringTable.GetString2 lookups joined with colours, sizes and setup values.
 * ParseFont works the other way, turning text such as "Tahoma; 10; style=Bold" into a Font.
 */
namespace ReportBuilder4 {
    using ValdaLor.Code;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// Has no fields; each method works only from its arguments and the shared Utils.DisplayData,
    /// DisplayInfo and SoftwareSetup values, and returns a new string or Font.
    /// </summary>
    internal class PrintDocumentBuilder
    {
        /// <summary>
        /// Wraps Text in a font tag that carries the family name, size and TextColor, with bold
        /// outside italic. The closing tags come in reverse order so the nesting stays balanced: a
        /// bold italic font gives font, b, i, Text, /i, /b, /font.
        /// </summary>
        public static string FormatStyledText(Font font, string Text, string TextColor)
        {
            string str = "<font face=''" + font.FontFamily.Name;
            // font.Size.ToString() uses the current culture's number format, and TextColor is
            // inserted as given, with no check or escaping.
            str = str + "''' size=''" + font.Size.ToString() + "''' color=''" + TextColor + "''>";
            if (font.Bold)
            {
                str = str + "<b>";
            }
            if (font.Italic)
            {
                str = str + "<i>";
            }
            str = str + Text;
            if (font.Italic)
            {
                str = str + "</i>";
            }
            if (font.Bold)
            {
                str = str + "</b>";
            }
            return (str + "</font>");
        }

        /// <summary>
        /// Same nesting as FormatStyledText but with no colour attribute. The other builders use
        /// this form for names, phone numbers, addresses, titles, column headers, remarks and
        /// signatures.
        /// </summary>
        public static string FormatFontLabel(Font font, string Text)
        {
            string str = "<font face=''" + font.FontFamily.Name;
            str = str + "''' size=''" + font.Size.ToString() + "'''>";
            if (font.Bold)
            {
                str = str + "<b>";
            }
            if (font.Italic)
            {
                str = str + "<i>";
            }
            str = str + Text;
            if (font.Italic)
            {
                str = str + "</i>";
            }
            if (font.Bold)
            {
                str = str + "</b>";
            }
            return (str + "</font>");
        }

        /// <summary>
        /// Writes the font tag and the opening bold and italic tags, then closes the font tag at
        /// once, with no text between them. BuildTableDocument puts this into the title area using
        /// font slot 4.
        /// </summary>
        public static string FormatFontDescriptor(Font font)
        {
            string str = "<font face=''" + font.FontFamily.Name + "''' size=''" + font.Size.ToString() + "'''>";
            if (font.Bold)
            {
                str = str + "<b>";
            }
            if (font.Italic)
            {
                str = str + "<i>";
            }
            return (str + "</font>");
        }

        /// <summary>
        /// Builds the same opening font tag but takes its closing attribute text from StringTable.
        /// It then adds width, x and y values, each placed between looked-up fragments.
        /// </summary>
        public static string FormatFontWithCoordinates(Font font, int width, int x, int y)
        {
            string str = "<font face=''" + font.FontFamily.Name;
            str = str + "''' size=''" + font.Size.ToString() + StringTable.StringTable.GetString2(1297863508 ^ 1297216882);
            if (font.Bold)
            {
                str = str + "<b>";
            }
            if (font.Italic)
            {
                str = str + "<i>";
            }
            // The width part is left out when width is 0. The x and y parts are always written, so
            // a zero coordinate still appears as "0".
            if (width != 0)
            {
                str = str + StringTable.StringTable.GetString2(-58935414 ^ -59338424) + width.ToString() + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179086647);
            }
            str = str + StringTable.StringTable.GetString2(102677060 >> 1 ^ 50691010) + x.ToString() + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15481382);
            str = str + StringTable.StringTable.GetString2(1297863508 ^ 1297216938) + y.ToString() + StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603357184);
            return (str + "</font>");
        }

        /// <summary>
        /// Row is written as both the width and the height attribute, so Row = 12 gives width 12
        /// and height 12.
        /// </summary>
        public static string FormatFontWithIndex(Font font, int Row)
        {
            string str = "<font face=''" + font.FontFamily.Name;
            str = str + "''' size=''" + font.Size.ToString() + "''' width=''" + Row.ToString() + "'' height=''" + Row.ToString() + "''>";
            if (font.Bold)
            {
                str = str + "<b>";
            }
            if (font.Italic)
            {
                str = str + "<i>";
            }
            return (str + "</font>");
        }

        /// <summary>
        /// Parses "family&lt;sep&gt; size&lt;sep&gt; style=Name&lt;sep&gt;Name" into a Font. It
        /// returns null for null or blank input, and throws for an unreadable size or an unknown
        /// style. Only the family is required. The size defaults to 8.25 and the style to Regular.
        /// </summary>
        public static Font ParseFont(string value)
        {
            // The invariant culture supplies both the list separator and the number format, so
            // "8.25" parses the same way whatever the machine's regional settings.
            CultureInfo cultureInfo = CultureInfo.InvariantCulture;
            // A null or all-whitespace string yields null, not a default font, so callers must
            // handle a null result.
            if (value == null)
            {
                return null;
            }
            string str = value.Trim();
            if (str.Length == 0)
            {
                return null;
            }
            // Candidate separators, tried in this order: Arabic semicolon, semicolon, the
            // invariant list separator (slot 2 is filled in on the next line), and comma.
            char[] chArray = new char[4] { '؛', ';', '\0', ',' };
            chArray[2] = cultureInfo.TextInfo.ListSeparator[0];
            char ch = chArray[0];
            string familyName = str;
            string s = null;
            float emSize = 8.25f;
            FontStyle regular = FontStyle.Regular;
            GraphicsUnit unit = GraphicsUnit.Point;
            int startIndex = -1;
            // Takes the first separator whose first occurrence is after index 0. A separator at
            // position 0 is passed over. If none qualifies, startIndex stays at 0 or -1 and the
            // whole trimmed string becomes the family name.
            foreach (char ch2 in chArray)
            {
                startIndex = str.IndexOf(ch2);
                ch = ch2;
                if (startIndex > 0)
                {
                    break;
                }
            }
            // Example "Tahoma; 10pt; style=Bold": ';' is found at index 6, so familyName =
            // "Tahoma" and ch = ';' is reused below for trimming and for splitting the style list.
            if (startIndex > 0)
            {
                familyName = str.Substring(0, startIndex);
                // A separator as the last character, as in "Arial;", leaves only the family name,
                // with the default size and style.
                if (startIndex < (str.Length - 1))
                {
                    // The "style=" search is case-sensitive, so "Style=Bold" is not seen as a
                    // style and stays inside the size segment.
                    int index = str.IndexOf("style=");
                    string str3;
                    if (index != -1)
                    {
                        s = str.Substring(index, str.Length - index);
                        if (!s.StartsWith("style="))
                        {
                            throw new Exception();
                        }
                        // The size segment lies between the separator and "style=". In the Tahoma
                        // example, index = 14, so Substring(7, 7) gives " 10pt; ", which is
                        // trimmed to "10pt;".
                        str3 = str.Substring(startIndex + 1, (index - startIndex) - 1);
                    }
                    else
                    {
                        // With no "style=", everything after the separator is the size segment.
                        str3 = str.Substring(startIndex + 1, (str.Length - startIndex) - 1);
                    }
                    string str4 = null;
                    string text1 = null;
                    str3 = str3.Trim();
                    int length = str3.Length;
                    if (length > 0)
                    {
                        int num4 = 0;
                        // Counts the leading non-letter characters as the number part. For
                        // "10pt;", num4 stops at 't' (2), so str4 = "10" and text1 = "pt" once the
                        // separator and spaces are trimmed.
                        while ((num4 < length) && !char.IsLetter(str3[num4]))
                        {
                            num4++;
                        }
                        char[] trimChars = new char[2] { ch, ' ' };
                        if (num4 > 0)
                        {
                            // The trim set is the chosen separator plus space, so trailing
                            // separators like those in "10;" do not reach the float converter.
                            str4 = str3.Substring(0, num4).Trim(trimChars);
                        }
                        if (num4 < length)
                        {
                            text1 = str3.Substring(num4).TrimEnd(trimChars);
                        }
                    }
                    if (str4 != null)
                    {
                        // Single quotes are removed so a quoted size such as '10' still converts.
                        str4 = str4.Replace("'", "");
                    }
                    string[] textArray1 = new string[2] { str4, text1 };
                    if (textArray1[0] != null)
                    {
                        try
                        {
                            // Converts with the float TypeConverter under the invariant culture.
                            // Any conversion failure comes out as a plain Exception.
                            emSize = (float) TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, cultureInfo, textArray1[0]);
                        }
                        catch
                        {
                            throw new Exception();
                        }
                    }
                    if (s != null)
                    {
                        int equalsIndex = s.IndexOf("=");
                        // s always begins with "style=", so equalsIndex is 5 and this takes
                        // everything after the '='. For "style=Bold;Italic" that is "Bold;Italic".
                        string str5 = s.Substring(equalsIndex + 1, s.Length - "style=".Length);
                        char[] separator = new char[] { ch };
                        // The style list is split on the same separator that ended the family
                        // name, so each name must be separated by that character.
                        string[] array = str5.Split(separator);
                        foreach (string str6 in array)
                        {
                            string name = str6.Trim();
                            try
                            {
                                // Enum.Parse ignores case, and each name is ORed in, so
                                // "bold;ITALIC" gives Bold | Italic. An empty or unknown name
                                // raises ArgumentException, which the catch turns into a plain
                                // Exception.
                                regular = regular | ((FontStyle) Enum.Parse(typeof(FontStyle), name, true));
                            }
                            catch (Exception exception1)
                            {
                                if (!(exception1 is InvalidEnumArgumentException))
                                {
                                    throw new Exception();
                                }
                                // Only an InvalidEnumArgumentException is rethrown as it is. Every
                                // other parse failure becomes a new plain Exception.
                                throw;
                            }
                            // The mask holds every defined FontStyle flag. A numeric name such as
                            // "64" passes Enum.Parse but sets a bit outside the mask, so the check
                            // after each name throws InvalidEnumArgumentException.
                            FontStyle style = FontStyle.Bold | FontStyle.Italic | FontStyle.Regular | FontStyle.Strikeout | FontStyle.Underline;
                            if ((regular | style) != style)
                            {
                                throw new InvalidEnumArgumentException("style=", (int) regular, typeof(FontStyle));
                            }
                        }
                    }
                }
            }
            // The unit is always GraphicsUnit.Point. Letters after the number, such as "pt", are
            // separated out but do not change the unit.
            return new Font(familyName, emSize, regular, unit);
        }

        /// <summary>
        /// Returns a table and header style block. It also outputs the five fonts that later rows
        /// should use, and the PrintDateFonts code that goes to the footer.
        /// </summary>
        public static string BuildTableStyleHeader(bool ShowBackground, out Font[] Fonts, out string PrintDateFonts)
        {
            DisplayInfo info = Utils.DisplayData;
            // ShowBackground selects font slots 0–4 and code "1". Otherwise slots 5–9 and code "2"
            // replace them. Later markup always indexes Fonts[0] to Fonts[4].
            Fonts = new Font[] { info.Fonts[0], info.Fonts[1], info.Fonts[2], info.Fonts[3], info.Fonts[4] };
            PrintDateFonts = "1";
            if (!ShowBackground)
            {
                Fonts[0] = info.Fonts[5];
                Fonts[1] = info.Fonts[6];
                Fonts[2] = info.Fonts[7];
                Fonts[3] = info.Fonts[8];
                Fonts[4] = info.Fonts[9];
                PrintDateFonts = "2";
            }
            StringBuilder builder = new StringBuilder();
            // The fragments are appended in a fixed order. Each colour is placed right after a
            // "#", so DisplayInfo colour values are expected as bare hex digits.
            builder.Append("<table style=\"width: 100%; background-color:#");
            builder.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788008354));
            builder.Append("<tr style=\"background-color:#" + info.BackColorEven + "\" >");
            builder.Append("<tr style=\"background-color:#" + info.BackColorOdd + "\" >");
            builder.Append("<tr style=\"border-bottom: " + info.Line + "px solid");
            builder.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984185510));
            builder.Append(StringTable.StringTable.GetString2(-1105059125 ^ -1104461209));
            builder.Append(StringTable.StringTable.GetString2(341681863 ^ 341282539));
            builder.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16928152));
            builder.Append("<tr style=\"background-color:#" + info.BackColorHeader + "\" >");
            builder.Append("<td style=\"background-color:#" + info.BackColorHeader + "\" >");
            builder.Append("<td width=\"100%\" style=\"background-color:#" + info.BackColorTitle + "\"");
            builder.Append("<tr style=\"background-color:#" + info.BackColorTitle + "\" >");
            builder.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751731797));
            builder.Append("<td style=\"background-color:#" + info.BackColorHeader + "\" >");
            builder.Append("<td style=\"background-color:#" + info.BackColorTitle + "\" >");
            builder.Append("<tr style=\"background-color:#" + info.BackColorOdd + "\" >");
            builder.Append("</table>");
            builder.Append("<HR align=\"center\" color=\"#");
            return builder.ToString();
        }

        /// <summary>
        /// Preview variant: the font set is always slots 10–14 and the code is always "3", with no
        /// ShowBackground switch.
        /// </summary>
        public static string BuildPreviewStyle(out Font[] Fonts, out string PrintDateFonts)
        {
            DisplayInfo info = Utils.DisplayData;
            Fonts = new Font[] { info.Fonts[10], info.Fonts[11], info.Fonts[12], info.Fonts[13], info.Fonts[14] };
            PrintDateFonts = "3";
            StringBuilder builder = new StringBuilder();
            builder.Append("<table style=\"width: 100%; background-color:#");
            builder.Append(StringTable.StringTable.GetString2(867080685 ^ 867049971));
            // info.Line is used here as a colour after '#', while the other builders use it as a
            // border width in px.
            builder.Append("<HR align=\"center\" color=\"#" + info.Line + "\">");
            builder.Append("<center>");
            builder.Append("<tr style=\"background-color:#");
            builder.Append("<tr style=\"background-color:#");
            builder.Append("<tr style=\"background-color:#");
            builder.Append("<tr style=\"background-color:#");
            builder.Append("<tr style=\"background-color:#");
            builder.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16921374));
            builder.Append("</table>");
            return builder.ToString();
        }

        /// <summary>
        /// Main report header: styles, the party block (name, logo, phone, address), optional print
        /// date, and a closing rule. BuildTableDocument uses it as its first section.
        /// </summary>
        public static string BuildPrintStyle(bool ShowBackground, out Font[] Fonts, out string PrintDateFonts)
        {
            DisplayInfo info = Utils.DisplayData;
            Fonts = new Font[] { info.Fonts[0], info.Fonts[1], info.Fonts[2], info.Fonts[3], info.Fonts[4] };
            string s = "1";
            PrintDateFonts = "1";
            string logoSizeA4 = info.LogoSizeA4;
            string str4 = "16px";
            // The compact setting swaps in font slots 5–9, font code "2", date-font code "4", the
            // A5 logo size and a 14px size in place of 16px.
            if (!ShowBackground)
            {
                Fonts[0] = info.Fonts[5];
                Fonts[1] = info.Fonts[6];
                Fonts[2] = info.Fonts[7];
                Fonts[3] = info.Fonts[8];
                Fonts[4] = info.Fonts[9];
                s = "2";
                PrintDateFonts = "4";
                logoSizeA4 = info.LogoSizeA5;
                str4 = "14px";
            }
            string str = BuildPartyBlock(Fonts, logoSizeA4);
            StringBuilder builder = new StringBuilder();
            builder.Append("<table dir=rtl width=100% style=\"background-color: #");
            builder.Append(StringTable.StringTable.GetString2(718239629 ^ 718262163));
            builder.Append("<tr style=\"background-color:#" + info.BackColorEven + "\">");
            builder.Append("<tr style=\"background-color:#" + info.BackColorOdd + "\">");
            builder.Append("<tr style=\"border-bottom:" + info.Line + "px solid ");
            builder.Append(StringTable.StringTable.GetString2(-1500320458 ^ -1499755160));
            builder.Append(StringTable.StringTable.GetString2(-426321768 ^ -425740236));
            builder.Append(StringTable.StringTable.GetString2(-1283141262 ^ -1282559608));
            builder.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135254438));
            builder.Append("<tr style=\"background-color: #" + info.BackColorHeader + "\">");
            builder.Append("<td width=30px style=\"background-color: #" + info.BackColorHeader + "\">");
            builder.Append("<td width=100% style=\"background-color: #" + info.BackColorTitle + "\">");
            builder.Append("<td style=\"background-color: #" + info.BackColorTitle + "\">");
            builder.Append(StringTable.StringTable.GetString2(973781915 ^ 973766229));
            builder.Append(StringTable.StringTable.GetString2(1257761383 ^ 1258194947) + info.BackColorHeader + StringTable.StringTable.GetString2(-715086434 ^ -715121550));
            builder.Append(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175002576) + info.BackColorTitle + StringTable.StringTable.GetString2(1663592410 ^ 1663622710));
            builder.Append("<td style=\"background-color: #" + info.BackColorOdd + "\">");
            builder.Append(StringTable.StringTable.GetString2(960977845 ^ 961012193));
            string str3 = "1";
            // PrintDateColor 1 maps to code "2". Any other value keeps "1".
            if (info.PrintDateColor == 1)
            {
                str3 = "2";
            }
            builder.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314583492));
            builder.Append(StringTable.StringTable.GetString2(718239629 ^ 718261439));
            // The pixel size, the font code s and a SoftwareSetup value are placed between
            // looked-up fragments.
            builder.Append(StringTable.StringTable.GetString2(-1239388477 ^ -1239362275) + str4 + StringTable.StringTable.GetString2(973781915 ^ 973733987) + s + StringTable.StringTable.GetString2(960977845 ^ 961013621) + Launcher2.SoftwareSetup.UserPassword + StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228070542));
            builder.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580763115) + str + StringTable.StringTable.GetString2(1844724841 ^ 1844771309));
            builder.Append(StringTable.StringTable.GetString2(-1843518062 ^ -1843487156) + str4 + StringTable.StringTable.GetString2(-970542865 ^ -970585321) + s + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029339039) + str3 + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372220));
            // Only PrintDate == 2 adds the date. The date comes from DateTime.Today through
            // LocalizeDate, and DateTime.Now is formatted with a looked-up format string. Both
            // pass through LocalizeNumber.
            if (info.PrintDate == 2)
            {
                builder.Append(StringTable.StringTable.GetString2(1257761383 ^ 1257723841) + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.LocalizeDate(DateTime.Today)) + StringTable.StringTable.GetString2(~2135269751 ^ -2135235774) + PersianDateUtils.PersianDateHelper.LocalizeNumber(DateTime.Now.ToString(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476851418))));
            }
            builder.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
            builder.Append("<HR align=center color=#");
            return builder.ToString();
        }

        /// <summary>
        /// Same selection logic as BuildPrintStyle. It differs in the looked-up fragments, in
        /// placing a rule before the date block, and in inserting SoftwareSetup.ServerUrl instead
        /// of UserPassword.
        /// </summary>
        public static string BuildPrintStyleWithLogo(bool ShowBackground, out Font[] Fonts, out string PrintDateFonts)
        {
            DisplayInfo info = Utils.DisplayData;
            Fonts = new Font[] { info.Fonts[0], info.Fonts[1], info.Fonts[2], info.Fonts[3], info.Fonts[4] };
            string s = "1";
            PrintDateFonts = "1";
            string logoSizeA4 = info.LogoSizeA4;
            string str3 = "16px";
            if (!ShowBackground)
            {
                Fonts[0] = info.Fonts[5];
                Fonts[1] = info.Fonts[6];
                Fonts[2] = info.Fonts[7];
                Fonts[3] = info.Fonts[8];
                Fonts[4] = info.Fonts[9];
                s = "2";
                PrintDateFonts = "4";
                logoSizeA4 = info.LogoSizeA5;
                str3 = "14px";
            }
            string str = BuildPartyBlock(Fonts, logoSizeA4);
            StringBuilder builder = new StringBuilder();
            builder.Append("<table dir=rtl width=100% style=\"background-color: #");
            builder.Append(StringTable.StringTable.GetString2(-1105059125 ^ -1105028395));
            builder.Append("<tr style=\"background-color: #" + info.BackColorEven + "\">");
            builder.Append("<tr style=\"background-color: #" + info.BackColorOdd + "\">");
            builder.Append("<tr style=\"border-bottom: " + info.Line + "px solid ");
            builder.Append(StringTable.StringTable.GetString2(-58935414 ^ -59385900));
            builder.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2059637356));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577674785));
            builder.Append(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337128758));
            builder.Append("<tr style=\"background-color: #" + info.BackColorHeader + "\">");
            builder.Append("<td width=30px style=\"background-color: #" + info.BackColorHeader + "\">");
            builder.Append("<td width=100% style=\"background-color: #" + info.BackColorTitle + "\">");
            builder.Append("<td style=\"background-color: #" + info.BackColorTitle + "\">");
            builder.Append(StringTable.StringTable.GetString2(-426321768 ^ -426369706));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201273521) + info.BackColorHeader + StringTable.StringTable.GetString2(-1239388477 ^ -1239361745));
            builder.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515451588) + info.BackColorTitle + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81389576));
            builder.Append("<td style=\"background-color: #" + info.BackColorOdd + "\">");
            builder.Append("<HR align=center color=#");
            string str2 = "1";
            if (info.PrintDateColor == 1)
            {
                str2 = "2";
            }
            builder.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580762211));
            builder.Append(StringTable.StringTable.GetString2(523185688 ^ 522520298));
            // The size, font code and ServerUrl are placed between looked-up fragments, in the
            // same positions BuildPrintStyle uses for its own setup value.
            builder.Append(StringTable.StringTable.GetString2(1076887155 ^ 1076839853) + str3 + StringTable.StringTable.GetString2(172830038 ^ 172857006) + s + StringTable.StringTable.GetString2(1076887155 ^ 1076839091) + Launcher2.SoftwareSetup.ServerUrl + StringTable.StringTable.GetString2(-702945589 ^ -702981593));
            builder.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493643) + str + StringTable.StringTable.GetString2(1208235251 ^ 1208256887));
            builder.Append(StringTable.StringTable.GetString2(~1449846254 ^ -1449811505) + str3 + StringTable.StringTable.GetString2(1320919480 ^ 1320884800) + s + StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156178968) + str2 + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159361));
            // The date is added only when PrintDate == 2, built the same way as in
            // BuildPrintStyle.
            if (info.PrintDate == 2)
            {
                builder.Append(StringTable.StringTable.GetString2(1145022130 ^ 1144360748) + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.LocalizeDate(DateTime.Today)) + StringTable.StringTable.GetString2(-1239388477 ^ -1239362807) + PersianDateUtils.PersianDateHelper.LocalizeNumber(DateTime.Now.ToString(StringTable.StringTable.GetString2(443561907 ^ 443583081))));
            }
            builder.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179513957));
            builder.Append("<HR align=center color=#");
            return builder.ToString();
        }

        /// <summary>
        /// Invoice-style header. It uses BuildNameLogoBlock (name and logo only) and can add a
        /// number and a date, each given as two parts.
        /// </summary>
        public static string BuildFactorHeader(bool ShowBackground, out Font[] Fonts, out string PrintDateFonts, string FactorNumberPart1, string FactorNumberPart2, string FactorDatePart1, string FactorDatePart2)
        {
            DisplayInfo info = Utils.DisplayData;
            Fonts = new Font[] { info.Fonts[0], info.Fonts[1], info.Fonts[2], info.Fonts[3], info.Fonts[4] };
            string s = "1";
            // This header's date-font codes differ from BuildPrintStyle: "2" with background and
            // "3" without.
            PrintDateFonts = "2";
            string str4 = "1";
            string logoSizeA4 = info.LogoSizeA4;
            string str3 = "1";
            if (!ShowBackground)
            {
                Fonts[0] = info.Fonts[5];
                Fonts[1] = info.Fonts[6];
                Fonts[2] = info.Fonts[7];
                Fonts[3] = info.Fonts[8];
                Fonts[4] = info.Fonts[9];
                s = "2";
                PrintDateFonts = "3";
                str4 = "0";
                logoSizeA4 = info.LogoSizeA5;
                str3 = "5";
            }
            // Only the name and logo are placed here. Phone and address are left out of this
            // header.
            string str = BuildNameLogoBlock(Fonts, logoSizeA4);
            StringBuilder builder = new StringBuilder();
            builder.Append("<table dir=rtl width=100% style=\"background-color: #");
            builder.Append(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110680414));
            builder.Append("<tr style=\"background-color: #" + info.BackColorEven + "\">");
            builder.Append("<tr style=\"background-color: #" + info.BackColorOdd + "\">");
            builder.Append("<tr style=\"border-bottom:" + info.Line + "px solid ");
            builder.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364561321));
            builder.Append(StringTable.StringTable.GetString2(1473887095 ^ 1473305563));
            builder.Append(StringTable.StringTable.GetString2(890639164 >> 2 ^ 223142965));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641942782));
            builder.Append("<tr style=\"background-color:#" + info.BackColorHeader + "\">");
            builder.Append("<td width=27 style=\"background-color: #" + info.BackColorHeader + "\">");
            builder.Append("<td width=100% style=\"background-color: #" + info.BackColorTitle + "\">");
            builder.Append("<td style=\"background-color: #" + info.BackColorTitle + "\">");
            builder.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16927876));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846061555) + info.BackColorHeader + StringTable.StringTable.GetString2(989523572 >> 3 ^ 123724834));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810899443) + info.BackColorTitle + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920000));
            builder.Append("<td style=\"background-color: #" + info.BackColorOdd + "\">");
            builder.Append(StringTable.StringTable.GetString2(-715086434 ^ -715120694));
            builder.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893189295));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101160813));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604048648) + str3 + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572107848) + s + StringTable.StringTable.GetString2(2104703635 ^ 2104723027) + Launcher2.SoftwareSetup.UserPassword + StringTable.StringTable.GetString2(-1749757769 ^ -1749783461));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044688621) + str + StringTable.StringTable.GetString2(1984767224 ^ 1984797052));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438583999) + str3 + StringTable.StringTable.GetString2(508958356 << 6 ^ -1786437896) + str4 + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571506587));
            // FactorNumber == 2 writes both number parts, localized and joined by a looked-up
            // separator. Other values leave the number out.
            if (info.FactorNumber == 2)
            {
                builder.Append(PersianDateUtils.PersianDateHelper.LocalizeNumber(FactorNumberPart1) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1240089732) + PersianDateUtils.PersianDateHelper.LocalizeNumber(FactorNumberPart2) + StringTable.StringTable.GetString2(1757446115 ^ 1757463081));
            }
            // FactorDate == 2 does the same for the two date parts.
            if (info.FactorDate == 2)
            {
                builder.Append(PersianDateUtils.PersianDateHelper.LocalizeNumber(FactorDatePart1) + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846107731) + PersianDateUtils.PersianDateHelper.LocalizeNumber(FactorDatePart2));
            }
            builder.Append("</table>");
            builder.Append("<HR align=center color=#");
            return builder.ToString();
        }

        /// <summary>
        /// Adds a date-font cell, two images and looked-up text only when the licence is not
        /// permanent. A permanent licence gives an empty string.
        /// </summary>
        public static string BuildFooter(string PrintDateFonts)
        {
            StringBuilder builder = new StringBuilder();
            if (!Launcher.Bootstrapper.License.IsPermanent)
            {
                // PrintDateFonts, the code returned by a header builder, is written as the text of
                // this cell.
                builder.Append("<td align=left style=\"font-family:1; font-size:10pt\">" + PrintDateFonts + "</font></td>");
                builder.Append("<td align=right style=\"font-family:1; font-size:10pt\">");
                builder.Append("<img src=\"" + Launcher2.SoftwareSetup.AppDirectory + "\" width=86px height=24px border=0>");
                builder.Append("<img src=\"" + Launcher2.SoftwareSetup.ServerPort + "\" width=24px height=24px border=0>");
                builder.Append("<HR align=center color=#eeeeee style=\"font-size:5px\">");
                builder.Append("<td align=center>");
                builder.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838233822));
                builder.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135236544));
                builder.Append(StringTable.StringTable.GetString2(~1478348767 ^ -1478324542));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Compact receipt header. It always uses font slots 10–14 and LogoSizeFish, and adds the
        /// party block followed by a fixed Persian label.
        /// </summary>
        public static string BuildFishStyle(out Font[] Fonts, out string PrintDateFonts)
        {
            DisplayInfo info = Utils.DisplayData;
            Fonts = new Font[] { info.Fonts[10], info.Fonts[11], info.Fonts[12], info.Fonts[13], info.Fonts[14] };
            PrintDateFonts = "1";
            // The logo size comes from the receipt-specific setting, not the A4 or A5 size.
            string logoSizeFish = info.LogoSizeFish;
            string str = BuildPartyBlock(Fonts, logoSizeFish);
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358045774));
            builder.Append(StringTable.StringTable.GetString2(-144061167 ^ -144083697));
            builder.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984816910) + info.Line + StringTable.StringTable.GetString2(-566376396 ^ -566398794));
            builder.Append(StringTable.StringTable.GetString2(-1843518062 ^ -1843470016));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200643551));
            builder.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314556974));
            builder.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209898350));
            builder.Append(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799465248));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235983728));
            builder.Append(StringTable.StringTable.GetString2(443561907 ^ 443583975));
            builder.Append(StringTable.StringTable.GetString2(-295551850 ^ -295532998));
            builder.Append(StringTable.StringTable.GetString2(-295551850 ^ -295533984));
            // The party block is placed after a looked-up fragment and followed by a fixed
            // right-to-left label in font family 2.
            builder.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751725759) + str + "<font style=\"font-family:2\"> :ﺱﻭﺎﭙﻗ</font>");
            builder.Append(StringTable.StringTable.GetString2(-970542865 ^ -970584825));
            return builder.ToString();
        }

        /// <summary>
        /// Builds the name, logo, phone and address markup. It uses Fonts[0] for the name, Fonts[1]
        /// for the phone and Fonts[2] for the address. Name and phone pass through LocalizeNumber;
        /// the address is written as given.
        /// </summary>
        protected static string BuildPartyBlock(Font[] Fonts, string LogoSize)
        {
            DisplayInfo info = Utils.DisplayData;
            string str = "";
            // When Name == 2, Logo picks one of five layouts. A Logo value outside 1–5 returns an
            // empty string, even if Tel or Address is enabled.
            if (info.Name == 2)
            {
                switch (info.Logo)
                {
                    // Logo 1: name with no logo image, then phone and address when each flag is 2.
                    case 1:
                        str = str + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + "</table><HR align=center color=#";
                        if (info.Tel == 2)
                        {
                            str = str + FormatFontLabel(Fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText)) + "</table><HR align=center color=#";
                        }
                        if (info.Address == 2)
                        {
                            str = str + FormatFontLabel(Fonts[2], info.AddressText) + "</table><HR align=center color=#";
                        }
                        break;

                    // Logo 2: the logo image at LogoSize, from SoftwareSetup.AppDirectory, comes
                    // before the name.
                    case 2:
                        str = str + StringTable.StringTable.GetString2(206248768 ^ 206283952) + LogoSize + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571504439) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(~1449846254 ^ -1449797069);
                        str = str + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + "</table><HR align=center color=#";
                        if (info.Tel == 2)
                        {
                            str = str + FormatFontLabel(Fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText)) + "</table><HR align=center color=#";
                        }
                        if (info.Address == 2)
                        {
                            str = str + FormatFontLabel(Fonts[2], info.AddressText) + "</table><HR align=center color=#";
                        }
                        break;

                    // Logo 3: the name comes first and the logo follows it.
                    case 3:
                        str = str + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + "</table><HR align=center color=#";
                        str = str + StringTable.StringTable.GetString2(-1500320458 ^ -1500359994) + LogoSize + StringTable.StringTable.GetString2(1663592410 ^ 1663608790) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-1263446301 ^ -1263429951);
                        if (info.Tel == 2)
                        {
                            str = str + FormatFontLabel(Fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText)) + "</table><HR align=center color=#";
                        }
                        if (info.Address == 2)
                        {
                            str = str + FormatFontLabel(Fonts[2], info.AddressText) + "</table><HR align=center color=#";
                        }
                        break;

                    // Logo 4: name and logo sit in looked-up layout cells, and phone and address
                    // share one row under them.
                    case 4:
                        str = str + StringTable.StringTable.GetString2(-1747812338 ^ -1747828670);
                        str = str + StringTable.StringTable.GetString2(~830851839 ^ -830802556) + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + StringTable.StringTable.GetString2(1483675461 ^ 1483713217);
                        str = str + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16926812) + LogoSize + StringTable.StringTable.GetString2(-1900315197 ^ -1900298801) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-625316183 ^ -625299605);
                        str = str + StringTable.StringTable.GetString2(867080685 ^ 867051301);
                        if ((info.Tel == 2) || (info.Address == 2))
                        {
                            str = str + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350771638);
                            if (info.Tel == 2)
                            {
                                str = str + FormatFontLabel(Fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText));
                            }
                            // An empty cell separates phone and address only when both are shown.
                            if ((info.Tel == 2) && (info.Address == 2))
                            {
                                str = str + "<td ></td>";
                            }
                            if (info.Address == 2)
                            {
                                str = str + FormatFontLabel(Fonts[2], info.AddressText);
                            }
                            // Closes the phone/address row only when that row was opened.
                            str = str + "</table><HR align=center color=#";
                        }
                        str = str + "</table><HR align=center color=#";
                        break;

                    // Logo 5: the logo comes first, then the name, followed by the same shared
                    // phone/address row as layout 4.
                    case 5:
                        str = str + StringTable.StringTable.GetString2(~2135269751 ^ -2135253308);
                        str = str + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845446967) + LogoSize + StringTable.StringTable.GetString2(1893170179 ^ 1893186575) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(960977845 ^ 960993911);
                        str = str + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613279766) + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799450914);
                        str = str + StringTable.StringTable.GetString2(740378338 ^ 740423722);
                        if ((info.Tel == 2) || (info.Address == 2))
                        {
                            str = str + StringTable.StringTable.GetString2(1314539880 ^ 1314556034);
                            if (info.Tel == 2)
                            {
                                str = str + FormatFontLabel(Fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText));
                            }
                            if ((info.Tel == 2) && (info.Address == 2))
                            {
                                str = str + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556512);
                            }
                            if (info.Address == 2)
                            {
                                str = str + FormatFontLabel(Fonts[2], info.AddressText);
                            }
                            str = str + "</table><HR align=center color=#";
                        }
                        // This layout closes with a row end, where layout 4 closes with a table
                        // end.
                        str = str + "</tr><HR align=center color=#";
                        break;
                }
                return str;
            }
            // When the name is hidden, the logo still appears unless Logo == 1, followed by phone
            // and address when each flag is 2.
            if (info.Logo != 1)
            {
                str = str + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493696263) + LogoSize + StringTable.StringTable.GetString2(-484252410 ^ -484301558) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1916253098 ^ 1916236680);
            }
            if (info.Tel == 2)
            {
                str = str + FormatFontLabel(Fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText)) + "</table><HR align=center color=#";
            }
            if (info.Address == 2)
            {
                str = str + FormatFontLabel(Fonts[2], info.AddressText) + "</table><HR align=center color=#";
            }
            return str;
        }

        /// <summary>
        /// Name and logo only, with the same five Logo layouts as BuildPartyBlock. Any other Logo
        /// value with Name == 2 returns an empty string.
        /// </summary>
        private static string BuildNameLogoBlock(Font[] Fonts, string LogoSize)
        {
            DisplayInfo info = Utils.DisplayData;
            string str = "";
            if (info.Name == 2)
            {
                switch (info.Logo)
                {
                    // Logo 1: the name alone, closed with its own cell and row ends.
                    case 1:
                        str = str + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + "</td></tr>";
                        break;

                    // Logo 2: the logo comes before the name, and the name is added without
                    // closing tags.
                    case 2:
                        str = str + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756899137) + LogoSize + StringTable.StringTable.GetString2(121189729 ^ 121238893) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-1263446301 ^ -1263429951);
                        str = str + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText));
                        break;

                    // Logo 3: the name comes first, then the logo.
                    case 3:
                        str = str + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + "</td></tr>";
                        str = str + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064184) + LogoSize + StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485652795) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-566376396 ^ -566762750);
                        break;

                    // Logo 4: name and logo placed in looked-up layout cells, the name first.
                    case 4:
                        str = str + StringTable.StringTable.GetString2(1208235251 ^ 1208284351);
                        str = str + StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838690400) + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + StringTable.StringTable.GetString2(1573173967 ^ 1573128011);
                        str = str + StringTable.StringTable.GetString2(53269270 ^ 53219840) + LogoSize + StringTable.StringTable.GetString2(~1745065628 ^ -1745049233) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-844885141 ^ -844836183);
                        str = str + StringTable.StringTable.GetString2(1942778350 ^ 1942801414);
                        break;

                    // Logo 5: logo placed before the name in looked-up layout cells.
                    case 5:
                        str = str + StringTable.StringTable.GetString2(1844724841 ^ 1844741157);
                        str = str + StringTable.StringTable.GetString2(-157420375 ^ -157469175) + LogoSize + StringTable.StringTable.GetString2(844479089 ^ 844462717) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275724731);
                        str = str + StringTable.StringTable.GetString2(1751747483 ^ 1751730385) + FormatFontLabel(Fonts[0], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.NameText)) + StringTable.StringTable.GetString2(-1073899485 ^ -1073928793);
                        str = str + StringTable.StringTable.GetString2(1133865176 ^ 1133892912);
                        break;
                }
                return str;
            }
            // When the name is hidden, only the logo can appear, and only when Logo is not 1.
            if (info.Logo != 1)
            {
                str = str + StringTable.StringTable.GetString2(1942778350 ^ 1942801950) + LogoSize + StringTable.StringTable.GetString2(-1707147642 ^ -1707196790) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1145022130 ^ 1145005712);
            }
            return str;
        }

        /// <summary>
        /// Shortcut with no general, bottom-left or bottom-centre remarks.
        /// </summary>
        public static string BuildTable(string Title, List<string> Line, List<string[]> Data, string[] BottomRightRemark, bool ShowBackground)
        {
            return BuildTableWithFooter(Title, Line, Data, BottomRightRemark, ShowBackground, null);
        }

        /// <summary>
        /// Shortcut that leaves out the bottom-left and bottom-centre remarks.
        /// </summary>
        public static string BuildTableWithFooter(string Title, List<string> Line, List<string[]> Data, string[] BottomRightRemark, bool ShowBackground, string[] GeneralRemark)
        {
            return BuildTableDocument(Title, Line, Data, BottomRightRemark, ShowBackground, GeneralRemark, null, null);
        }

        /// <summary>
        /// Assembles a full report. Sections go in this order: header, title, column headers,
        /// general remark, data rows, bottom-right, bottom-left and bottom-centre remarks,
        /// description, signatures, bottom phone/address block, and the licence footer.
        /// </summary>
        public static string BuildTableDocument(string Title, List<string> Line, List<string[]> Data, string[] BottomRightRemark, bool ShowBackground, string[] GeneralRemark, string[] BottomLeftRemark, string[] BottomCenterRemark)
        {
            DisplayInfo info = Utils.DisplayData;
            string printDateFonts;
            Font[] fontArray;
            StringBuilder builder = new StringBuilder();
            // BuildPrintStyle supplies both the header and the fonts. Slot 3 is used for the title
            // and for all labels, slot 4 for the title descriptor, and slots 1 and 2 for the phone
            // and address at the bottom.
            builder.Append(BuildPrintStyle(ShowBackground, out fontArray, out printDateFonts));
            // The column count is taken from Line. It is written into the markup and used to size
            // every remark section, so Line must be non-null.
            int count = Line.Count;
            builder.Append(StringTable.StringTable.GetString2(~797863334 ^ -797889441) + FormatFontDescriptor(fontArray[4]) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493963));
            builder.Append(StringTable.StringTable.GetString2(1985665206 ^ 1985198914));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364060061) + count.ToString() + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350354314) + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(Title)) + StringTable.StringTable.GetString2(-295551850 ^ -295534066));
            builder.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573127295));
            // Each column header goes in a left-aligned cell, with digits passed through
            // LocalizeNumber.
            foreach (string str5 in Line)
            {
                builder.Append("<td align=LEFT>" + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(str5)) + "</font>");
            }
            builder.Append("</table>");
            builder.Append("<HR align=center color=#");
            // Element 0 of a remark array is written first, with the column count minus the number
            // of remaining elements. The remaining elements follow in 75% cells.
            if (GeneralRemark != null)
            {
                // Example: 5 columns and a 3-element GeneralRemark give num10 = 2, so 3 is written
                // before element 0. GeneralRemark[0] is read without a length check, so a non-null
                // array needs at least one element.
                int num10 = GeneralRemark.Length - 1;
                // When the remaining elements number at least as many as the columns, the whole
                // section is skipped.
                if ((count - num10) > 0)
                {
                    builder.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845415421) + (count - num10).ToString() + StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485104925) + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(GeneralRemark[0])) + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758364));
                    for (int m = 1; m < GeneralRemark.Length; m++)
                    {
                        builder.Append("<td valign=MIDDLE align=right width=75%>" + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(GeneralRemark[m])) + "</font>");
                    }
                    builder.Append("</td>");
                }
            }
            // Data rows are written in list order, one row each.
            foreach (string[] strArray in Data)
            {
                builder.Append("<tr>");
                // Every row is read up to the length of the first row, so each row must have at
                // least that many cells. An empty Data list writes no rows and never reads
                // Data[0].
                for (int j = 0; j < Data[0].Length; j++)
                {
                    // A cell that already contains "<td" is treated as ready-made markup and
                    // inserted without LocalizeNumber.
                    if ((strArray[j] != null) && strArray[j].Contains("<td"))
                    {
                        builder.Append("<td v-align=\"bottom\" align=\"right\">" + strArray[j] + "</font>");
                    }
                    else
                    {
                        builder.Append("<td align=right>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(strArray[j]) + "</font>");
                    }
                }
                builder.Append("<HR align=center color=#");
            }
            // Unlike the other remark sections, this one counts and writes only the non-empty
            // entries after element 0.
            if (BottomRightRemark != null)
            {
                int num11 = 0;
                // Example: ["Total", "10", "", "5"] gives num11 = 2. With 4 columns, 2 is written
                // before "Total", and only "10" and "5" get cells.
                for (int k = 1; k < BottomRightRemark.Length; k++)
                {
                    if (BottomRightRemark[k] != "")
                    {
                        num11++;
                    }
                }
                if ((count - num11) > 0)
                {
                    builder.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604047548) + (count - num11).ToString() + StringTable.StringTable.GetString2(-702945589 ^ -703560991) + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(BottomRightRemark[0])) + StringTable.StringTable.GetString2(-500968699 ^ -500994431));
                    for (int n = 1; n < BottomRightRemark.Length; n++)
                    {
                        if (BottomRightRemark[n] != "")
                        {
                            builder.Append("<td align=right width=75%>" + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(BottomRightRemark[n])) + "</font>");
                        }
                    }
                    builder.Append("<HR align=center color=#");
                }
            }
            // Same sizing rule as the general remark, but the entries go in centred 25% cells.
            if (BottomLeftRemark != null)
            {
                int num13 = BottomLeftRemark.Length - 1;
                if ((count - num13) > 0)
                {
                    builder.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745037559) + (count - num13).ToString() + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846010753) + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(BottomLeftRemark[0])) + StringTable.StringTable.GetString2(960977845 ^ 961013297));
                    for (int num15 = 1; num15 < BottomLeftRemark.Length; num15++)
                    {
                        builder.Append("<td valign=MIDDLE width=25% align=center>" + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(BottomLeftRemark[num15])) + "</font>");
                    }
                    builder.Append("</td>");
                }
            }
            // Same rule again for the centre remark, also in centred 25% cells.
            if (BottomCenterRemark != null)
            {
                int num16 = BottomCenterRemark.Length - 1;
                if ((count - num16) > 0)
                {
                    builder.Append(StringTable.StringTable.GetString2(1076887155 ^ 1076838425) + (count - num16).ToString() + StringTable.StringTable.GetString2(-1105059125 ^ -1104460063) + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(BottomCenterRemark[0])) + StringTable.StringTable.GetString2(1257761383 ^ 1257723875));
                    for (int num17 = 1; num17 < BottomCenterRemark.Length; num17++)
                    {
                        builder.Append("<td  valign=MIDDLE  width=25% align=center  >" + FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(BottomCenterRemark[num17])) + "</font>");
                    }
                    builder.Append("</td>");
                }
            }
            // Equals count. Used for the description and signature spans.
            int num18 = Line.Count;
            // Always reads entry 4 of SignDescList. The description is shown only when enabled and
            // non-empty, with CRLF turned into <BR> and digits converted by ToPersianDigits.
            if (info.SignDescList[4].DescEnable && (info.SignDescList[4].Desc != ""))
            {
                builder.Append("<td valign=MIDDLE colspan=\"" + num18 + "\" dir=RTL align=center width=100%>" + PersianDateUtils.PersianDateHelper.ToPersianDigits(info.SignDescList[4].Desc.Replace("\r\n", "<BR>")) + "</font></td>");
            }
            if (info.SignDescList[4].SignEnable)
            {
                string str7 = "";
                // The digital signature image is added only to the first signature cell, whatever
                // SignCount is.
                if (info.SignDescList[4].SignDigitalEnable)
                {
                    str7 = "<br><br><img width=\"75px\" height=\"75px\" src=\"" + Launcher2.SoftwareSetup.AppDirectory + "\">";
                }
                // SignCount 1 to 4 gives that many signature cells. Any other count writes no
                // signature markup even when signing is enabled.
                if (info.SignDescList[4].SignCount == 1)
                {
                    builder.Append("<tr height=\"60px\"><td ALIGN=\"center\" valign=\"bottom\" colspan=\"" + num18 + "\">");
                    builder.Append(FormatFontLabel(fontArray[3], info.SignDescList[4].Sign1) + "<br>" + str7 + "</td></tr>");
                }
                else if (info.SignDescList[4].SignCount == 2)
                {
                    builder.Append(StringTable.StringTable.GetString2(1844724841 ^ 1844771331) + num18.ToString() + StringTable.StringTable.GetString2(-1707147642 ^ -1707814184) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign1) + StringTable.StringTable.GetString2(-702945589 ^ -702981375) + str7 + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493815));
                    builder.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573127333) + num18.ToString() + StringTable.StringTable.GetString2(960977845 ^ 961378283) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign2) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1240088984));
                }
                else if (info.SignDescList[4].SignCount == 3)
                {
                    builder.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642626139) + num18.ToString() + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684017848) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign1) + StringTable.StringTable.GetString2(844479089 ^ 844433339) + str7 + StringTable.StringTable.GetString2(~-642583602 ^ 642626217));
                    builder.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573127333) + num18.ToString() + StringTable.StringTable.GetString2(~1362406075 ^ -1363052262) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign2) + StringTable.StringTable.GetString2(121189729 ^ 120789433));
                    builder.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1263409015) + num18.ToString() + StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155757532) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign3) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799815294));
                }
                else if (info.SignDescList[4].SignCount == 4)
                {
                    builder.Append(StringTable.StringTable.GetString2(740378338 ^ 740423816) + num18.ToString() + StringTable.StringTable.GetString2(~2135269751 ^ -2135919914) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign1) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493605) + str7 + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469300729));
                    builder.Append(StringTable.StringTable.GetString2(53269270 ^ 53243260) + num18.ToString() + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7747409) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign2) + StringTable.StringTable.GetString2(206248768 ^ 205600664));
                    builder.Append(StringTable.StringTable.GetString2(1942778350 ^ 1942802308) + num18.ToString() + StringTable.StringTable.GetString2(1257761383 ^ 1258145337) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign3) + StringTable.StringTable.GetString2(1133865176 ^ 1134511104));
                    builder.Append(StringTable.StringTable.GetString2(~1449846254 ^ -1449810821) + num18.ToString() + StringTable.StringTable.GetString2(1844724841 ^ 1845389367) + FormatFontLabel(fontArray[3], info.SignDescList[4].Sign4) + StringTable.StringTable.GetString2(1985665206 ^ 1985016942));
                }
            }
            builder.Append("</table>");
            // The Tel and Address checks below run after info.Read(), so they see the DisplayInfo
            // state as Read leaves it.
            info.Read();
            // The value 3 places phone and address in a block under the table. The value 2 places
            // them in the header through BuildPartyBlock.
            if (info.Tel == 3 || info.Address == 3)
            {
                string Text = "";
                if (info.Tel == 3)
                {
                    Text = Text + FormatFontLabel(fontArray[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(info.TelText)) + "</table><HR align=center color=#";
                }
                if (info.Address == 3)
                {
                    Text = Text + FormatFontLabel(fontArray[2], info.AddressText) + "</table><HR align=center color=#";
                }
                builder.Append("<table width=\"100%\" dir=\"RTL\" style=\"border-collapse: collapse;\">");
                builder.Append(StringTable.StringTable.GetString2(-832621652 ^ -832598800) + Text + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430555));
                builder.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390604));
            }
            // The footer gets the date-font code that BuildPrintStyle chose, so it matches the
            // ShowBackground setting.
            builder.Append(BuildFooter(printDateFonts));
            builder.Append("</table>");
            return builder.ToString();
        }

        /// <summary>
        /// Same as FormatContactAddressWithCodes with empty code strings, so no code lines are
        /// added.
        /// </summary>
        public static string FormatContactAddress(string PersonName, string Tel, string Mobile, string Address, PrintTypes PrintType)
        {
            return FormatContactAddressWithCodes(PersonName, Tel, Mobile, Address, PrintType, "", "");
        }

        /// <summary>
        /// Builds a person's name plus an optional contact line, and optional person-code lines.
        /// Each part appears only when it is non-empty and its DisplayData flag is 2. Tel, Mobile,
        /// Address, PersonCode and PersonMelliCode must be non-null because they are trimmed.
        /// </summary>
        public static string FormatContactAddressWithCodes(string PersonName, string Tel, string Mobile, string Address, PrintTypes PrintType, string PersonCode, string PersonMelliCode)
        {
            string str = "";
            if ((Tel.Trim() != "") && (Utils.DisplayData.FactorTel == 2))
            {
                // Each included part is followed by the five-character joiner "  -  ", a dash with
                // two spaces on each side.
                str = str + Tel.Trim() + "  -  ";
            }
            if ((Mobile.Trim() != "") && (Utils.DisplayData.FactorMobile == 2))
            {
                str = str + Mobile.Trim() + "  -  ";
            }
            if ((Address.Trim() != "") && (Utils.DisplayData.FactorAddress == 2))
            {
                str = str + Address.Trim() + "  -  ";
            }
            // Cutting three characters removes the last dash and the two spaces after it. Example:
            // only Tel "123" gives "123  -  ", which becomes "123  ".
            if (str != "")
            {
                str = str.Substring(0, str.Length - 3);
            }
            string str2 = "";
            // Thermal output puts the contact line under the name with no trailing break. Other
            // print types add a <br> after it.
            if (PrintType == PrintTypes.Thermal)
            {
                str2 = (str == "") ? PersonName : (PersonName + "<br>" + str);
            }
            else
            {
                str2 = (str == "") ? PersonName : (PersonName + "<br>" + str + "<br>");
            }
            // Each code line is placed on a new line before its fixed Persian label, in
            // right-to-left display order.
            if ((PersonCode.Trim() != "") && (Utils.DisplayData.PersonCode == 2))
            {
                str2 = str2 + "<br>" + PersonCode.Trim() + " :ﺪﻴﻣﻻﺎﻛ ﺭﺎﻤﺷ";
            }
            // The second code follows the same rule with its own flag and label.
            if ((PersonMelliCode.Trim() != "") && (Utils.DisplayData.PersonMelliCode == 2))
            {
                str2 = str2 + "<br>" + PersonMelliCode.Trim() + " :ﯽﯾﻼﻤﻣ هﺪﻴﺷ ﻪﻤﺷﺎﻣ";
            }
            return str2;
        }
    }
}
