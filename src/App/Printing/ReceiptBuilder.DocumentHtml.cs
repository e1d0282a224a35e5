/*
 * Builds the receipt's print text for the A4, A5 and thermal layouts from display settings in
 * Utils.DisplayData and strings from the string table. ComposeHeaderLine joins a main text with
 * optional phone, mobile and address parts. BuildDocumentHtml chooses five fonts and a logo size
 * for the layout, writes the style section and the header, and returns the fonts through its out
 * parameter. BuildFooterHtml then takes that array to format the footer contact line, so it should
 * run after BuildDocumentHtml. The shown code only reads DisplayData and never writes it.
 */
using System;
using System.Drawing;
using ValdaLor.Code;
using Helpers;
using PrintConfig;
using Strings = StringTable.StringTable;

namespace App.Printing
{
    internal partial class ReceiptBuilder
    {
        /// <summary>
        /// Each of Extra2, Extra3 and Extra4 is trimmed and then included only when it is non-empty
        /// and its matching Factor flag equals 2. Extra1 is used untrimmed. A null Extra2, Extra3
        /// or Extra4 throws on Trim.
        /// </summary>
        public static string ComposeHeaderLine(string Extra1, string Extra2, string Extra3, string Extra4, PrintTypes PrintType)
        {
            string Ext = "";

            // Parts are appended in the fixed order phone, mobile, address, and each is followed
            // by the Strings.Get(85182) separator. For example, if Extra2 is " x " and Extra3 is
            // "y" and both flags are 2, Ext becomes "x", separator, "y", separator.
            if (Extra2.Trim() != "" && Utils.DisplayData.FactorTel == 2)
            {
                Ext += Extra2.Trim() + Strings.Get(85182);
            }

            if (Extra3.Trim() != "" && Utils.DisplayData.FactorMobile == 2)
            {
                Ext += Extra3.Trim() + Strings.Get(85182);
            }

            if (Extra4.Trim() != "" && Utils.DisplayData.FactorAddress == 2)
            {
                Ext += Extra4.Trim() + Strings.Get(85182);
            }

            if (Ext != "")
            {
                // Cuts the last three characters so the separator after the final part is dropped.
                // This step relies on that separator being exactly three characters long, and it
                // only runs when at least one part was added.
                Ext = Ext.Substring(0, Ext.Length - 3);
            }

            string PrintExtra = "";
            // Thermal output places Ext after Extra1 using the 27064 joiner. The other layouts
            // wrap Ext between 6924 and 7174. When no part qualifies, Extra1 is returned unchanged
            // in every layout.
            if (PrintType == PrintTypes.Thermal)
            {
                if (Ext == "")
                {
                    PrintExtra = Extra1;
                }
                else
                {
                    PrintExtra = Extra1 + Strings.Get(27064) + Ext;
                }
            }
            else
            {
                if (Ext == "")
                {
                    PrintExtra = Extra1;
                }
                else
                {
                    PrintExtra = Extra1 + Strings.Get(6924) + Ext + Strings.Get(7174);
                }
            }
            return PrintExtra;

        }
        /// <summary>
        /// The out array always has five slots. Callers pass it to BuildFooterHtml, which reads
        /// slots 1 and 2.
        /// </summary>
        public static string BuildDocumentHtml(PrintTypes PrintType, out Font[] Fonts)
        {
            DisplayInfo DDD = Utils.DisplayData;
            Font _font1;
            Font _font2;
            Font _font3;
            Font _font4;
            Font _font5;

            Fonts = new Font[5];

            string Font1 = "";
            string Logo = "";
            string FontS = "";

            // Each layout reads its own block of five entries from DDD.Fonts: A4 uses 0–4, A5 uses
            // 5–9 and thermal uses 10–14. A PrintType outside these three cases leaves the array
            // slots null and Font1, FontS and Logo empty. Thermal also leaves Font1 and FontS
            // empty, but they are only read in the non-thermal branch below.
            switch (PrintType)
            {
                case PrintTypes.A4:
                    _font1 = DDD.Fonts[0];
                    _font2 = DDD.Fonts[1];
                    _font3 = DDD.Fonts[2];
                    _font4 = DDD.Fonts[3];
                    _font5 = DDD.Fonts[4];

                    Fonts[0] = _font1;
                    Fonts[1] = _font2;
                    Fonts[2] = _font3;
                    Fonts[3] = _font4;
                    Fonts[4] = _font5;

                    Font1 = Strings.Get(3022);
                    Logo = DDD.LogoSizeA4;
                    FontS = Strings.Get(25354);
                    break;

                case PrintTypes.A5:
                    _font1 = DDD.Fonts[5];
                    _font2 = DDD.Fonts[6];
                    _font3 = DDD.Fonts[7];
                    _font4 = DDD.Fonts[8];
                    _font5 = DDD.Fonts[9];

                    Fonts[0] = _font1;
                    Fonts[1] = _font2;
                    Fonts[2] = _font3;
                    Fonts[3] = _font4;
                    Fonts[4] = _font5;

                    Font1 = Strings.Get(3040);
                    FontS = Strings.Get(17294);
                    Logo = DDD.LogoSizeA5;
                    break;

                case PrintTypes.Thermal:
                    _font1 = DDD.Fonts[10];
                    _font2 = DDD.Fonts[11];
                    _font3 = DDD.Fonts[12];
                    _font4 = DDD.Fonts[13];
                    _font5 = DDD.Fonts[14];

                    Fonts[0] = _font1;
                    Fonts[1] = _font2;
                    Fonts[2] = _font3;
                    Fonts[3] = _font4;
                    Fonts[4] = _font5;

                    Logo = DDD.LogoSizeFish;
                    break;

            }

            // The contact block is built from the selected fonts and logo size. The same result
            // goes into both layouts, each time wrapped between 26898 and 26994.
            string CJ = BuildContactBlock(Fonts, Logo);

            System.Text.StringBuilder TTL = new System.Text.StringBuilder();
            TTL.Append(Strings.Get(25428));

            TTL.Append(Strings.Get(25612));


            // The thermal style section only uses the line setting. The A4 and A5 styles also
            // insert the even, odd, header and title background colours. Some of these colours are
            // repeated across several table strings.
            if (PrintType == PrintTypes.Thermal)
            {
                TTL.Append(Strings.Get(28644) + DDD.Line + Strings.Get(25712));
                TTL.Append(Strings.Get(187352));
                TTL.Append(Strings.Get(28864));
                TTL.Append(Strings.Get(28920));
                TTL.Append(Strings.Get(28980));
                TTL.Append(Strings.Get(29036));
                TTL.Append(Strings.Get(29096));
                TTL.Append(Strings.Get(29116));
                TTL.Append(Strings.Get(187574));
                TTL.Append(Strings.Get(187594));
                TTL.Append(Strings.Get(187650));
            }
            else
            {
                TTL.Append(Strings.Get(25632) + DDD.BackColorEven + Strings.Get(25712));
                TTL.Append(Strings.Get(25722) + DDD.BackColorOdd + Strings.Get(25712));
                TTL.Append(Strings.Get(25800) + DDD.Line + Strings.Get(25712));
                TTL.Append(Strings.Get(179508));
                TTL.Append(Strings.Get(179586));
                TTL.Append(Strings.Get(179664));
                TTL.Append(Strings.Get(28864));
                TTL.Append(Strings.Get(25982) + DDD.BackColorHeader + Strings.Get(26074));
                TTL.Append(Strings.Get(179886) + DDD.BackColorHeader + Strings.Get(26074));
                TTL.Append(Strings.Get(26086) + DDD.BackColorTitle + Strings.Get(26074));
                TTL.Append(Strings.Get(179974) + DDD.BackColorTitle + Strings.Get(26074));
                TTL.Append(Strings.Get(29116));
                TTL.Append(Strings.Get(180026) + DDD.BackColorHeader + Strings.Get(26074));
                TTL.Append(Strings.Get(180078) + DDD.BackColorTitle + Strings.Get(26074));
                TTL.Append(Strings.Get(180166) + DDD.BackColorOdd + Strings.Get(26074));
            }
            TTL.Append(Strings.Get(26178));
            TTL.Append(Strings.Get(26266));

            // A thermal header holds only the contact block. The A4 and A5 headers hold three
            // parts in order: the signature, the contact block and a date cell.
            if (PrintType == PrintTypes.Thermal)
            {
                TTL.Append(Strings.Get(27364));
                TTL.Append(Strings.Get(26898) + CJ + Strings.Get(26994));
            }
            else
            {
                string PrintDateImageClass = Strings.Get(26198);

                // A PrintDateColor of 1 switches the date cell's class to 26232. Any other value
                // keeps 26198.
                if (DDD.PrintDateColor == 1)
                {
                    PrintDateImageClass = Strings.Get(26232);
                }

                TTL.Append(Strings.Get(26400));

                TTL.Append(Strings.Get(26572) + FontS + Strings.Get(26598) + Font1 + Strings.Get(26798) + SignatureAssets.SignatureHtml + Strings.Get(26842));
                TTL.Append(Strings.Get(26898) + CJ + Strings.Get(26994));
                TTL.Append(Strings.Get(26572) + FontS + Strings.Get(26598) + Font1 + Strings.Get(27008) + PrintDateImageClass + Strings.Get(27020));

                // The date is written into the header only when PrintDate equals 2. The Persian
                // date comes first, then the current time formatted with the 27080 pattern.
                // Without this, the cell is opened and closed empty.
                if (DDD.PrintDate == 2)
                {
                    TTL.Append(Strings.Get(27028) + DateTime.Today.GetPersianDate().NewLineReplace() + Strings.Get(27064) + DateTime.Now.ToString(Strings.Get(27080)).NewLineReplace());
                }

                TTL.Append(Strings.Get(26994));
            }

            TTL.Append(Strings.Get(27094));

            return TTL.ToString();

        }

