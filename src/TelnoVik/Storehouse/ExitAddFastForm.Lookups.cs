/*
 * Holds the records behind the form's lookups and the predicates that test a record against what
 * the user has typed. Each predicate reads the control's current text at the moment it runs, so
 * the same record can match at one call and not the next. Four predicates compare Code and four
 * compare Name with identical bodies, and one compares Category against the category combo box.
 */
using System.Windows.Forms;
using ValdaLor.AnalogClock;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace TelnoVik.Storehouse
{
    public partial class ExitAddFastForm : LocalForm
    {
        /// <summary>
        /// Being a struct, each record is copied when assigned or passed, so changing a copy leaves
        /// the stored one unchanged.
        /// </summary>
        struct LookupItem
        {
            public int Id;
            public string DisplayName;
            public string Category;
            public string Code;
            public string Name;
            public string Location;
            public string Unit;
            public int Sequence;
            public double Quantity;
            public string Note;
            public string Barcode;

            /// <summary>
            /// WinForms list controls show an item's ToString text when no display member is set,
            /// so such a list shows DisplayName.
            /// </summary>
            public override string ToString()
            {
                return DisplayName;
            }
        }

        private struct ExitLine
        {
            public string ExtraOne;
            public string ExtraTwo;
            public string ExtraThree;
            public string ExtraFour;
            public string ExtraFive;
        }

        /// <summary>
        /// String equality here is exact and case-sensitive: code "ab12" does not match typed
        /// "AB12", and surrounding spaces also prevent a match.
        /// </summary>
        private bool MatchesCode(LookupItem n)
        {
            return n.Code == manualEntryBox.Text;
        }

        private bool IsSameCode(LookupItem n)
        {
            return n.Code == manualEntryBox.Text;
        }

        private bool MatchesName(LookupItem n)
        {
            return n.Name == manualEntryBox.Text;
        }

        private bool IsSameName(LookupItem n)
        {
            return n.Name == manualEntryBox.Text;
        }

        private bool HasCode(LookupItem n)
        {
            return n.Code == manualEntryBox.Text;
        }

        private bool HasSameCode(LookupItem n)
        {
            return n.Code == manualEntryBox.Text;
        }

        private bool HasName(LookupItem n)
        {
            return n.Name == manualEntryBox.Text;
        }

        private bool HasSameName(LookupItem n)
        {
            return n.Name == manualEntryBox.Text;
        }

        /// <summary>
        /// Matches against the combo box's visible text, which may be typed rather than chosen from
        /// the list.
        /// </summary>
        private bool MatchesCategory(LookupItem n)
        {
            return n.Category == categoryComboBox.Text;
        }
    }
}
