namespace TelnoVik.Factor
{
    /// <summary>
    /// A customer or a product row as PreSellAddForm loads it into its combo boxes; the combo
    /// shows Name.
    /// </summary>
    public class CustomerItem
    {
        public int Id;
        public string Name = "";
        public string Account = "";
        public string Mobile = "";
        public int GroupID;
        public string Unit = "";
        public double Price;
        public string Code = "";
        public string Barcode = "";
        public double BuyPrice;
        public int UnitId;
        public string SecondUnit = "";
        public string Description = "";
        public double Rate;
        public string Note = "";
        public string Warehouse = "";
        public double Integral;
        public string AdName = "";

        public override string ToString()
        {
            return Name;
        }
    }
}
