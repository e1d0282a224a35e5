namespace TelnoVik.Factor
{
	/// <summary>
	/// One row the return form loads into its combo boxes and lists (a person, an account, a bank
	/// or a returned item). A combo box shows it by its name.
	/// </summary>
	internal struct ReturnEntry
	{
		public int IKsddYlpNij;
		public string zoiddScheRi;
		public string w1sddwo3vTx;
		public double HjSdd0xfjRR;
		public string flodd7fobR5;
		public string FXJddlKqCoi;
		public double YS0ddCy6HY7;
		public int orOdd98JFAI;
		public string DXsddcgGQJi;
		public string OvLddaH45SQ;
		public double UIlddgcd6KT;
		public string Io5ddVPcxdt;
		public string OEUddhHnf30;

		// The store code (ReturnAddForm.StoreAndAmounts.cs) reads a row under these names: the id, the person name it stores as
		// TurnID, the item's stock flag (column 6, the IsLimited of SellAddFastForm's products) and
		// the rate column 24 that it multiplies the unit price by.
		public int ID => IKsddYlpNij;
		public string TurnID => zoiddScheRi;
		public int Quantity => orOdd98JFAI;
		public double MAmount => UIlddgcd6KT;

		public override string ToString() => zoiddScheRi;
	}
}
