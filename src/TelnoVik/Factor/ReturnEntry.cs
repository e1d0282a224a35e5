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

		public override string ToString() => zoiddScheRi;
	}
}
