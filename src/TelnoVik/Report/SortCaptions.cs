using System.Windows.Forms;

namespace TelnoVik.Report
{
    /// <summary>
    /// Finds the column a report's sort box names. The sort builders cut a caption before the
    /// first marker and drop one more character ("Price (Rial)" becomes "Price"), so each item is
    /// cut the same way before it is compared.
    /// </summary>
    internal static class SortCaptions
    {
        public static int IndexOf(CheckedListBox list, string key, string marker)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                string text = list.Items[i].ToString();
                int p = text.IndexOf(marker);
                if ((p > 0 ? text.Substring(0, p - 1) : text) == key)
                    return i;
            }
            return -1;
        }
    }
}
