namespace TelnoVik.Products
{
    /// <summary>
    /// Gives every product (products table) that has no code (serial number) one in sequence from
    /// a start number, as CreateBarcodeForm does for bar codes.
    /// </summary>
    public class CreateSerialForm : CreateBarcodeForm
    {
        public CreateSerialForm() : base("code") { }
    }
}
