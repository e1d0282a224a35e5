/*
 * Nests an id-and-name value pair in the product add form, shown as its name when turned to text.
 */
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Products
{
    /// <summary>
    /// تعريف صنف جديد
    /// </summary>
    public partial class ProductAddForm : LocalForm
    {
        private struct ProductItem
        {
            public int Id;
            public string Name;

            /// <summary>
            /// A default item has a null Name, so this returns null.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
