/*
 * Builds a label sheet as one string by appending fragments from StringTable to a StringBuilder.
 * Both public renderers call GetBarcodeFontStyle to get a barcode font style, then start with a
 * style header from the PrintDocumentBuilder base. They then walk the rows, turning each row into
 * one label and grouping the labels into lines of labelsPerRow with a column counter and an
 * open-line flag. Inside a label, each non-empty field becomes a barcode, a logo or captioned
 * text, depending on which StringTable entry its localized column name matches. RenderLabelSheet
 * sizes the logo for A4 or A5, while RenderFishLabelSheet uses a preview header and the fish logo
 * size.
 */
namespace BarcodeLabels
{
    /// <summary>
    /// Holds only static members, so callers use the class name and never need an instance; it
    /// derives from PrintDocumentBuilder but calls the base helpers by their full name.
    /// </summary>
    class LabelSheetBuilder : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// Joins a font-family fragment chosen by barcodeType with a size fragment chosen by
        /// barcodeType and barcodeSize. For example, type 3 with size 1 takes the family from case
        /// 3 and the size from the shared 2/3 branch for size 1.
        /// </summary>
        private static string GetBarcodeFontStyle(int barcodeType, int barcodeSize)
        {
            // Stays empty when barcodeType is outside 0–5, so an unknown type adds no family text
            // to the result.
            string fontFamily = "";
            switch (barcodeType)
            {
                case 0:
                    fontFamily = StringTable.StringTable.GetString2(1893170179 ^ 1892781361);
                    break;

                case 1:
                    fontFamily = StringTable.StringTable.GetString2(~1745065628 ^ -1745184557);
                    break;

                case 2:
                    fontFamily = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606129906);
                    break;

                case 3:
                    fontFamily = StringTable.StringTable.GetString2(1297863508 ^ 1297949142);
                    break;

                case 4:
                    fontFamily = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039476717);
                    break;

