namespace TelnoVik.Factor
{
	/// <summary>
	/// One row the buy form loads into its combo boxes and lists (an item, an account, a bank or a
	/// paid row). A combo box shows it by its name.
	/// </summary>
	internal struct LookupRow
	{
		public int QBGdk5vESu5;
		public string cwtdksbeqa8;
		public string OqndkzTyXv8;
		public double E85dkXdkqWN;
		public string fm3d6BZeb9q;
		public string Eaxd6G6JsRw;
		public double e7Md6TLSjrL;
		public int PJId668qADY;
		public string lIFd6duHU2c;
		public string ohyd6DvbI6R;
		public double UW4d6kKKn0i;
		public string XDdd6A65jpV;
		public string Gw2d6qlaywL;

		// The save code reads the id, name and phone of the row under these names.
		public int Id => QBGdk5vESu5;
		public string Name => cwtdksbeqa8;
		public string Phone => Gw2d6qlaywL;

		public override string ToString() => cwtdksbeqa8;
	}
}
