/*
 * Builds formatted text for printed output by joining fragments from StringTable.StringTable.Get
 * with font, colour and date values, and turns a font description string back into a Font. The
 * builders read the shared ValdaLor.Code.Utils.DisplayData, pick five fonts from its Fonts array
 * by text direction, return them through an out array, and append fixed fragments in a fixed
 * order. BuildReportPage repeats BuildStyleSheet's fragments and then adds a logo, a block from
 * BuildContactBlock and an optional date. ParseFont reads a separator-delimited "family, size,
 * Style=..." string and falls back to 8.25 point Regular for missing parts.
 */
namespace App.Printing
{
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Helpers;
using System.Globalization;

    internal partial class ReceiptBuilder
    {
   /// <summary>
   /// Wraps AlingedContent in font markup: family, size and Dir each sit between looked-up
   /// fragments, and bold and italic add opening fragments before the content and matching closing
   /// fragments after it.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]

  public static string FormatFontWithText(Font font, string AlingedContent, string Dir)
  {
   // font.Size.ToString() uses the current culture, so a size of 8.25 may come out as "8,25" under
   // a culture that uses a decimal comma.
   string str = StringTable.StringTable.Get(178788) + font.FontFamily.Name;

   str += StringTable.StringTable.Get(178844) + font.Size.ToString() + StringTable.StringTable.Get(178874);

   // Dir is placed between two fragments exactly as passed; it is not checked or encoded.
   str += StringTable.StringTable.Get(178968) + Dir + StringTable.StringTable.Get(27020);

   if (font.Bold)
    str += StringTable.StringTable.Get(178988);
   if (font.Italic)
    str += StringTable.StringTable.Get(178998);
   str += AlingedContent;
   if (font.Italic)
    str += StringTable.StringTable.Get(179008);
   if (font.Bold)
    str += StringTable.StringTable.Get(179020);
   str += StringTable.StringTable.Get(179032);

   return str;
  }
   /// <summary>
   /// Does the same as FormatFontWithText but with no direction part; the size is followed by
   /// fragment 179050 instead of the 178874/178968 pair.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]

  public static string FormatFontTag(Font font, string AlingedContent)
  {
   string str = StringTable.StringTable.Get(178788) + font.FontFamily.Name;
   str += StringTable.StringTable.Get(178844) + font.Size.ToString() + StringTable.StringTable.Get(179050);


   if (font.Bold)
    str += StringTable.StringTable.Get(178988);
   if (font.Italic)
    str += StringTable.StringTable.Get(178998);
   str += AlingedContent;
   if (font.Italic)
    str += StringTable.StringTable.Get(179008);
   if (font.Bold)
    str += StringTable.StringTable.Get(179020);
   str += StringTable.StringTable.Get(179032);

   return str;
  }

   /// <summary>
   /// Describes a font as one string: family and size between fixed fragments, optional bold and
   /// italic parts, then a closing fragment, with no content in between.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]

  public static string DescribeFont(Font font)
  {
   string str = StringTable.StringTable.Get(179146) + font.FontFamily.Name + StringTable.StringTable.Get(178844) + font.Size.ToString() + StringTable.StringTable.Get(179190);
   if (font.Bold)
    str += StringTable.StringTable.Get(179254);
   if (font.Italic)
    str += StringTable.StringTable.Get(179296);
   str += StringTable.StringTable.Get(179340);
   return str;
  }

   /// <summary>
   /// Works like DescribeFont, but value is written twice into the text after the size, both times
   /// with int.ToString() in the current culture.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]

  public static string DescribeFontNumbered(Font font, int value)
  {
   // Fragment 179346 takes the place of DescribeFont's 179190, so the two variants differ only in
   // the part around value.
   string str = StringTable.StringTable.Get(179146) + font.FontFamily.Name + StringTable.StringTable.Get(178844) + font.Size.ToString() + StringTable.StringTable.Get(179346) + value.ToString() + StringTable.StringTable.Get(179434) + value.ToString() + StringTable.StringTable.Get(179468);
   if (font.Bold)
    str += StringTable.StringTable.Get(179254);
   if (font.Italic)
    str += StringTable.StringTable.Get(179296);
   str += StringTable.StringTable.Get(179340);
   return str;
  }


