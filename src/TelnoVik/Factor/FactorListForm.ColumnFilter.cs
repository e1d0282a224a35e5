/*
 * Predicates for picking records: one matches an SMS section to the form's document type, and two
 * identical classes match a CustomShow entry to one list view column by its header text.
 */
namespace TelnoVik.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        private bool MatchesDocumentType(ValdaLor.Code.SMSSection x)
        {
            // docType is mapped to an SMS section and cast to int, so only that section's ID
            // passes.
            return x.ID == (int) Core.Shared.DatabaseHelper.ToSmsSection(this.docType);
        }

        private sealed class ColumnFilter
        {
            public FactorListForm form;
            public int columnIndex;
            public System.Predicate<ValdaLor.Classes.CustomShow> filter;

            internal bool MatchesColumnName(ValdaLor.Classes.CustomShow cs)
            {
                // Exact string equality on the column's current header text, so renaming a header
                // changes which entries match.
                return cs.ColumnNameFa == this.form.factorListView.Columns[this.columnIndex].Text;
            }
        }

        private sealed class ColumnFilterState
        {
            public FactorListForm form;
            public int columnIndex;
            public System.Predicate<ValdaLor.Classes.CustomShow> filter;

            internal bool MatchesColumnName(ValdaLor.Classes.CustomShow cs)
            {
                return cs.ColumnNameFa == this.form.factorListView.Columns[this.columnIndex].Text;
            }
        }
    }
}
