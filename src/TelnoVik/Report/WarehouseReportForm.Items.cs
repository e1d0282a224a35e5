/*
 * Two nested item types pair an integer code with a label, and ToString returns the label so
 * display and string conversion show it.
 */
using System.Windows.Forms;

namespace TelnoVik.Report
{
    public partial class WarehouseReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// As a struct, each copy is independent, and a default instance has Code 0 and a null
        /// Label.
        /// </summary>
        private struct PersonOption
        {
            public int Code;
            public string Label;
            public override string ToString()
            {
                return Label;
            }
        }

        private class IdNameItem
        {
            public int Code;
            public string Label;
            public override string ToString()
            {
                return Label;
            }
        }
    }
}
