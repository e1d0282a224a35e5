using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using TelnoVik.Products;
using ValdaLor.Controls;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class ProductCheckTests : DatabaseTest
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // The administrator is not logged in here.
        public ProductCheckTests() : base(logIn: false)
        {
            Execute("INSERT INTO Products (ID, PName, cn_Products, PyCode, BarCode) VALUES (5, 'Tea', '1', 'T1', '111')");
        }

        // Runs the product window's own check of one box as its validator does on saving, for
        // product id (0: a new one) in sub-group subGroup. The window's load, which would fill
        // the sub-groups, stops first on its hidden group tables; the sub-group is put in its place.
        private static bool Accepts(int id, string box, string text, int subGroup = 1)
        {
            using (var form = new ProductAddForm(id, 0, "", "", false, ""))
            {
                object item = System.Activator.CreateInstance(typeof(ProductAddForm).GetNestedType("ProductItem", BindingFlags.NonPublic));
                item.GetType().GetField("Id").SetValue(item, subGroup);
                ((IList)typeof(ProductAddForm).GetField("itemEntries", Private).GetValue(form)).Add(item);
                var items = (ComboBox)typeof(ProductAddForm).GetField("itemComboBox", Private).GetValue(form);
                items.Items.Add(item);
                items.SelectedIndex = 0;
                var control = (Control)typeof(ProductAddForm).GetField(box, Private).GetValue(form);
                control.Text = text;
                var e = new ValidateProEventArgs(control);
                typeof(ProductAddForm).GetMethod("ValidateProductInput", Private).Invoke(form, new object[] { form, e });
                return e.ValidateOK;
            }
        }

        // A name taken in the same sub-group, a taken mnemonic code and a barcode that is another
        // product's barcode or name are refused; the product being edited does not count against
        // itself.
        [Fact]
        public void ProductWindowRefusesTakenValues()
        {
            Assert.False(Accepts(0, "nameTextBox", "Tea"));
            Assert.True(Accepts(0, "nameTextBox", "Tea", 2));
            Assert.True(Accepts(5, "nameTextBox", "Tea"));
            Assert.False(Accepts(0, "codeTextBox", "T1"));
            Assert.True(Accepts(5, "codeTextBox", "T1"));
            Assert.False(Accepts(0, "barcodeTextBox", "Tea"));
            Assert.False(Accepts(0, "barcodeTextBox", "111"));
            Assert.True(Accepts(0, "barcodeTextBox", "222"));
        }

        // In the Order build a second barcode that is another product's barcode is refused too.
        [Fact]
        public void ProductWindowRefusesATakenSecondBarcodeInTheOrderBuild()
        {
            var software = Launcher2.SoftwareSetup.SelectedSoftware;
            Launcher2.SoftwareSetup.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Order;
            try
            {
                Assert.False(Accepts(0, "barcodeTextBox2", "111"));
                Assert.True(Accepts(0, "barcodeTextBox2", "222"));
            }
            finally { Launcher2.SoftwareSetup.SelectedSoftware = software; }
        }

        // With the retail and purchase price boxes blank, a wholesale, member, cost or lowest
        // price is taken as it stands; the blank box's own check refuses it.
        [Fact]
        public void ProductWindowChecksPricesWhileRetailIsBlank()
        {
            Assert.False(Accepts(0, "maxPriceBox", ""));
            Assert.True(Accepts(0, "minPriceBox", "5"));
            Assert.True(Accepts(0, "discountTextBox", "5"));
            Assert.True(Accepts(0, "costBox", "5"));
            Assert.True(Accepts(0, "minStockBox", "5"));
        }
    }
}