        /// <summary>
        /// Fonts must have at least three entries, because slots 1 and 2 are read. The array from
        /// BuildDocumentHtml meets this. FontS uses 2986 for A4 and thermal and 3022 for A5. Other
        /// PrintType values leave it empty.
        /// </summary>
        public static string BuildFooterHtml(PrintTypes PrintType, Font[] Fonts)
        {
            DisplayInfo DDD = Utils.DisplayData;

            System.Text.StringBuilder FOOT = new System.Text.StringBuilder();

            string FontS = "";

            switch (PrintType)
            {
                case PrintTypes.A4:
                    FontS = Strings.Get(2986);
                    break;
                case PrintTypes.A5:
                    FontS = Strings.Get(3022);
                    break;
                case PrintTypes.Thermal:
                    FontS = Strings.Get(2986);
                    break;
            }


            if (PrintType == PrintTypes.Thermal)
            {
                // A Tel or Address value of 3 puts that item on a footer contact line. The phone
                // text uses Fonts[1] and has its newlines replaced. The address uses Fonts[2] as
                // it stands. Each item is followed by the 27064 joiner.
                if (DDD.Tel == 3 || DDD.Address == 3)
                {
                    string ExtraPrint = "";
                    if (DDD.Tel == 3)
                    {
                        ExtraPrint += FormatFontTag(Fonts[1], DDD.TelText.NewLineReplace()) + Strings.Get(27064);
                    }

                    if (DDD.Address == 3)
                    {
                        ExtraPrint += FormatFontTag(Fonts[2], DDD.AddressText) + Strings.Get(27064);
                    }

                    FOOT.Append(Strings.Get(27364));
                    FOOT.Append(Strings.Get(182860) + ExtraPrint + Strings.Get(26994));
                    FOOT.Append(Strings.Get(27094));
                }

                // Thermal receipts place the date in the footer rather than the header. It appears
                // only when PrintDate equals 2, and the time comes before the Persian date here.
                // The date class is chosen by the same PrintDateColor rule as in the header.
                if (DDD.PrintDate == 2)
                {
                    string PrintDateImageClass = Strings.Get(26198);

                    if (DDD.PrintDateColor == 1)
                    {
                        PrintDateImageClass = Strings.Get(26232);
                    }

                    FOOT.Append(Strings.Get(29270) + PrintDateImageClass + Strings.Get(29408) + FontS + Strings.Get(29436));
                    FOOT.Append(Strings.Get(29458));
                    FOOT.Append(Strings.Get(29610) + DateTime.Now.ToString(Strings.Get(27080)).NewLineReplace() + Strings.Get(29616) + DateTime.Today.GetPersianDate().NewLineReplace());
                    FOOT.Append(Strings.Get(20704));
                }


                // After the optional date, the thermal footer always ends with a FontS-styled
                // section that holds the signature.
                FOOT.Append(Strings.Get(29646) + FontS + Strings.Get(29838));
                FOOT.Append(Strings.Get(27294));
                FOOT.Append(Strings.Get(29458) + SignatureAssets.SignatureHtml + Strings.Get(26842));
                FOOT.Append(Strings.Get(27318));
                FOOT.Append(Strings.Get(27344));
            }
            else
            {
                // A4 and A5 use the same Tel and Address checks, but wrap the line with 27466
                // instead of 182860.
                if (DDD.Tel == 3 || DDD.Address == 3)
                {
                    string ExtraPrint = "";
                    if (DDD.Tel == 3)
                    {
                        ExtraPrint += FormatFontTag(Fonts[1], DDD.TelText.NewLineReplace()) + Strings.Get(27064);
                    }
                    if (DDD.Address == 3)
                    {
                        ExtraPrint += FormatFontTag(Fonts[2], DDD.AddressText) + Strings.Get(27064);
                    }

                    FOOT.Append(Strings.Get(27364));
                    FOOT.Append(Strings.Get(27466) + ExtraPrint + Strings.Get(26994));
                    FOOT.Append(Strings.Get(27094));
                }

                // The remaining A4 and A5 footer content is produced by the single-string
                // overload, which is given the layout's FontS.
                FOOT.Append(BuildFooterHtml(FontS));
            }



            // This closing string is appended in every case, after either branch.
            FOOT.Append(Strings.Get(20744));

            return FOOT.ToString();
        }

    }

}
