/*
 * Reports whether any installed font family name contains the given text as a case-sensitive
 * substring, so a partial name also matches.
 */
using System;
using System.Drawing.Text;

namespace ValdaLor.Classes
{
    public class FontHelper
    {
        public static bool HasFont(string fontName)
        {
            InstalledFontCollection InstalledFonts = new InstalledFontCollection();

            foreach (var ff in InstalledFonts.Families)
            {
                if (ff.Name.Contains(fontName))
                    return true;
            }

            return false;
        }
    }
}
