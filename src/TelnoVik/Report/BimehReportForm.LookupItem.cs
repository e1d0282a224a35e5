/*
 * Pairs a row number with display text; converting it to a string gives only the text.
 */
namespace TelnoVik.Report
{
    public partial class BimehReportForm : ValdaLor.Forms.LocalForm
    {
        private struct LookupItem
        {
            public int RowNumber;
            public string Text;

            public override string ToString()
            {
                // Returns null if Text was never assigned.
                return Text;
            }
        }
    }
}