   /// <summary>
   /// Parses "family&lt;sep&gt; size[unit]&lt;sep&gt; Style=Name[, Name]" into a Font. For example,
   /// "Arial; 10pt; Style=Bold" gives family "Arial", size 10 and FontStyle.Bold. It returns null
   /// for null or whitespace input and throws a plain Exception for a size or style it cannot read.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]

  public static Font ParseFont(string config)
  {
   CultureInfo invariantCulture = CultureInfo.InvariantCulture;
   string configText = config;
   // A null or whitespace-only string gives null, not a default font, so callers must handle a
   // null result.
   if (configText == null)
   {
    return null;
   }
   string trimmed = configText.Trim();
   if (trimmed.Length == 0)
   {
    return null;
   }
   // Candidate separators are tried in this order, and the first one found after position 0 wins;
   // slot 2 is filled with the invariant culture's list separator on the next line.
   char[] separators = new char[4]
   {
    '؛',
    ';',
    '\0',
    ','
   };
   // The invariant culture's ListSeparator is read instead of the current one, so the result does
   // not depend on the user's regional settings.
   separators[2] = invariantCulture.TextInfo.ListSeparator[0];
   char separator = separators[0];
   string familyName = trimmed;
   string styleText = null;
   // These defaults stay in place for any part the string leaves out, so a bare "Arial" gives
   // Arial at 8.25 point, Regular.
   float size = 8.25f;
   FontStyle style = FontStyle.Regular;
   GraphicsUnit unit = GraphicsUnit.Point;
   int separatorIndex = -1;
   // If no candidate is found after index 0, the loop ends with the last candidate and its index
   // (-1 or 0), so the whole trimmed text becomes the family name.
   foreach (char candidate in separators)
   {
    separatorIndex = trimmed.IndexOf(candidate);
    separator = candidate;
    if (separatorIndex > 0)
     break;
   }
   // A text such as "Arial;" gives family "Arial", and the check on the next line skips all size
   // and style parsing.
   if (separatorIndex > 0)
   {
    familyName = trimmed.Substring(0, separatorIndex);
    if (separatorIndex < trimmed.Length - 1)
    {
     // The "Style=" search ignores case and runs over the whole text, so the size part is whatever
     // lies between the first separator and that position.
     int styleIndex = trimmed.IndexOf("Style=", StringComparison.OrdinalIgnoreCase);
     string sizePart;
     if (styleIndex != -1)
     {
      styleText = trimmed.Substring(styleIndex, trimmed.Length - styleIndex);
      if (!styleText.StartsWith("Style=", StringComparison.OrdinalIgnoreCase))
      {
       throw new Exception();
      }
      // For "Arial; 10pt; Style=Bold", separatorIndex is 5 and styleIndex is 13, so sizePart is
      // the 7 characters " 10pt; ".
      sizePart = trimmed.Substring(separatorIndex + 1, styleIndex - separatorIndex - 1);
     }
     else
     {
      sizePart = trimmed.Substring(separatorIndex + 1, trimmed.Length - separatorIndex - 1);
     }
     string sizeValue = null;
     string unitValue = null;
     string sizeText = sizePart.Trim();
     int sizeLength = sizeText.Length;
     string[] sizeParts;
     if (sizeLength > 0)
     {
      int index;
      // The loop advances to the first letter, which divides the number from its unit: for
      // "10pt;", index stops at 2, giving "10" and then "pt;".
      for (index = 0; index < sizeLength && !char.IsLetter(sizeText[index]); ++index)
      {
      }
      char[] trimChars = new char[2]
      {
       separator,
       ' '
      };
      // When the text starts with a letter (index 0), sizeValue stays null and the default size of
      // 8.25 is kept.
      if (index > 0)
       sizeValue = sizeText.Substring(0, index).Trim(trimChars);
      // TrimEnd removes the trailing separator and spaces, so "pt;" becomes "pt".
      if (index < sizeLength)
       unitValue = sizeText.Substring(index).TrimEnd(trimChars);
     }
     // One looked-up substring is replaced with another before the number is converted with the
     // invariant culture.
     if (sizeValue != null)
      sizeValue = sizeValue.Replace(StringTable.StringTable.Get(178168), StringTable.StringTable.Get(67804));
     sizeParts = new string[2]
     {
      sizeValue,
      unitValue
     };
     if (sizeParts[0] != null)
     {
      try
      {
       // The float TypeConverter parses with the invariant culture. Any parse failure is caught
       // and rethrown as a plain Exception, and the original exception is lost.
       size = (float) TypeDescriptor.GetConverter(typeof (float)).ConvertFromString(null, invariantCulture, sizeParts[0]);
      }
      catch
      {
       throw new Exception();
      }
     }
     if (styleText != null)
     {
      int index = styleText.IndexOf('=');
      // index is the position of '=' (5 for "Style="), so this takes everything after "Style=" to
      // the end of styleText.
      string styleList = styleText.Substring(index + 1, styleText.Length - "Style=".Length);
      char[] styleSeparators = new char[1]{ separator };
      // The list is split only on the separator found earlier. With ';' as the separator, "Bold,
      // Italic" stays a single item, and Enum.Parse reads its comma-separated names as Bold |
      // Italic.
      foreach (string styleItem in styleList.Split(styleSeparators))
      {
       string styleName = styleItem.Trim();
       try
       {
        // Each parsed name is ORed into style, so repeated names have no further effect and
        // "Regular" (0) adds nothing.
        style = style | (FontStyle) Enum.Parse(typeof (FontStyle), styleName, true);
       }
       catch (Exception ex)
       {
        // An InvalidEnumArgumentException is rethrown as is. Any other failure, such as an unknown
        // or empty name that makes Enum.Parse throw ArgumentException, becomes a plain Exception.
        if (!(ex is InvalidEnumArgumentException))
        {
         throw new Exception();
        }
        throw;
       }
       FontStyle allStyles = FontStyle.Regular | FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
       // After each item, style must fit inside the five defined flags; a numeric name such as
       // "32" parses but fails here.
       if ((style | allStyles) != allStyles)
       {
        throw new InvalidEnumArgumentException(StringTable.StringTable.Get(179494), (int) style, typeof (FontStyle));
       }
      }
     }
    }
   }
   // The unit is always Point, whatever unit text the size part contained.
   return new Font(familyName, size, style, unit);
  }


