using ValdaLor.Forms;

namespace TelnoVik.Factor
{
    /// <summary>
    /// The sell invoice: FactorListForm opens it to add (0, NewRecord), edit (id, Edit) or to make
    /// a return from invoice id (id, mode text), as it opens BuyAddForm for purchases.
    /// </summary>
    public class SellAddForm : LocalForm
    {
        private readonly int factorId;
        private readonly string formMode;

        public SellAddForm(int id, string mode)
        {
            Name = "SellAddForm";
            factorId = id;
            formMode = mode;
            // The sell invoice's tables and columns appear only behind hidden strings (as in its sibling BuyAddForm), so the screen stops here.
        }
    }
}
