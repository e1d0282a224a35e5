/*
 * Builds HTML strings for a printed page. BuildPrintPage and BuildHeaderHtml each pick five fonts
 * and a logo height from the shared ValdaLor.Code.Utils.DisplayData settings. Each then builds a
 * top row of name, logo and contact parts and wraps it in fixed fragments from
 * StringTable.StringTable.bJBBm7i7ajK, mixed with colour and style values. BuildPrintPage gets its
 * row from BuildNameBlock and chooses an A4 or non-A4 font set; BuildHeaderHtml gets its row from
 * BuildContactBlock, which adds phone and address lines. BuildFooterHtml returns a separate
 * closing block, and RenderTable forwards to hW7SAPP4gk. The methods keep no state of their own:
 * output depends on DisplayData and SignatureAssets as read during each call, and the chosen fonts
 * go back through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using Helpers;
using PrintConfig;

namespace App.Printing
{
    partial class ReceiptBuilder
    {
        /// <summary>
        /// Builds the page head. It picks fonts and three style strings from IsA4, builds the name
        /// and logo row with BuildNameBlock, then appends fixed fragments with DisplayData colours.
        /// The title/factor pair and the factor2/date pair appear only when the matching
        /// DisplayData flag equals 2. fonts and fontF are out parameters and are assigned on both
        /// page sizes. NoInlining stops the JIT from inlining this method, and every method in this
        /// part carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildPrintPage(bool IsA4, out Font[] fonts, out string fontF, String title, String factor, String factor2, String date)
        {
            // DisplayData is read once here, so every colour, flag and font below comes from the
            // same object for the whole call.
            ValdaLor.Code.DisplayInfo dis = ValdaLor.Code.Utils.DisplayData;
            // The caller gets a new five-slot array, so writing into it does not change the
            // dis.Fonts array, although the Font instances themselves are shared.
            fonts = new Font[5];
            // Slots 0 to 4 of dis.Fonts are used when IsA4 is true; the branch below replaces them
            // with slots 5 to 9.
            fonts[0] = dis.Fonts[0];
            fonts[1] = dis.Fonts[1];
            fonts[2] = dis.Fonts[2];
            fonts[3] = dis.Fonts[3];
            fonts[4] = dis.Fonts[4];
            // These are the defaults for IsA4 true. stylemy, size and fontf are placed into the
            // markup below, and fontF goes back to the caller.
            String stylemy = StringTable.StringTable.bJBBm7i7ajK(3022);
            fontF = StringTable.StringTable.bJBBm7i7ajK(2986);
            String size = StringTable.StringTable.bJBBm7i7ajK(17692);
            // LogoSizeA4 is passed as text into the image markup in BuildNameBlock, so it is used
            // exactly as the string stored in DisplayData.
            string HeightLogo = dis.LogoSizeA4;
            String fontf = StringTable.StringTable.bJBBm7i7ajK(25354);
            // When IsA4 is false every one of these values is overwritten, so no A4 default
            // reaches a non-A4 page. For example, IsA4 false gives fonts from dis.Fonts[5] to [9]
            // and LogoSizeA5 as the logo height.
            if (!IsA4)
            {
                fonts[0] = dis.Fonts[5];
                fonts[1] = dis.Fonts[6];
                fonts[2] = dis.Fonts[7];
                fonts[3] = dis.Fonts[8];
                fonts[4] = dis.Fonts[9];
                stylemy = StringTable.StringTable.bJBBm7i7ajK(3040);
                fontF = StringTable.StringTable.bJBBm7i7ajK(3022);
                size = StringTable.StringTable.bJBBm7i7ajK(3004);
                HeightLogo = dis.LogoSizeA5;
                fontf = StringTable.StringTable.bJBBm7i7ajK(17294);
            }
            // The row is built first because it needs the fonts and logo height chosen above. It
            // is placed later, between two fixed fragments.
            String topRow = BuildNameBlock(fonts, HeightLogo);
            StringBuilder html = new StringBuilder();
            // The result is plain concatenation, so the order of these appends is exactly the
            // order of the output.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25428));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25612));
            // The display colours go in between two fragments as raw text, and the same closing
            // fragment follows each of these three.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25632) + dis.BackColorEven + StringTable.StringTable.bJBBm7i7ajK(25712));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25722) + dis.BackColorOdd + StringTable.StringTable.bJBBm7i7ajK(25712));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25800) + dis.Line + StringTable.StringTable.bJBBm7i7ajK(25712));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(179508));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(179586));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(179664));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(28864));
            // The header colour is used twice and the title colour twice, each time inside a
            // different pair of fragments.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25982) + dis.BackColorHeader + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(179886) + dis.BackColorHeader + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26086) + dis.BackColorTitle + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(179974) + dis.BackColorTitle + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(29116));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(180026) + dis.BackColorHeader + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(180078) + dis.BackColorTitle + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(180166) + dis.BackColorOdd + StringTable.StringTable.bJBBm7i7ajK(26074));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26178));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26266));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26400));
            // fontf and stylemy, both chosen by page size, fill this fragment along with
            // SignatureAssets.fmPZSTL8m7. fontF never appears in the markup; it only goes back to
            // the caller.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26572) + fontf + StringTable.StringTable.bJBBm7i7ajK(26598) + stylemy + StringTable.StringTable.bJBBm7i7ajK(26798) + SignatureAssets.fmPZSTL8m7 + StringTable.StringTable.bJBBm7i7ajK(26842));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26898) + topRow + StringTable.StringTable.bJBBm7i7ajK(26994));
            // This uses the same leading fragments as above, but with size in place of stylemy. It
            // opens the block that holds the title and date text.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26572) + fontf + StringTable.StringTable.bJBBm7i7ajK(26598) + size + StringTable.StringTable.bJBBm7i7ajK(29838));
            // Both flags use 2 to mean shown. With FactorNumber 2 and FactorDate 1, only title,
            // separator, factor and the trailing 27064 fragment are written. With neither flag at
            // 2, the block holds only its opening and closing fragments.
            if (dis.FactorNumber == 2)
            {
                // The four caller strings go through HtmlEncoder.VqaS4MQeau before they are
                // inserted; the DisplayData colours above do not.
                html.Append(HtmlEncoder.VqaS4MQeau(title) + StringTable.StringTable.bJBBm7i7ajK(180258) + HtmlEncoder.VqaS4MQeau(factor) + StringTable.StringTable.bJBBm7i7ajK(27064));
            }
            if (dis.FactorDate == 2)
            {
                // No 27064 fragment follows this pair, so it runs straight into the closing
                // fragment on the next line.
                html.Append(HtmlEncoder.VqaS4MQeau(factor2) + StringTable.StringTable.bJBBm7i7ajK(180258) + HtmlEncoder.VqaS4MQeau(date));
            }
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26994));
            // The string is built fresh on each call, and nothing is cached between calls.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(27094));
            return html.ToString();

        }

        /// <summary>
        /// Returns the footer markup, or an empty string when PrintSettings.TfoE7SLWej is true.
        /// Callers always get a string and must accept an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String BuildFooterHtml(String title)
        {
            StringBuilder html = new StringBuilder();
            if (!B9oQbiMif8anjOrtJQ.PrintOptions.PrintSettings.TfoE7SLWej)
            {
                html.Append(StringTable.StringTable.bJBBm7i7ajK(180266) + title + StringTable.StringTable.bJBBm7i7ajK(180412));
                html.Append(StringTable.StringTable.bJBBm7i7ajK(180462));
                // SignatureAssets.SignImageSuffix and FooterText are read at call time, so any
                // change to them shows up in the next footer built.
                html.Append(StringTable.StringTable.bJBBm7i7ajK(180544) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(180644));
                html.Append(StringTable.StringTable.bJBBm7i7ajK(180684) + SignatureAssets.FooterText + StringTable.StringTable.bJBBm7i7ajK(180814));
                html.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
                // Fragments 180462 and 27318 each appear twice: once around the signature and
                // footer text, and once around fragment 180864.
                html.Append(StringTable.StringTable.bJBBm7i7ajK(180462));
                html.Append(StringTable.StringTable.bJBBm7i7ajK(180864));
                html.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
                html.Append(StringTable.StringTable.bJBBm7i7ajK(27344));
            }
            return html.ToString();
        }

        /// <summary>
        /// Builds the top row for BuildHeaderHtml: name, logo, phone and address, in an order
        /// chosen by dis.Logo when dis.Name is 2. Only fonts[0], [1] and [2] are read, so the array
        /// needs at least three slots. Phone and address lines appear only when Tel or Address
        /// equals 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static String BuildContactBlock(Font[] fonts, string HeightLogo)
        {
            ValdaLor.Code.DisplayInfo dis = ValdaLor.Code.Utils.DisplayData;
            // The row starts empty. If dis.Name is 2 and dis.Logo is outside 1 to 5, no case
            // matches and the method returns this empty string.
            String s2 = "";
            if (dis.Name == 2)
            {
                switch (dis.Logo)
                {
                    // Logo 1 adds no image in this branch. It writes the name, then the optional
                    // phone and address, each followed by the 27064 fragment.
                    case 1:
                        s2 += FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        if (dis.Tel == 2)
                        {
                            s2 += FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(dis.TelText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        }
                        if (dis.Address == 2)
                        {
                            s2 += FormatFontTag(fonts[2], dis.AddressText) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        }
                        break;
                    // Logo 2 writes the logo first, sized by HeightLogo, then the same lines as
                    // case 1. Case 3 differs only in putting the name before the logo.
                    case 2:
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27614) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(27664);
                        s2 += FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        if (dis.Tel == 2)
                        {
                            s2 += FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(dis.TelText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        }
                        if (dis.Address == 2)
                        {
                            s2 += FormatFontTag(fonts[2], dis.AddressText) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        }

                        break;
                    case 3:
                        s2 += FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27614) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(27664);

                        if (dis.Tel == 2)
                        {
                            s2 += FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(dis.TelText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        }
                        if (dis.Address == 2)
                        {
                            s2 += FormatFontTag(fonts[2], dis.AddressText) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        }
                        break;
                    // Logos 4 and 5 use a different layout: an opening fragment, a name cell and a
                    // logo cell, a closing fragment, then an optional contact part.
                    case 4:
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27706);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27762) + FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(26994);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27908) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(28080);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27318);
                        // The contact wrapper is written only when it will hold something. The
                        // 27064 separator goes between phone and address only when both are shown.
                        // For example, Tel 2 with Address 1 gives the wrapper, the phone text and
                        // the wrapper end, with no separator.
                        if (dis.Tel == 2 || dis.Address == 2)
                        {
                            s2 += StringTable.StringTable.bJBBm7i7ajK(28120);
                            if (dis.Tel == 2)
                            {
                                s2 += FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(dis.TelText));
                            }
                            if (dis.Tel == 2 && dis.Address == 2)
                            {
                                s2 += StringTable.StringTable.bJBBm7i7ajK(27064);
                            }
                            if (dis.Address == 2)
                            {
                                s2 += FormatFontTag(fonts[2], dis.AddressText);
                            }
                            s2 += StringTable.StringTable.bJBBm7i7ajK(27270);
                        }
                        // Fragment 27344 closes the layout whether or not the contact part was
                        // written.
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27344);
                        break;
                    // This matches case 4, except that the logo cell comes before the name cell
                    // and uses its own opening fragments.
                    case 5:
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27706);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(28302) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(28080);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(28472) + FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(26994);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27318);
                        if (dis.Tel == 2 || dis.Address == 2)
                        {
                            s2 += StringTable.StringTable.bJBBm7i7ajK(28120);
                            if (dis.Tel == 2)
                            {
                                s2 += FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(dis.TelText));
                            }
                            if (dis.Tel == 2 && dis.Address == 2)
                            {
                                s2 += StringTable.StringTable.bJBBm7i7ajK(27064);
                            }
                            if (dis.Address == 2)
                            {
                                s2 += FormatFontTag(fonts[2], dis.AddressText);
                            }
                            s2 += StringTable.StringTable.bJBBm7i7ajK(27270);
                        }
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27344);
                        break;
                }
            }
            else
            {
                // Without the name, any Logo other than 1 shows the image, including values
                // outside 1 to 5 that the switch above ignores. For example, Name 1, Logo 0 and
                // Tel 2 give the image followed by the phone line.
                if (dis.Logo != 1)
                {
                    s2 += StringTable.StringTable.bJBBm7i7ajK(27614) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(27664);
                }
                if (dis.Tel == 2)
                {
                    s2 += FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(dis.TelText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                }
                if (dis.Address == 2)
                {
                    s2 += FormatFontTag(fonts[2], dis.AddressText) + StringTable.StringTable.bJBBm7i7ajK(27064);
                }
            }
            return s2;
        }

        /// <summary>
        /// Builds the header markup from dis.Fonts slots 10 to 14, LogoSizeFish and a row from
        /// BuildContactBlock. Unlike BuildPrintPage, it has no page-size choice and no title or
        /// date block, and it inserts only display.Line rather than the background colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String BuildHeaderHtml(out Font[] fonts, out String fontF)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;

            fonts = new Font[5];

            fonts[0] = display.Fonts[10];
            fonts[1] = display.Fonts[11];
            fonts[2] = display.Fonts[12];
            fonts[3] = display.Fonts[13];
            fonts[4] = display.Fonts[14];
            // fontF gets the same StringTable entry that BuildPrintPage uses as its A4 default.
            fontF = StringTable.StringTable.bJBBm7i7ajK(2986);

            String HeightLogo = (display.LogoSizeFish);
            // BuildContactBlock reads fonts[0] to [2] from this array, so the array must be filled
            // before this call.
            String topRow = BuildContactBlock(fonts, HeightLogo);
            StringBuilder html = new StringBuilder();

            // Several fragment indexes here are also used by BuildPrintPage, including 25428,
            // 25612, 28864, 29116, 26178, 26266, 26898, 26994 and 27094. Changing one of those
            // StringTable entries changes both outputs.
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25428));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(25612));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(28644) + display.Line + StringTable.StringTable.bJBBm7i7ajK(25712));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(28864));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(28920));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(28980));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(29036));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(29096));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(29116));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26178));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26266));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(27364));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(26898) + topRow + StringTable.StringTable.bJBBm7i7ajK(26994));
            html.Append(StringTable.StringTable.bJBBm7i7ajK(27094));

            return html.ToString();
        }

        /// <summary>
        /// Builds the top row for BuildPrintPage. It makes the same Name and Logo choices as
        /// BuildContactBlock but adds no phone or address, so only fonts[0] is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static String BuildNameBlock(Font[] fonts, string HeightLogo)
        {
            ValdaLor.Code.DisplayInfo dis = ValdaLor.Code.Utils.DisplayData;
            String s2 = "";
            if (dis.Name == 2)
            {
                switch (dis.Logo)
                {
                    case 1:
                        s2 += FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        break;
                    case 2:
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27614) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(27664);
                        // The name here has no trailing 27064 fragment, unlike cases 1 and 3.
                        s2 += FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText));

                        break;
                    case 3:
                        s2 += FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                        // The logo closes with fragment 181130 here, not with 27664 as in case 2.
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27614) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(181130);
                        break;
                    case 4:
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27706);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27762) + FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(26994);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27908) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(28080);
                        // Cases 4 and 5 close with 27094, where BuildContactBlock uses the 27318
                        // and 27344 fragments.
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27094);
                        break;
                    case 5:
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27706);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(28302) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(28080);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(28472) + FormatFontTag(fonts[0], HtmlEncoder.VqaS4MQeau(dis.NameText)) + StringTable.StringTable.bJBBm7i7ajK(26994);
                        s2 += StringTable.StringTable.bJBBm7i7ajK(27094);
                        break;
                }
            }
            else
            {
                // When Name is not 2, Logo 1 yields an empty string and any other Logo value
                // yields only the image.
                if (dis.Logo != 1)
                {
                    s2 += StringTable.StringTable.bJBBm7i7ajK(27614) + HeightLogo + StringTable.StringTable.bJBBm7i7ajK(27642) + SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(27664);
                }
            }
            return s2;

        }

        /// <summary>
        /// Forwards to hW7SAPP4gk with the same arguments plus null as the last one, so callers of
        /// RenderTable cannot supply that final value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RenderTable(String title, List<String> lisString, List<String[]> lisRow, String[] SaveDataPrice, Boolean IsWhatsapp)
        {
            return hW7SAPP4gk(title, lisString, lisRow, SaveDataPrice, IsWhatsapp, null);
        }
    }
}
