/// <summary>
/// Builds printable receipt text as one string by joining fragments fetched from StringLookup with
/// label/value pairs and with settings read from ValdaLor.Code.Utils.DisplayData. BuildPrintText
/// lays the first seven pairs out two per row through BuildPairRow. BuildCompactPrintText gives
/// each pair its own row through BuildRow. Both then add an optional description, signer lines
/// chosen by SignCount, and a phone/address block. Fonts and a style name come from a ReportBase
/// header builder as out parameters, so the header call must run before any fragment that uses
/// fonts or styleName. The compact variant also adds an optional print date and writes its own
/// closing footer.
/// </summary>
class ReceiptFormatter : ReportBase
{

    /// <summary>
    /// Emits one row holding up to two label/value pairs. A side counts only when its value is
    /// non-empty and its mode equals 2. If both sides count, all four cells are written. If one
    /// side counts, only its label and value are written, and its value cell opens with lookup
    /// 449832 instead of 48854. If neither counts, the empty string comes back and the caller
    /// appends nothing. Example: value1 = "" and value2 = "7", both modes 2, skips the first two
    /// branches and emits only label2 and "7". Values pass through DateFormatter.ToLocalDigits, and
    /// labels also through ReportBase.FormatText with the given font.
    /// </summary>
    private static string BuildPairRow(System.Drawing.Font font, string label1, string value1, int mode1, string label2, string value2, int mode2)
    {

        string row = "";

        if (value1 != "" && value2 != "" && mode1 == 2 && mode2 == 2)
        {

            row += StringLookup.Get(48816);
            row += StringLookup.Get(48854) + string.Format("{0}", ReportBase.FormatText(font, DateFormatter.ToLocalDigits(label1))) + StringLookup.Get(48516);
            row += StringLookup.Get(48854) + DateFormatter.ToLocalDigits(value1) + StringLookup.Get(48516);
            row += StringLookup.Get(48854) + string.Format("{0}", ReportBase.FormatText(font, DateFormatter.ToLocalDigits(label2))) + StringLookup.Get(48516);
            row += StringLookup.Get(48854) + DateFormatter.ToLocalDigits(value2) + StringLookup.Get(48516);
            row += StringLookup.Get(48840);

        }
        else if (value1 != "" && mode1 == 2)
        {

            row += StringLookup.Get(48816);
            row += StringLookup.Get(48854) + string.Format("{0}", ReportBase.FormatText(font, DateFormatter.ToLocalDigits(label1))) + StringLookup.Get(48516);
            row += StringLookup.Get(449832) + DateFormatter.ToLocalDigits(value1) + StringLookup.Get(48516);
            row += StringLookup.Get(48840);

        }
        else if (value2 != "" && mode2 == 2)
        {

            row += StringLookup.Get(48816);
            row += StringLookup.Get(48854) + string.Format("{0}", ReportBase.FormatText(font, DateFormatter.ToLocalDigits(label2))) + StringLookup.Get(48516);
            row += StringLookup.Get(449832) + DateFormatter.ToLocalDigits(value2) + StringLookup.Get(48516);
            row += StringLookup.Get(48840);

        }

        return i(row);


    }

    /// <summary>
    /// Returns row as passed, so BuildPairRow's result reaches the caller unchanged.
    /// </summary>
    private static string i(string row)
    {
        return row;
    }

    /// <summary>
    /// Single-pair counterpart of BuildPairRow used by the compact layout. It returns "" when mode
    /// is not 2 or value is empty, and otherwise one row with a formatted label cell and a value
    /// cell. Unlike the one-sided branches of BuildPairRow, the value cell here opens with lookup
    /// 48854.
    /// </summary>
    private static string BuildRow(System.Drawing.Font font, string label, string value, int mode)
    {
        if (mode != 2)
        {
            return "";
        }

        string row = "";


        if (value != "")
        {

            row += StringLookup.Get(48816);
            row += StringLookup.Get(48854) + string.Format("{0}", ReportBase.FormatText(font, DateFormatter.ToLocalDigits(label))) + StringLookup.Get(48516);
            row += StringLookup.Get(48854) + DateFormatter.ToLocalDigits(value) + StringLookup.Get(48516);
            row += StringLookup.Get(48840);

        }
        return row;


    }


