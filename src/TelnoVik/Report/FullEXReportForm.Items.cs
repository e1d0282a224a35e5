/*
 * Declares two private nested holders for the form, each overriding ToString to return only its
 * text field, so converting one to a string yields just that text.
 */
namespace TelnoVik.Report
{
    /// <summary>
    /// گزارشات جامع فروش
    /// </summary>
    public partial class FullEXReportForm : ValdaLor.Forms.LocalForm
    {
        private class ComboOption
        {
            public int Index;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// As a struct, CodeItem is copied on assignment; a default instance has Code 0 and a null
        /// Title, so ToString then returns null.
        /// </summary>
        private struct CodeItem
        {
            public int Code;
            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }
    }
}
