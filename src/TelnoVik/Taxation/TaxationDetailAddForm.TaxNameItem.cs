/*
 * Nested private holder for one tax name entry's fields, which displays as its label when turned
 * into text.
 */
using System;
using ValdaLor.Forms;

namespace TelnoVik.Taxation
{
    public partial class TaxationDetailAddForm : LocalForm
    {
        private class TaxNameItem
        {
            public int Index;
            public string Label;
            public string Code;
            public string Remark;
            public string Value;

            /// <summary>
            /// Only Label is returned, so Index, Code, Remark and Value never appear in the text.
            /// </summary>
            public override string ToString()
            {
                return Label;
            }
        }
    }
}