   /// <summary>
   /// Fills Font with DisplayData.Fonts[10] through [14], so that array must have at least 15
   /// entries. It sets Bardcode to fragment 2986 and returns fixed fragments with only
   /// DisplayData.Line inserted.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]

  public static string BuildSecondaryStyleSheet(out Font[] Font, out string Bardcode)
  {
   ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
   // A new array is created, but its elements are the same Font objects held in DisplayData.Fonts,
   // so disposing them would affect every other user of those fonts.
   Font = new Font[5];
   Font[0] = displayData.Fonts[10];
   Font[1] = displayData.Fonts[11];
   Font[2] = displayData.Fonts[12];
   Font[3] = displayData.Fonts[13];
   Font[4] = displayData.Fonts[14];
   Bardcode = StringTable.StringTable.Get(2986);
   System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
   stringBuilder.Append(StringTable.StringTable.Get(25428));
   stringBuilder.Append(StringTable.StringTable.Get(25612));
   stringBuilder.Append(StringTable.StringTable.Get(28644) + displayData.Line + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(28864));
   stringBuilder.Append(StringTable.StringTable.Get(28920));
   stringBuilder.Append(StringTable.StringTable.Get(28980));
   stringBuilder.Append(StringTable.StringTable.Get(29036));
   stringBuilder.Append(StringTable.StringTable.Get(29096));
   stringBuilder.Append(StringTable.StringTable.Get(29116));
   stringBuilder.Append(StringTable.StringTable.Get(26178));
   stringBuilder.Append(StringTable.StringTable.Get(26266));
   return stringBuilder.ToString();
  }
   /// <summary>
   /// Picks fonts 0–4 and Bardcode fragment 2986 when isRtl is true, or fonts 5–9 and fragment 3022
   /// otherwise. It then joins fixed fragments with DisplayData's even, odd, line, header and title
   /// colour values.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
  
