using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;

namespace TelnoVik.Taxation
{
    /// <summary>
    /// The detail lines (TaxationDetail rows) of one taxation record, or of all records when
    /// taxationId is 0; new lines go through TaxationDetailAddForm.
    /// </summary>
    public class TaxationDetailListForm : TelnoVik.Framework.DetailListForm
    {
        private readonly int taxationId;

        public TaxationDetailListForm(int taxationId) : base(true)
        {
            this.taxationId = taxationId;
            Name = "TaxationDetailListForm";
            ControlTools.SetFormFont(this);
        }

        protected override Form AddForm()
        {
            return new TaxationDetailAddForm();
        }

        protected override OleDbCommand Query()
        {
            var cmd = new OleDbCommand("SELECT ID, TaxationID, SectionID, gov_cost, gov_ten, State FROM TaxationDetail" + (taxationId == 0 ? "" : " WHERE TaxationID = ?") + " ORDER BY ID", DatabaseHelper.MainConnection);
            if (taxationId != 0) cmd.Parameters.AddWithValue("@TaxationID", taxationId);
            return cmd;
        }
    }
}
