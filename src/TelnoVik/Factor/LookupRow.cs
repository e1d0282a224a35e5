namespace TelnoVik.Factor
{
	/// <summary>
	/// One row the buy form loads into its combo boxes and lists (an item, an account, a bank or a
	/// paid row). A combo box shows it by its name.
	/// </summary>
	internal struct LookupRow
	{
		// The save code reads the row's Id, Name and Phone; the store check reads Quantity, the
		// item's stock flag (column 6 of the item row).
		public int Id;
		public string Name;
		public string OqndkzTyXv8;
		public double E85dkXdkqWN;
		public string fm3d6BZeb9q;
		public string Eaxd6G6JsRw;
		public double e7Md6TLSjrL;
		public int Quantity;
		public string lIFd6duHU2c;
		public string ohyd6DvbI6R;
		public double UW4d6kKKn0i;
		public string XDdd6A65jpV;
		public string Phone;

		public override string ToString() => Name;
	}
}