  public static string BuildStyleSheet(bool isRtl, out Font[] Font, out string Bardcode)
  {
   ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
   Font = new Font[5];
   Font[0] = displayData.Fonts[0];
   Font[1] = displayData.Fonts[1];
   Font[2] = displayData.Fonts[2];
   Font[3] = displayData.Fonts[3];
   Font[4] = displayData.Fonts[4];
   Bardcode = StringTable.StringTable.Get(2986);
   // The right-to-left values are assigned first and then overwritten here, so a left-to-right
   // call still needs DisplayData.Fonts to hold at least 10 entries.
   if (!isRtl)
   {
    Font[0] = displayData.Fonts[5];
    Font[1] = displayData.Fonts[6];
    Font[2] = displayData.Fonts[7];
    Font[3] = displayData.Fonts[8];
    Font[4] = displayData.Fonts[9];
    Bardcode = StringTable.StringTable.Get(3022);
   }
   System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
   stringBuilder.Append(StringTable.StringTable.Get(25428));
   stringBuilder.Append(StringTable.StringTable.Get(25612));
   stringBuilder.Append(StringTable.StringTable.Get(25632) + displayData.BackColorEven + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(25722) + displayData.BackColorOdd + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(25800) + displayData.Line + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(179508));
   stringBuilder.Append(StringTable.StringTable.Get(179586));
   stringBuilder.Append(StringTable.StringTable.Get(179664));
   stringBuilder.Append(StringTable.StringTable.Get(28864));
   stringBuilder.Append(StringTable.StringTable.Get(25982) + displayData.BackColorHeader + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(179886) + displayData.BackColorHeader + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(26086) + displayData.BackColorTitle + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(179974) + displayData.BackColorTitle + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(29116));
   stringBuilder.Append(StringTable.StringTable.Get(180026) + displayData.BackColorHeader + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(180078) + displayData.BackColorTitle + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(180166) + displayData.BackColorOdd + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(26178));
   stringBuilder.Append(StringTable.StringTable.Get(26266));
   return stringBuilder.ToString();
  }

   /// <summary>
   /// Builds the same fragments as BuildStyleSheet, then appends a logo row, the text from
   /// BuildContactBlock and a row that may hold the date. Direction also chooses the logo size
   /// (LogoSizeA4 or LogoSizeA5), the logo alignment fragment and item.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
  
