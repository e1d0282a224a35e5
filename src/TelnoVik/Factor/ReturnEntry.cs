namespace TelnoVik.Factor
{
	/// <summary>
	/// One row the return form loads into its combo boxes and lists (a person, an account, a bank
	/// or a returned item). A combo box shows it by its name.
	/// </summary>
	internal struct ReturnEntry
	{
		// The store code (ReturnAddForm.StoreAndAmounts.cs) reads the row's ID, TurnID (the person name it stores),
		// Quantity (the item's stock flag: column 6, the IsLimited of SellAddFastForm's products) and MAmount
		// (the rate column 24 that it multiplies the unit price by). The save code reads Phone before sending texts.
		public int ID;
		public string TurnID;
		public string w1sddwo3vTx;
		public double HjSdd0xfjRR;
		public string flodd7fobR5;
		public string FXJddlKqCoi;
		public double YS0ddCy6HY7;
		public int Quantity;
		public string DXsddcgGQJi;
		public string OvLddaH45SQ;
		public double MAmount;
		public string Io5ddVPcxdt;
		public string Phone;

		public override string ToString() => TurnID;
	}
}