    /// <summary>
    /// labels and values must each hold at least seven entries (indexes 0 to 6), and
    /// DisplayData.SignDescList must hold at least two, or the indexing below throws. largePaper is
    /// used only by BuildPageHeader. That call returns the header text and supplies the fonts
    /// array, whose entries 1 to 4 are read below.
    /// </summary>
    public static string BuildPrintText(string title, bool largePaper, System.Collections.Generic.List<string> labels, System.Collections.Generic.List<string> values)
    {
        ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
        string styleName; System.Drawing.Font[] fonts;
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        // Must come first, because fonts and styleName are unassigned until this call fills them.
        builder.Append(ReportBase.BuildPageHeader(largePaper, out fonts, out styleName));
        builder.Append(StringLookup.Get(48646) + string.Format("{0}", ReportBase.GetFontStyle(fonts[4])) + StringLookup.Get(48740));
        builder.Append(StringLookup.Get(48816));
        builder.Append(StringLookup.Get(449868) + string.Format("{0}", ReportBase.FormatText(fonts[3], DateFormatter.ToLocalDigits(title))) + StringLookup.Get(48516));
        builder.Append(StringLookup.Get(48840));
        // Pairs 0 to 5 always pass mode 2, so each of these three rows shows whichever of its two
        // values are non-empty, or nothing at all.
        builder.Append(BuildPairRow(fonts[3],
                  labels[0],
                  values[0],
                  2,
                  labels[1],
                  values[1],
                  2));
        builder.Append(BuildPairRow(fonts[3],
                  labels[2],
                  values[2],
                  2,
                  labels[3],
                  values[3],
                  2));
        builder.Append(BuildPairRow(fonts[3],
                  labels[4],
                  values[4],
                  2,
                  labels[5],
                  values[5],
                  2));
        // Pair 6 appears only when display.FactorDesc equals 2. The right side is passed empty
        // with mode 0, so only the left-only branch of BuildPairRow can fire.
        builder.Append(BuildPairRow(fonts[3],
                  labels[6],
                  values[6],
                  display.FactorDesc,
                  "",
                  "",
                  0));
        // The description is taken from SignDescList[1] and written only when enabled and
        // non-empty. Every occurrence of lookup 30996 in it is replaced by lookup 48586 before
        // digits are localized.
        if (display.SignDescList[1].DescEnable && display.SignDescList[1].Desc != "")
        {
            builder.Append(StringLookup.Get(449926) + DateFormatter.ToLocalDigits(display.SignDescList[1].Desc.Replace(StringLookup.Get(30996), StringLookup.Get(48586))) + StringLookup.Get(48792));
        }
        if (display.SignDescList[1].SignEnable)
        {
            // Default signature image fragment. When digital signing is enabled, it is replaced by
            // one built around AppState.SignImagePath.
            string signImage = StringLookup.Get(450040);
            if (display.SignDescList[1].SignDigitalEnable)
            {
                signImage = StringLookup.Get(450080) + AppState.SignImagePath + StringLookup.Get(450206);
            }

            // SignCount picks how many signer names are written. Counts 1 and 2 fit on one line,
            // with the image placed after Sign1. Counts 3 and 4 repeat that first line and add a
            // second one for Sign3, and Sign4 when present. Any other count writes no signer line.
            if (display.SignDescList[1].SignCount == 1)
            {
                builder.Append(StringLookup.Get(450256) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(450476));

            }
            else if (display.SignDescList[1].SignCount == 2)
            {
                builder.Append(StringLookup.Get(450256) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(450842) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + StringLookup.Get(451140));

            }
            else if (display.SignDescList[1].SignCount == 3)
            {
                builder.Append(StringLookup.Get(450256) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(450842) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + StringLookup.Get(451140));
                builder.Append(StringLookup.Get(450256) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign3) + StringLookup.Get(451212));

            }
            else if (display.SignDescList[1].SignCount == 4)
            {
                builder.Append(StringLookup.Get(450256) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(450842) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + StringLookup.Get(451140));
                builder.Append(StringLookup.Get(450256) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign3) + StringLookup.Get(451626) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign4) + StringLookup.Get(451140));

            }
        }

        builder.Append(StringLookup.Get(48866));
        // The contact block appears only if the phone or address setting equals 3. Phone text goes
        // first, using fonts[1] with localized digits. Address text follows, using fonts[2]
        // without digit conversion. Each piece is followed by lookup 48586.
        if (display.Tel == 3 || display.Address == 3)
        {

            string contactText = "";

            if (display.Tel == 3)
            {
                contactText += ReportBase.FormatText(fonts[1], DateFormatter.ToLocalDigits(display.TelText)) + StringLookup.Get(48586);
            }


            if (display.Address == 3)
            {
                contactText += ReportBase.FormatText(fonts[2], display.AddressText) + StringLookup.Get(48586);
            }



            builder.Append(StringLookup.Get(48886));
            builder.Append(StringLookup.Get(48420) + contactText + StringLookup.Get(48516));
            builder.Append(StringLookup.Get(48616));

        }

        // Closes with ReportBase.BuildFooter, fed the styleName returned by the header call.
        builder.Append(ReportBase.BuildFooter(styleName));
        builder.Append(StringLookup.Get(38536));
        return builder.ToString();

    }


    /// <summary>
    /// Takes the same inputs and has the same index preconditions as BuildPrintText. Here each of
    /// the seven pairs gets its own row, and the header comes from BuildCompactHeader, which does
    /// not receive largePaper. Title, description and signer fragments use their own lookup ids,
    /// while the contact block is identical.
    /// </summary>
    public static string BuildCompactPrintText(string title, bool largePaper, System.Collections.Generic.List<string> labels, System.Collections.Generic.List<string> values)
    {
        ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
        // These starting values are replaced when BuildCompactHeader assigns its out parameters.
        string styleName = ""; System.Drawing.Font[] fonts = new System.Drawing.Font[5];
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append(ReportBase.BuildCompactHeader(out fonts, out styleName));
        builder.Append(StringLookup.Get(48646) + string.Format("{0}", ReportBase.GetFontStyle(fonts[4])) + StringLookup.Get(48740));
        builder.Append(StringLookup.Get(48816));
        builder.Append(StringLookup.Get(451972) + string.Format("{0}", ReportBase.FormatText(fonts[3], DateFormatter.ToLocalDigits(title))) + StringLookup.Get(48516));
        builder.Append(StringLookup.Get(48840));
        builder.Append(BuildRow(fonts[3], labels[0], values[0], 2));
        builder.Append(BuildRow(fonts[3], labels[1], values[1], 2));
        builder.Append(BuildRow(fonts[3], labels[2], values[2], 2));
        builder.Append(BuildRow(fonts[3], labels[3], values[3], 2));
        builder.Append(BuildRow(fonts[3], labels[4], values[4], 2));
        builder.Append(BuildRow(fonts[3], labels[5], values[5], 2));
        // As in the wide layout, pair 6 is shown only when display.FactorDesc equals 2 and its
        // value is non-empty.
        builder.Append(BuildRow(fonts[3], labels[6], values[6], display.FactorDesc));
        if (display.SignDescList[1].DescEnable && display.SignDescList[1].Desc != "")
        {
            builder.Append(StringLookup.Get(452030) + DateFormatter.ToLocalDigits(display.SignDescList[1].Desc.Replace(StringLookup.Get(30996), StringLookup.Get(48586))) + StringLookup.Get(48792));
        }

        if (display.SignDescList[1].SignEnable)
        {
            string signImage = StringLookup.Get(450040);
            if (display.SignDescList[1].SignDigitalEnable)
            {
                signImage = StringLookup.Get(450080) + AppState.SignImagePath + StringLookup.Get(450206);
            }

            // Same count rule as the wide layout: 1 or 2 signers on one line beside the image, 3
            // or 4 on two lines, and any other count writes nothing.
            if (display.SignDescList[1].SignCount == 1)
            {
                builder.Append(StringLookup.Get(452144) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(452364));
            }
            else if (display.SignDescList[1].SignCount == 2)
            {
                builder.Append(StringLookup.Get(452144) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(452730) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + StringLookup.Get(451140));
            }
            else if (display.SignDescList[1].SignCount == 3)
            {
                builder.Append(StringLookup.Get(452144) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(452730) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + StringLookup.Get(451140));
                builder.Append(StringLookup.Get(452144) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign3) + StringLookup.Get(453028));

            }
            else if (display.SignDescList[1].SignCount == 4)
            {
                builder.Append(StringLookup.Get(452144) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + StringLookup.Get(48586) + signImage + StringLookup.Get(452730) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + StringLookup.Get(451140));
                builder.Append(StringLookup.Get(452144) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign3) + StringLookup.Get(453442) + ReportBase.FormatText(fonts[3], display.SignDescList[1].Sign4) + StringLookup.Get(451140));

            }

        }
        builder.Append(StringLookup.Get(48866));


        if (display.Tel == 3 || display.Address == 3)
        {
            string contactText = "";
            if (display.Tel == 3)
            {
                contactText += ReportBase.FormatText(fonts[1], DateFormatter.ToLocalDigits(display.TelText)) + StringLookup.Get(48586);
            }
            if (display.Address == 3)
            {
                contactText += ReportBase.FormatText(fonts[2], display.AddressText) + StringLookup.Get(48586);
            }

            builder.Append(StringLookup.Get(48886));
            builder.Append(StringLookup.Get(48420) + contactText + StringLookup.Get(48516));
            builder.Append(StringLookup.Get(48616));
        }

        // The print date is added only when display.PrintDate equals 2. It writes the current time
        // formatted with the lookup 48602 pattern, then today's date via
        // DateFormatter.ToLocalDate, both with localized digits.
        if (display.PrintDate == 2)
        {
            builder.Append(StringLookup.Get(51168) + string.Format("{0}", styleName) + StringLookup.Get(50958));
            builder.Append(StringLookup.Get(50980));
            builder.Append(StringLookup.Get(51132) + DateFormatter.ToLocalDigits(System.DateTime.Now.ToString(StringLookup.Get(48602))) + StringLookup.Get(51138) + DateFormatter.ToLocalDigits(DateFormatter.ToLocalDate(System.DateTime.Today)));
            builder.Append(StringLookup.Get(38496));
        }

        // The closing footer is written inline here rather than through BuildFooter. It applies
        // styleName, then inserts AppState.FooterText as is, without FormatText or digit
        // conversion, and ends with lookup 38536 like BuildPrintText.
        builder.Append(StringLookup.Get(51168) + string.Format("{0}", styleName) + StringLookup.Get(51360));
        builder.Append(StringLookup.Get(48816));
        builder.Append(StringLookup.Get(50980) + string.Format("{0}", AppState.FooterText) + StringLookup.Get(48364));
        builder.Append(StringLookup.Get(48840));
        builder.Append(StringLookup.Get(48866));
        builder.Append(StringLookup.Get(38536));

        return builder.ToString();
    }

}
