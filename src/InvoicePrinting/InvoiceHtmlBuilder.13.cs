/*
 * Builds one invoice receipt as a single HTML string from a QR-code text, a list of column names,
 * detail rows and two parallel lists of title names and title values. A single static method
 * appends fixed fragments fetched from StringTable by numeric id, mixed with HTML-encoded data, in
 * a fixed order: the page start from BuildReportPage, header title rows, a column-title row, one
 * row per detail entry, footer notes, signatures, contact lines and the closing footer. Which
 * cells appear, and the numbers written into them, depend on the flags of Utils.DisplayData. The
 * fonts returned by BuildReportPage are reused for every cell, and its font string is passed back
 * to BuildFooterHtml at the end.
 */
namespace InvoicePrinting
{
    using App.Printing;
    using ValdaLor.Code;
    using Helpers;
    using PrintConfig;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;

internal class InvoiceHtmlBuilder : ReceiptBuilder
{
    /// <summary>
    /// Returns the finished receipt text. Callers must pass TitleFactorName and TitleFactorValue
    /// with at least three entries, since index 2 is read unconditionally; higher indexes are read
    /// only on the branches that need them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string BuildReceipt(string ConstQRcode, List<string> FieldName, List<string[]> DetailList, bool IsSadadIncomCenter, List<string> TitleFactorName, List<string> TitleFactorValue)
    {
        // Every display flag tested below is read through this one DisplayInfo reference.
        DisplayInfo ObjdisplayObject = Utils.DisplayData;
        string fontStr = "";
        // This array is replaced by the out argument of BuildReportPage, so its five empty slots
        // are never read; indexes 1 to 4 of the returned array are used below.
        Font[] fontList = new Font[5];
        StringBuilder str = new StringBuilder();
        str.Append(BuildReportPage(IsSadadIncomCenter, out fontList, out fontStr));
        // FieldName.Count is written into the QR header cell just before the encoded QR text, so
        // six field names give the number 6 there.
        int tableColumnSize = FieldName.Count;
        #region Right
        str.Append(StringTable.StringTable.Get(27124) + DescribeFont(fontList[4]) + StringTable.StringTable.Get(27218));
        #region Header
        str.Append(StringTable.StringTable.Get(181160));
        str.Append(StringTable.StringTable.Get(27294));
        str.Append(StringTable.StringTable.Get(189018) + tableColumnSize + StringTable.StringTable.Get(74080) + FormatFontTag(fontList[3], HtmlEncoder.Encode(ConstQRcode)) + StringTable.StringTable.Get(26994));
        str.Append(StringTable.StringTable.Get(27318));
        // The two numbers are crossed: j follows FactorDate but is written into the FactorNumber
        // value cell, and z follows FactorNumber but is written into the FactorDate value cell.
        // With FactorNumber 2 and FactorDate 0, j becomes 4 and only the number cell is written,
        // carrying 4; with both at 2 the cells carry 1 and 2.
        int j = 1; int z = 2;
        if (ObjdisplayObject.FactorNumber != 2)
            z = 4;
        if (ObjdisplayObject.FactorDate != 2)
            j = 4;
        // The row is opened only when at least one of the two fields is shown. When both are
        // hidden, no row is written.
        if (ObjdisplayObject.FactorNumber == 2 || ObjdisplayObject.FactorDate == 2)
            str.Append(StringTable.StringTable.Get(27294));

        // TitleFactorName[0] and TitleFactorValue[0] are touched only when FactorNumber is 2, and
        // index 1 only when FactorDate is 2.
        if (ObjdisplayObject.FactorNumber == 2)
        {
            str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[0])) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(189018) + j + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(TitleFactorValue[0]) + StringTable.StringTable.Get(26994));
        }
        if (ObjdisplayObject.FactorDate == 2)
        {
            str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[1])) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(189018) + z + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(TitleFactorValue[1]) + StringTable.StringTable.Get(26994));
        }
        if (ObjdisplayObject.FactorNumber == 2 || ObjdisplayObject.FactorDate == 2)
            str.Append(StringTable.StringTable.Get(27318));

        // TitleFactorName[2] picks one of three paths: equal to the string 194684 writes nothing
        // here, equal to 194702 writes the extended rows of the next region, and anything else
        // writes this one plain row.
        if (TitleFactorName[2] != StringTable.StringTable.Get(194684) && TitleFactorName[2] != StringTable.StringTable.Get(194702))
        {
            str.Append(StringTable.StringTable.Get(27294));
            str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[2])) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(194724) + HtmlEncoder.Encode(TitleFactorValue[2]) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(27318));
        }

        #region SadadIncomCenter
        // This branch is chosen by the title name at index 2, not by the IsSadadIncomCenter
        // argument, which only reaches BuildReportPage. It reads indexes 5, 6 and 7 of both lists
        // and TitleFactorValue[8] when FactorUnit is 2.
        if (TitleFactorName[2] == StringTable.StringTable.Get(194702))
        {
            // j is reused here: 1 when the table-name cell pair follows in the same row, 4 when
            // FactorTableName is not 2 and that pair is left out.
            j = 1;
            if (ObjdisplayObject.FactorTableName != 2)
                j = 4;
            str.Append(StringTable.StringTable.Get(27294));
            str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[2])) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(189018) + j + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(TitleFactorValue[2]) + StringTable.StringTable.Get(26994));
            if (ObjdisplayObject.FactorTableName == 2)
            {
                str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[5])) + StringTable.StringTable.Get(26994));
                str.Append(StringTable.StringTable.Get(194830) + HtmlEncoder.Encode(TitleFactorValue[5]) + StringTable.StringTable.Get(26994));
            }
            str.Append(StringTable.StringTable.Get(27318));
            str.Append(StringTable.StringTable.Get(27294));
            str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[6])) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(194830) + HtmlEncoder.Encode(TitleFactorValue[6]) + StringTable.StringTable.Get(26994));
            // With FactorUnit not 2 the unit text stays empty, but the separator string 3342 is
            // still appended after the value.
            string unitText = "";
            if (ObjdisplayObject.FactorUnit == 2)
                unitText = HtmlEncoder.Encode(TitleFactorValue[8]);
            str.Append(StringTable.StringTable.Get(183068) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[7])) + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(194830) + HtmlEncoder.Encode(TitleFactorValue[7]) + StringTable.StringTable.Get(3342) + unitText + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(27318));
        }
        #endregion

        // Crossed as in the header: j becomes 2 when the product-code column is left out and is
        // used for the row-number column, and z becomes 2 when the row-number column is left out
        // and is used for the product-code column.
        j = 1; z = 1;
        if (ObjdisplayObject.FactorRow != 2)
            z = 2;
        if (ObjdisplayObject.FactorProductCode != 2)
            j = 2;
        // Starts at 1 and grows for each setting that is not 2: by 2 only when row number and
        // product code are both not 2, and by 1 each for unit, count and table name. Row and
        // product code at 2, unit and count at 0, table name at 2 gives 1 + 1 + 1 = 3.
        int TabColspan = 1;
        if (ObjdisplayObject.FactorRow != 2 && ObjdisplayObject.FactorProductCode != 2)
            TabColspan += 2;
        if (ObjdisplayObject.FactorUnit != 2)
            TabColspan++;
        if (ObjdisplayObject.FactorCount != 2)
            TabColspan++;
        if (ObjdisplayObject.FactorTableName != 2)
            TabColspan++;
        str.Append(StringTable.StringTable.Get(27294));
        #region Title
        // Column titles are matched by value against fixed table strings; a name matching none is
        // skipped, and the 7326 and 7400 columns are written whatever the flags.
        foreach (string fieldNameItem in FieldName)
        {
            if (fieldNameItem == StringTable.StringTable.Get(7358))
            {
                if (ObjdisplayObject.FactorRow == 2)
                    str.Append(StringTable.StringTable.Get(189018) + j + StringTable.StringTable.Get(74110) + FormatFontTag(fontList[3], HtmlEncoder.Encode(fieldNameItem)) + StringTable.StringTable.Get(26994));
            }
            else if (fieldNameItem == StringTable.StringTable.Get(7370))
            {
                if (ObjdisplayObject.FactorProductCode == 2)
                    str.Append(StringTable.StringTable.Get(189018) + z + StringTable.StringTable.Get(74110) + FormatFontTag(fontList[3], HtmlEncoder.Encode(fieldNameItem)) + StringTable.StringTable.Get(26994));
            }
            else if (fieldNameItem == StringTable.StringTable.Get(7326))
                str.Append(StringTable.StringTable.Get(189018) + TabColspan + StringTable.StringTable.Get(74110) + FormatFontTag(fontList[3], HtmlEncoder.Encode(fieldNameItem)) + StringTable.StringTable.Get(26994));
            else if (fieldNameItem == StringTable.StringTable.Get(80784))
            {
                if (ObjdisplayObject.FactorTableName == 2)
                    str.Append(StringTable.StringTable.Get(75144) + FormatFontTag(fontList[3], HtmlEncoder.Encode(fieldNameItem)) + StringTable.StringTable.Get(26994));
            }
            else if (fieldNameItem == StringTable.StringTable.Get(7388))
            {
                if (ObjdisplayObject.FactorUnit == 2)
                    str.Append(StringTable.StringTable.Get(75144) + FormatFontTag(fontList[3], HtmlEncoder.Encode(fieldNameItem)) + StringTable.StringTable.Get(26994));
            }
            else if (fieldNameItem == StringTable.StringTable.Get(7400))
                str.Append(StringTable.StringTable.Get(75144) + FormatFontTag(fontList[3], HtmlEncoder.Encode(fieldNameItem)) + StringTable.StringTable.Get(26994));
        }
        str.Append(StringTable.StringTable.Get(27318));
        str.Append(StringTable.StringTable.Get(181178));
        #endregion
        #region Detail
        // Each detail cell is chosen by the same name tests and numbers as its column title, so
        // title and detail rows stay aligned. An empty DetailList writes no rows and never reads
        // DetailList[0].
        for (int i = 0; i < DetailList.Count; i++)
        {
            str.Append(StringTable.StringTable.Get(27294));
            // The inner bound is the length of the first row, applied to every row; each row and
            // FieldName must have at least that many entries or indexing throws.
            for (int j1 = 0; j1 < DetailList[0].Length; j1++)
            {
                if (FieldName[j1] == StringTable.StringTable.Get(7358))
                {
                    if (ObjdisplayObject.FactorRow == 2)
                        str.Append(StringTable.StringTable.Get(189018) + j + StringTable.StringTable.Get(27020) + FormatFontTag(fontList[4], HtmlEncoder.Encode(DetailList[i][j1])) + StringTable.StringTable.Get(26994));
                }
                else if (FieldName[j1] == StringTable.StringTable.Get(7370))
                {
                    if (ObjdisplayObject.FactorProductCode == 2)
                        str.Append(StringTable.StringTable.Get(189018) + z + StringTable.StringTable.Get(27020) + FormatFontTag(fontList[4], HtmlEncoder.Encode(DetailList[i][j1])) + StringTable.StringTable.Get(26994));
                }
                else if (FieldName[j1] == StringTable.StringTable.Get(7326))
                    str.Append(StringTable.StringTable.Get(189018) + TabColspan + StringTable.StringTable.Get(27020) + FormatFontTag(fontList[4], HtmlEncoder.Encode(DetailList[i][j1])) + StringTable.StringTable.Get(26994));
                else if (FieldName[j1] == StringTable.StringTable.Get(80784))
                {
                    if (ObjdisplayObject.FactorTableName == 2)
                        str.Append(StringTable.StringTable.Get(27332) + FormatFontTag(fontList[4], HtmlEncoder.Encode(DetailList[i][j1])) + StringTable.StringTable.Get(26994));
                }
                else if (FieldName[j1] == StringTable.StringTable.Get(7388))
                {
                    if (ObjdisplayObject.FactorUnit == 2)
                        str.Append(StringTable.StringTable.Get(27332) + FormatFontTag(fontList[4], HtmlEncoder.Encode(DetailList[i][j1])) + StringTable.StringTable.Get(26994));
                }
                else if (FieldName[j1] == StringTable.StringTable.Get(7400))
                    str.Append(StringTable.StringTable.Get(27332) + FormatFontTag(fontList[4], HtmlEncoder.Encode(DetailList[i][j1])) + StringTable.StringTable.Get(26994));
            }
            str.Append(StringTable.StringTable.Get(27318));
        }
        #endregion
        #endregion
        #endregion
        #region Footer
        // The duration line is written only when FactorDuration is 2 and TitleFactorValue[4]
        // differs from both table strings 2574 and 178472.
        if (ObjdisplayObject.FactorDuration == 2 && TitleFactorValue[4] != StringTable.StringTable.Get(2574) && TitleFactorValue[4] != StringTable.StringTable.Get(178472))
            str.Append(StringTable.StringTable.Get(193140) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[4])) + StringTable.StringTable.Get(189712) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorValue[4])) + StringTable.StringTable.Get(27270));

        // The value is encoded before the Replace call, so the replacement string 27064 is not
        // passed through the encoder; an empty description writes nothing.
        if (ObjdisplayObject.FactorDesc == 2 && TitleFactorValue[3] != "")
            str.Append(StringTable.StringTable.Get(194936) + FormatFontTag(fontList[3], HtmlEncoder.Encode(TitleFactorName[3])) + StringTable.StringTable.Get(3342) + FormatFontTag(fontList[4], HtmlEncoder.Encode(TitleFactorValue[3]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064))) + StringTable.StringTable.Get(27270));

        // The constant description goes through the same encode-then-replace step but gets no font
        // tag and no title.
        if (ObjdisplayObject.FactorConstDesc == 2 && ObjdisplayObject.ConstDesc != "")
            str.Append(StringTable.StringTable.Get(194936) + HtmlEncoder.Encode(ObjdisplayObject.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));

        #region Sign
        // Signatures are written only when FactorSign is 2; SignList is read at odd indexes 1, 3,
        // 5 and 7, so a SignCount of n needs at least 2n entries. A SignCount outside 1 to 4
        // writes no signature row.
        if (ObjdisplayObject.FactorSign == 2)
        {
            string picStr = StringTable.StringTable.Get(75384);
            if (ObjdisplayObject.FactorSignPic == 2)
                picStr = StringTable.StringTable.Get(75424) + SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
            // When the QR text contains the string 195050, picStr follows the first signer;
            // otherwise, for counts 2 to 4, it follows the first two signers. A count of 1 writes
            // the same text on both paths.
            if (ConstQRcode.Contains(StringTable.StringTable.Get(195050)))
            {
                if (ObjdisplayObject.SignCount == 1)
                    str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(195282));
                else if (ObjdisplayObject.SignCount == 2)
                {
                    str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(195648) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[3]) + StringTable.StringTable.Get(76944));
                }
                else if (ObjdisplayObject.SignCount == 3)
                {
                    str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(195648) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[3]) + StringTable.StringTable.Get(76944));
                    str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[5]) + StringTable.StringTable.Get(195946));
                }
                else if (ObjdisplayObject.SignCount == 4)
                {
                    str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(195648) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[3]) + StringTable.StringTable.Get(76944));
                    str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[5]) + StringTable.StringTable.Get(196360) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[7]) + StringTable.StringTable.Get(76944));
                }
            }
            else if (ObjdisplayObject.SignCount == 1)
                str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(195282));
            else if (ObjdisplayObject.SignCount == 2)
                str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[3]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(27270));
            else if (ObjdisplayObject.SignCount == 3)
            {
                str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[3]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(27270));
                str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[5]) + StringTable.StringTable.Get(195946));
            }
            else if (ObjdisplayObject.SignCount == 4)
            {
                str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[3]) + StringTable.StringTable.Get(27064) + picStr + StringTable.StringTable.Get(27270));
                str.Append(StringTable.StringTable.Get(195062) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[5]) + StringTable.StringTable.Get(196360) + FormatFontTag(fontList[3], ObjdisplayObject.SignList[7]) + StringTable.StringTable.Get(76944));
            }
        }
        #endregion

        // The string 27344 is written whatever the flags; the contact block below uses the value
        // 3, not 2, as its trigger.
        str.Append(StringTable.StringTable.Get(27344));
        // The block is written when either Tel or Address is 3; s collects the telephone text in
        // fontList[1] and the address text in fontList[2], each followed by the string 27064.
        if (ObjdisplayObject.Tel == 3 || ObjdisplayObject.Address == 3)
        {
            string s = "";
            if (ObjdisplayObject.Tel == 3)
                s += FormatFontTag(fontList[1], HtmlEncoder.Encode(ObjdisplayObject.TelText)) + StringTable.StringTable.Get(27064);
            if (ObjdisplayObject.Address == 3)
                s += FormatFontTag(fontList[2], ObjdisplayObject.AddressText) + StringTable.StringTable.Get(27064);

            str.Append(StringTable.StringTable.Get(27364));
            str.Append(StringTable.StringTable.Get(191472) + s + StringTable.StringTable.Get(26994));
            str.Append(StringTable.StringTable.Get(27094));
        }
        // fontStr, set by BuildReportPage at the start, is handed back here for the closing
        // footer, and the string 20744 ends the document.
        str.Append(BuildFooterHtml(fontStr));
        str.Append(StringTable.StringTable.Get(20744));
        return str.ToString();
    }
    #endregion
}
}
