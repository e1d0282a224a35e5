using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Storehouse
{
    /// <summary>
    /// A transit between stores (StorehouseFromReceipt row, listed by TransitListForm). Mode
    /// "normal" adds, "edit" changes row id, "copy" saves row id as a new one.
    /// </summary>
    public class TransitAddForm : RecordAddForm
    {
        public TransitAddForm(int id, string mode) : base("StorehouseFromReceipt", "StorehouseFromReceiptID", id, mode == "copy")
        {
            Field("DriverName", new TextBox());
            Field("VehiclePlaque", new TextBox());
            Field("TransitDate", new DateTimePicker());
            Field("TotalWeight", new TextBox());
            Lookup("CustomersAndSuppliers", "SELECT CustomerAndSupplierID, CompanyName FROM CustomersAndSuppliers");
            // The list reads REFwithACC as a bool for its star, so a new row starts without one.
            InsertValue("REFwithACC", false);
            InsertValue("IsDelete", false);
        }
    }
}