                case 5:
                    fontFamily = StringTable.StringTable.GetString2(1663592410 ^ 1663997104);
                    break;
            }
            // Stays empty when barcodeSize is not 0, 1 or 2, so the result is then the family
            // fragment alone, with no size.
            string fontSize = "";
            switch (barcodeType)
            {
                case 0:
                    if (barcodeSize == 0)
                    {
                        fontSize = StringTable.StringTable.GetString2(-702945589 ^ -702606039);
                    }
                    else if (barcodeSize == 1)
                    {
                        fontSize = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493584127);
                    }
                    else if (barcodeSize == 2)
                    {
                        fontSize = StringTable.StringTable.GetString2(120645507 >> 3 ^ 14739678);
                    }
                    break;

                case 1:
                    if (barcodeSize == 0)
                    {
                        fontSize = StringTable.StringTable.GetString2(1243953438 ^ 1243860296);
                    }
                    else if (barcodeSize == 1)
                    {
                        fontSize = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476734844);
                    }
                    else if (barcodeSize == 2)
                    {
                        fontSize = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515292414);
                    }
                    break;

                // Types 2 and 3 share the same three size entries, though each has its own family
                // entry above.
                case 2:
                case 3:
                    if (barcodeSize == 0)
                    {
                        fontSize = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515292308);
                    }
                    else if (barcodeSize == 1)
                    {
                        fontSize = StringTable.StringTable.GetString2(~1967697360 ^ -1968068927);
                    }
                    else if (barcodeSize == 2)
                    {
                        fontSize = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642085838);
                    }
                    break;

                // Types 4 and 5 share the same size entries in the same way types 2 and 3 do.
                case 4:
                case 5:
                    if (barcodeSize == 0)
                    {
                        fontSize = StringTable.StringTable.GetString2(341681863 ^ 341529555);
                    }
                    else if (barcodeSize == 1)
                    {
                        fontSize = StringTable.StringTable.GetString2(690454965 << 6 ^ 1239849238);
                    }
                    else if (barcodeSize == 2)
                    {
                        fontSize = StringTable.StringTable.GetString2(-1900315197 ^ -1900181203);
                    }
                    break;
            }
            // Plain concatenation with no separator; any spacing must already be inside the table
            // fragments.
            return fontFamily + fontSize;
        }
        /// <summary>
        /// Every entry in rows becomes one label, and each row array must have at least
        /// columns.Count elements, because the field loop indexes row by column position. isA4
        /// picks the logo size, and layoutMode together with offsetX and offsetY shape the
        /// positioning fragment of each label.
        /// </summary>
        public static string RenderLabelSheet(System.Collections.Generic.List<string> columns, System.Collections.Generic.List<string[]> rows, bool isA4, bool showCaptions, int labelsPerRow, int barcodeType, int barcodeSize, int layoutMode, int offsetX, int offsetY)
        {
            // Computed once before the loop, because the style depends only on the barcode
            // settings and is reused for every barcode field.
            string barcodeFontStyle = GetBarcodeFontStyle(barcodeType, barcodeSize);
            ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;
            string style;
            System.Drawing.Font[] fonts;
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // The header call fills fonts through an out parameter, and the label loop later reads
            // fonts[4], so this array must hold at least five fonts.
            html.Append(ReportBuilder4.PrintDocumentBuilder.BuildTableStyleHeader(isA4, out fonts, out style));
            // Starts with the A4 logo size and switches to the A5 value only when isA4 is false.
            string logoSize = displayInfo.LogoSizeA4;
            if (!isA4)
            {
                logoSize = displayInfo.LogoSizeA5;
            }
            // The border fragment is kept only when layoutMode is 0; any other layout mode drops
            // it to an empty string.
            string borderStyle = StringTable.StringTable.GetString2(718239629 ^ 717849271);
            if (layoutMode != 0)
            {
                borderStyle = "";
            }
            // Opens the outer container with the border fragment placed between two fixed pieces,
            // and the closing fragments after the loop end it.
            html.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613661190) + borderStyle + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234798798));
            // Counts the labels placed on the current line; it goes back to 0 when the line fills.
            int columnIndex = 0;
            // Records whether a line has been opened and not yet closed, so that a partly filled
            // last line can be closed after the loop.
            bool rowOpen = false;
            foreach (string[] row in rows)
            {
                // Opens a new line only when none is open. With labelsPerRow 3, the first, fourth
                // and seventh labels each open a line.
                if (columnIndex < labelsPerRow & !rowOpen)
                {
                    html.Append(StringTable.StringTable.GetString2(1716354657 ^ 1716371665));
                    rowOpen = true;
                }
                html.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355312714));
                // The label's position fragment comes from fonts[4] with layoutMode and the
                // offsets, so every label on the sheet gets the same positioning.
                html.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580646515) + ReportBuilder4.PrintDocumentBuilder.FormatFontWithCoordinates(fonts[4], layoutMode, offsetX, offsetY) + StringTable.StringTable.GetString2(1051817594 << 4 ^ -351170400));
                // Walks the fields by column position, so the order of columns decides the order
                // of the parts inside the label.
                for (int fieldIndex = 0; fieldIndex < columns.Count; fieldIndex++)
                {
                    // Empty values add nothing to the label, but the label still counts toward the
                    // line.
                    if (row[fieldIndex] != "")
                    {
                        // Compares the localized column name with two table entries, and a match
                        // with either one sends the field down the barcode branch.
                        if (PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) == StringTable.StringTable.GetString2(-500968699 ^ -500882419) || PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044277463))
                        {
                            // A value that fails BarcodeValid for the chosen type is dropped
                            // without a trace, and no text fallback is printed in its place.
                            if (ValdaLor.Classes.Numeral.BarcodeValid(barcodeType, row[fieldIndex]))
                            {
                                string barcodeText = row[fieldIndex];
                                // Types 0 and 1 go through EAN13, types 2 and 3 through Code128,
                                // and types 4 and 5 through Code39. Any other type leaves the raw
                                // value as it is.
                                switch (barcodeType)
                                {
                                    case 0:
                                    case 1:
                                        barcodeText = ValdaLor.Classes.Numeral.EAN13(barcodeText);
                                        break;

                                    case 2:
                                    case 3:
                                        barcodeText = ValdaLor.Classes.Numeral.Code128(barcodeText);
                                        break;

                                    case 4:
                                    case 5:
                                        barcodeText = ValdaLor.Classes.Numeral.Code39(barcodeText);
                                        break;
                                }
                                // The caption fragment is inserted only when showCaptions is true;
                                // otherwise an empty string fills its place in the barcode
                                // fragment.
                                string captionText = "";
                                if (showCaptions)
                                {
                                    captionText = StringTable.StringTable.GetString2(1984767224 ^ 1984680900);
                                }
                                // The barcode fragment places the caption, then the precomputed
                                // font style, then the encoded text, between fixed table pieces.
                                html.Append(StringTable.StringTable.GetString2(~1478348767 ^ -1478324592));
                                html.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006660) + captionText + StringTable.StringTable.GetString2(~1967697360 ^ -1968069259) + barcodeFontStyle + StringTable.StringTable.GetString2(~1745065628 ^ -1745183007) + barcodeText + StringTable.StringTable.GetString2(1916253098 ^ 1916210734));
                                html.Append(StringTable.StringTable.GetString2(-1283141262 ^ -1283166278));
                            }
                        }
                        else if (PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) == StringTable.StringTable.GetString2(-1900315197 ^ -1900524263))
                        {
                            // Like the barcode caption, the logo caption is empty unless
                            // showCaptions is true.
                            string logoCaption = "";
                            if (showCaptions)
                            {
                                logoCaption = StringTable.StringTable.GetString2(7287340 ^ 6931728);
                            }
                            html.Append(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635741907));
                            // The logo fragment puts together the caption, the size taken from the
                            // display settings and the application directory from SoftwareSetup,
                            // so the output depends on where the program is installed.
                            html.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135236556) + logoCaption + StringTable.StringTable.GetString2(~1967697360 ^ -1968069227) + logoSize + StringTable.StringTable.GetString2(1145022130 ^ 1145005758) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(121189729 ^ 121238691));
                            html.Append(StringTable.StringTable.GetString2(783123034 ^ 783105170));
                        }
                        else
                        {
                            // Any column that matches neither the barcode entries nor the logo
                            // entry is printed as text.
                            html.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243973550));
                            // With captions on, the localized column name is written ahead of the
                            // value as its label.
                            if (showCaptions)
                            {
                                html.Append(StringTable.StringTable.GetString2(1942778350 ^ 1942802232) + PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635742695));
                            }
                            // The field value also goes through LocalizeNumber, so digits in both
                            // the caption and the value are converted the same way.
                            html.Append(StringTable.StringTable.GetString2(-1239388477 ^ -1239363563) + PersianDateUtils.PersianDateHelper.LocalizeNumber(row[fieldIndex]) + StringTable.StringTable.GetString2(~388814184 ^ -388786413));
                            html.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745037397));
                        }
                    }
                }
                // These two fragments close the label opened before the field loop, and they run
                // for every row, even one whose fields were all empty.
                html.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065748858));
                html.Append(StringTable.StringTable.GetString2(740378338 ^ 740424550));
                columnIndex++;
                // When the line reaches labelsPerRow labels, it is closed and the counter and flag
                // reset. With 3 per line and 6 rows, the sixth label closes the second line.
                if (columnIndex == labelsPerRow)
                {
                    html.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614589894));
                    columnIndex = 0;
                    rowOpen = false;
                }
            }
            // Closes a partly filled last line. With 3 per line and 7 rows, the seventh label's
            // line is still open here; with exactly 6 rows the flag is false and nothing is added.
            if (rowOpen)
            {
                html.Append(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438583209));
            }
            // These two fragments close the outer container opened before the loop, after any line
            // has been closed.
            html.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16922536));
            html.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745027093));
            return html.ToString();
        }
        /// <summary>
        /// Follows the same loop as RenderLabelSheet but has no isA4 flag. It uses the preview
        /// style header and the fish logo size, and it draws its fragments from a different set of
        /// table entries.
        /// </summary>
        public static string RenderFishLabelSheet(System.Collections.Generic.List<string> columns, System.Collections.Generic.List<string[]> rows, bool showCaptions, int labelsPerRow, int barcodeType, int barcodeSize, int layoutMode, int offsetX, int offsetY)
        {
            string barcodeFontStyle = GetBarcodeFontStyle(barcodeType, barcodeSize);
            ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;
            string style;
            System.Drawing.Font[] fonts;
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // The preview header also fills fonts, and fonts[4] is read later for label
            // positioning, so the same five-font requirement holds here.
            html.Append(ReportBuilder4.PrintDocumentBuilder.BuildPreviewStyle(out fonts, out style));
            // Fixed to the fish logo size from DisplayData, with no switch between paper sizes.
            string logoSize = displayInfo.LogoSizeFish;
            // As in the other renderer, the border fragment survives only when layoutMode is 0.
            string borderStyle = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515292518);
            if (layoutMode != 0)
            {
                borderStyle = "";
            }
            html.Append(StringTable.StringTable.GetString2(740378338 ^ 740799416) + borderStyle + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123648564));
            int columnIndex = 0;
            bool rowOpen = false;
            foreach (string[] row in rows)
            {
                // Lines open and close by the same counter-and-flag rules as RenderLabelSheet, so
                // a partly filled last line is closed after the loop.
                if (columnIndex < labelsPerRow & !rowOpen)
                {
                    html.Append(StringTable.StringTable.GetString2(1985665206 ^ 1985635846));
                    rowOpen = true;
                }
                html.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684850890));
                html.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275868357) + ReportBuilder4.PrintDocumentBuilder.FormatFontWithCoordinates(fonts[4], layoutMode, offsetX, offsetY) + StringTable.StringTable.GetString2(-715086434 ^ -715121670));
                for (int fieldIndex = 0; fieldIndex < columns.Count; fieldIndex++)
                {
                    // Skips empty values in the same way, so a label whose fields are all empty
                    // still takes a grid slot.
                    if (row[fieldIndex] != "")
                    {
                        // Matches the barcode columns against this method's own pair of table
                        // entries, after the column name goes through LocalizeNumber.
                        if (PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110830152) || PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156558492))
                        {
                            // Barcode validation and the type-to-encoder mapping below behave just
                            // as in RenderLabelSheet, and unknown types pass the raw text through.
                            if (ValdaLor.Classes.Numeral.BarcodeValid(barcodeType, row[fieldIndex]))
                            {
                                string barcodeText = row[fieldIndex];
                                switch (barcodeType)
                                {
                                    case 0:
                                    case 1:
                                        barcodeText = ValdaLor.Classes.Numeral.EAN13(barcodeText);
                                        break;

                                    case 2:
                                    case 3:
                                        barcodeText = ValdaLor.Classes.Numeral.Code128(barcodeText);
                                        break;

                                    case 4:
                                    case 5:
                                        barcodeText = ValdaLor.Classes.Numeral.Code39(barcodeText);
                                        break;
                                }
                                string captionText = "";
                                if (showCaptions)
                                {
                                    captionText = StringTable.StringTable.GetString2(-1500320458 ^ -1500243446);
                                }
                                html.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006672));
                                html.Append(StringTable.StringTable.GetString2(-157420375 ^ -157464043) + captionText + StringTable.StringTable.GetString2(206248768 ^ 206433306) + barcodeFontStyle + StringTable.StringTable.GetString2(1243953438 ^ 1243860636) + barcodeText + StringTable.StringTable.GetString2(-1749757769 ^ -1749783245));
                                html.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006776));
                            }
                        }
                        else if (PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) == StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61463669))
                        {
                            // The logo branch adds the caption only when showCaptions is true, and
                            // it builds its path from AppDirectory.
                            string logoCaption = "";
                            if (showCaptions)
                            {
                                logoCaption = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234799198);
                            }
                            html.Append(StringTable.StringTable.GetString2(523185688 ^ 523210920));
                            html.Append(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148691705) + logoCaption + StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438204123) + logoSize + StringTable.StringTable.GetString2(1751747483 ^ 1751731095) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-500968699 ^ -501017913));
                            html.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364059967));
                        }
                        else
                        {
                            // Text fields get the optional localized caption followed by the
                            // localized value, as in the A4/A5 renderer.
                            html.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209921188));
                            if (showCaptions)
                            {
                                html.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573127193) + PersianDateUtils.PersianDateHelper.LocalizeNumber(columns[fieldIndex]) + StringTable.StringTable.GetString2(844479089 ^ 844433397));
                            }
                            html.Append(StringTable.StringTable.GetString2(-426321768 ^ -426351026) + PersianDateUtils.PersianDateHelper.LocalizeNumber(row[fieldIndex]) + StringTable.StringTable.GetString2(1358075176 ^ 1358047404));
                            html.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614589894));
                        }
                    }
                }
                html.Append(StringTable.StringTable.GetString2(172830038 ^ 172856244));
                html.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8169099));
                // Moves the counter forward for every row and resets it at labelsPerRow, which
                // keeps the labels in a fixed grid.
                columnIndex++;
                if (columnIndex == labelsPerRow)
                {
                    html.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362367604));
                    columnIndex = 0;
                    rowOpen = false;
                }
            }
            // Runs only when the last line holds fewer than labelsPerRow labels, so that line
            // still gets its closing fragment.
            if (rowOpen)
            {
                html.Append(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469300649));
            }
            html.Append(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235207040));
            html.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239481288));
            // Returns the whole sheet as one string; nothing here writes it to a file or sends it
            // to a printer.
            return html.ToString();
        }
    }
}
