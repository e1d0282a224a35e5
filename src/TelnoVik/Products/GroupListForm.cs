using Core.Shared;
using ValdaLor.Forms;

namespace TelnoVik.Products
{
    /// <summary>
    /// The product groups (table ProductTypes, as ProductPriceForm reads them).
    /// </summary>
    public class GroupListForm : NameListForm
    {
        public GroupListForm() : base("GroupListForm", "ProductTypes", "ProductTypeID", "ProductTypeName") { }

        protected override void InsertRow(string name)
        {
            Run("INSERT INTO ProductTypes (ProductTypeID,ProductTypeName,ShowInTouch) VALUES (?,?,?)", DatabaseHelper.NextIdForColumn(Table, IdColumn), name, true);
        }
    }
}
