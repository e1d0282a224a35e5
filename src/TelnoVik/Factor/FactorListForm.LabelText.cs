/*
 * Maps a displayed text to a label text by comparing it against entries read from
 * StringTable.GetString2, each looked up by a key computed from an integer expression, and returns
 * the label entry paired with the first match. The comparisons run as one else-if chain, so their
 * order decides which label wins if two keys yield equal strings. The same partial class also
 * frees the form's designer components on disposal, before the base form disposes itself.
 */
using static ValdaLor.Code.Utils;
using System.Windows.Forms;

namespace TelnoVik.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Matching uses string ==, which is exact and case-sensitive; every table lookup is
        /// repeated on each call rather than cached.
        /// </summary>
        private string ResolveLabelText(string text)
        {
            // Returned unchanged when no branch assigns a label, so unmatched text gives an empty
            // label.
            string label = "";
            if (text == StringTable.StringTable.GetString2(-295551850 ^ -295629538))
            {
                label = StringTable.StringTable.GetString2(1984767224 ^ 1983964736);
            }
            else if (text == StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209319122))
            {
                label = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039697833);
            }
            else if (text == StringTable.StringTable.GetString2(-566376396 ^ -567818286)
                || text == StringTable.StringTable.GetString2(120645507 >> 3 ^ 15100292))
            {
                label = StringTable.StringTable.GetString2(1145022130 ^ 1144832914);
            }
            else if (text == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604020248))
            {
                label = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122880682);
            }
            else if (text == StringTable.StringTable.GetString2(2104703635 ^ 2105335917))
            {
                label = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437714207);
            }
            else if (text == StringTable.StringTable.GetString2(~-642583602 ^ 642055193))
            {
                label = StringTable.StringTable.GetString2(~388814184 ^ -388146633);
            }
            else if (text == StringTable.StringTable.GetString2(-1239388477 ^ -1238387241))
            {
                label = StringTable.StringTable.GetString2(-1105059125 ^ -1104391677);
            }
            else if (text == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155957420))
            {
                label = StringTable.StringTable.GetString2(-970542865 ^ -969088453);
            }
            else if (text == StringTable.StringTable.GetString2(890639164 >> 2 ^ 222673983))
            {
                label = StringTable.StringTable.GetString2(989523572 >> 3 ^ 121991296);
            }
            else if (text == StringTable.StringTable.GetString2(-357058059 ^ -356930207))
            {
                label = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18392100);
            }
            else if (text == StringTable.StringTable.GetString2(-399707475 << 1 ^ -799654376))
            {
                label = StringTable.StringTable.GetString2(1614549262 ^ 1613118602);
            }
            else if (text == StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723649500))
            {
                label = StringTable.StringTable.GetString2(-1843518062 ^ -1845201032);
            }
            else if (text == StringTable.StringTable.GetString2(523185688 ^ 522985184)
                || text == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100932895))
            {
                label = "";
            }
            else if (text == StringTable.StringTable.GetString2(-58935414 ^ -59647066))
            {
                label = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2042992331);
            }
            else
            {
                // The fallback reads DisplayData.TaxText at call time, so it follows any change to
                // that value; the suffixed form is that text plus one more table entry.
                string taxWithSuffix = ValdaLor.Code.Utils.DisplayData.TaxText + StringTable.StringTable.GetString2(~1478348767 ^ -1476911682);
                string tax = ValdaLor.Code.Utils.DisplayData.TaxText;
                if (text == taxWithSuffix)
                {
                    label = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7498695);
                }

                // This is not an else branch: both checks run, so if both matched, this assignment
                // replaces the one above.
                if (text == tax)
                {
                    label = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613913138);
                }
            }

            return label;
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components may never have been created, hence the null check; it is freed only when
            // disposing is true, not on a finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whatever the condition above, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
