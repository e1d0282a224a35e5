namespace TelnoVik.Factor
{
	public partial class SellAddFastForm
	{
		/// <summary>
		/// A customer or product row of the fast sell form's combo boxes, shown by its name.
		/// </summary>
		internal struct FactorRow
		{
			public int Id;
			public string Name;
			public string Code;
			public string Barcode;
			public string Comment;
			public string Group;
			public string SubGroup;
			public string Unit;
			public string GoodsUnit;
			public int IsLimited;
			public double Price;
			public double SalePrice;
			public double Quantity;

			public override string ToString() => Name;
		}
	}
}
