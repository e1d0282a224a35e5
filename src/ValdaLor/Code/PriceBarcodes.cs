namespace ValdaLor.Code
{
    /// <summary>
    /// Settings of barcodes that carry a price or weight: DisplayInfo fills them, and the quick
    /// sale reads the middle digits as the amount of the product ProductID.
    /// </summary>
    public static class PriceBarcodes
    {
        public static bool PriceBarcodeEnable;
        public static int ProductID;
        public static double ProductAmount;
        public static int BarcodePreCount;
        public static int BarcodeCount;
        public static int BarcodePostCount;
    }
}
