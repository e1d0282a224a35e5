using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;

namespace TelnoVik.Insurance
{
    /// <summary>
    /// The detail lines (BimehDetail rows not deleted) of one insurance list, or of all lists when
    /// bimehId is 0; new lines go through BimehDetailAddForm.
    /// </summary>
    public class BimehDetailListForm : TelnoVik.Framework.DetailListForm
    {
        private readonly int bimehId;

        // A line is added to one list, so adding needs a list. Editing a line needs its own id,
        // whose column the program reads only through hidden SQL (SqlPr), so there is no edit here.
        public BimehDetailListForm(int bimehId) : base(bimehId != 0)
        {
            this.bimehId = bimehId;
        }

        protected override Form AddForm()
        {
            return new BimehDetailAddForm(0, bimehId);
        }

        // The line's other columns are named only in hidden SQL, so every column is read.
        protected override OleDbCommand Query()
        {
            var cmd = new OleDbCommand("SELECT * FROM BimehDetail WHERE (Status IS NULL OR Status <> 1)" + (bimehId == 0 ? "" : " AND BimehId = ?"), DatabaseHelper.MainConnection);
            if (bimehId != 0) cmd.Parameters.AddWithValue("@BimehId", bimehId);
            return cmd;
        }
    }
}