  public static string BuildReportPage(bool isRtl, out Font[] Font, out string Bardcode)
  {
   ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
   Font = new Font[5];
   Font[0] = displayData.Fonts[0];
   Font[1] = displayData.Fonts[1];
   Font[2] = displayData.Fonts[2];
   Font[3] = displayData.Fonts[3];
   Font[4] = displayData.Fonts[4];
   // item and Bardcode swap roles between directions: right-to-left uses 3022 for item and 2986
   // for Bardcode, while left-to-right uses 3040 and 3022.
   string item = StringTable.StringTable.Get(3022);

   Bardcode = StringTable.StringTable.Get(2986);
   string A5 = displayData.LogoSizeA4;
   string logoAlin = StringTable.StringTable.Get(25354);
   // Every direction-dependent value is settled in this block, before BuildContactBlock and the
   // builder use them.
   if (!isRtl)
   {
    Font[0] = displayData.Fonts[5];
    Font[1] = displayData.Fonts[6];
    Font[2] = displayData.Fonts[7];
    Font[3] = displayData.Fonts[8];
    Font[4] = displayData.Fonts[9];
    item = StringTable.StringTable.Get(3040);
    Bardcode = StringTable.StringTable.Get(3022);
    A5 = displayData.LogoSizeA5;
    logoAlin = StringTable.StringTable.Get(17294);
   }
   // BuildContactBlock receives the direction-chosen Font array and logo size, so this call must
   // stay after the isRtl block.
   String Sum_Height = BuildContactBlock(Font, A5);
   System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
   stringBuilder.Append(StringTable.StringTable.Get(25428));
   stringBuilder.Append(StringTable.StringTable.Get(25612));
   stringBuilder.Append(StringTable.StringTable.Get(25632) + displayData.BackColorEven + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(25722) + displayData.BackColorOdd + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(25800) + displayData.Line + StringTable.StringTable.Get(25712));
   stringBuilder.Append(StringTable.StringTable.Get(179508));
   stringBuilder.Append(StringTable.StringTable.Get(179586));
   stringBuilder.Append(StringTable.StringTable.Get(179664));
   stringBuilder.Append(StringTable.StringTable.Get(28864));
   stringBuilder.Append(StringTable.StringTable.Get(25982) + displayData.BackColorHeader + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(179886) + displayData.BackColorHeader + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(26086) + displayData.BackColorTitle + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(179974) + displayData.BackColorTitle + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(29116));
   stringBuilder.Append(StringTable.StringTable.Get(180026) + displayData.BackColorHeader + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(180078) + displayData.BackColorTitle + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(180166) + displayData.BackColorOdd + StringTable.StringTable.Get(26074));
   stringBuilder.Append(StringTable.StringTable.Get(26178));
   string Date_Align = StringTable.StringTable.Get(26198);
   if (displayData.PrintDateColor == 1)
   {
    Date_Align = StringTable.StringTable.Get(26232);
   }
   stringBuilder.Append(StringTable.StringTable.Get(26266));
   stringBuilder.Append(StringTable.StringTable.Get(26400));
   // The logo row joins the alignment fragment, item and PrintConfig.SignatureAssets.LogoFile as
   // given, without encoding.
   stringBuilder.Append(StringTable.StringTable.Get(26572) + logoAlin + StringTable.StringTable.Get(26598) + item + StringTable.StringTable.Get(26798) + PrintConfig.SignatureAssets.LogoFile + StringTable.StringTable.Get(26842));
   stringBuilder.Append(StringTable.StringTable.Get(26898) + Sum_Height + StringTable.StringTable.Get(26994));
   stringBuilder.Append(StringTable.StringTable.Get(26572) + logoAlin + StringTable.StringTable.Get(26598) + item + StringTable.StringTable.Get(27008) + Date_Align + StringTable.StringTable.Get(27020));
   // The date appears only when PrintDate equals 2. Today's date (via HtmlEncoder.FormatDate) and
   // the current time (formatted with fragment 27080) are each passed through HtmlEncoder.Encode.
   if (displayData.PrintDate == 2)
    stringBuilder.Append(StringTable.StringTable.Get(27028) + HtmlEncoder.Encode(HtmlEncoder.FormatDate(System.DateTime.Today)) + StringTable.StringTable.Get(27064) + HtmlEncoder.Encode(System.DateTime.Now.ToString(StringTable.StringTable.Get(27080))));
   stringBuilder.Append(StringTable.StringTable.Get(26994));
   stringBuilder.Append(StringTable.StringTable.Get(27094));
   return stringBuilder.ToString();
  }
    }
}
