/*
 * Defines a nested record that carries one sale line's fields inside the quick-sale form.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;


namespace TelnoVik.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// ToString returns DisplayName, so a list or combo box holding these records shows that
        /// name as each item's text.
        /// </summary>
        private struct SaleRecord { public int ProductId; public string DisplayName; public double Amount; public string CustomerName; public string Name; public string Code; public double Price; public double Cost; public int SortOrder; public double Total; public string Notes; public int Quantity; public string Unit; public string Date; public string Type; public string Remark; public override string ToString() { return this.DisplayName; } }
    }
}
