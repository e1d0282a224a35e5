using Core.Shared;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class ProductCheckTests : DatabaseTest
    {
        // The administrator is not logged in here.
        public ProductCheckTests() : base(logIn: false)
        {
            Execute("INSERT INTO Products (ID, PName, cn_Products, PyCode, BarCode) VALUES (5, 'Tea', '1', 'T1', '111')");
        }

        // The product screen's checks, called as ProductAddForm calls them (field type TEXT, the
        // sub-group filter, the edited row): a taken value is refused, in its sub-group only, and
        // the edited row does not count against itself.
        [Fact]
        public void ProductValuesAreCheckedAsTheProductScreenCallsTheChecks()
        {
            Assert.True(DatabaseHelper.ExistsRecordWithFilter("Products", "PName", "Tea", "TEXT", "1", "cn_Products", 0));
            Assert.False(DatabaseHelper.ExistsRecordWithFilter("Products", "PName", "Tea", "TEXT", "2", "cn_Products", 0));
            Assert.False(DatabaseHelper.ExistsRecordWithFilter("Products", "PName", "Tea", "TEXT", "1", "cn_Products", 5));
            Assert.True(DatabaseHelper.ExistsRecord("Products", "PyCode", "T1", "TEXT", 0));
            Assert.False(DatabaseHelper.ExistsRecord("Products", "PyCode", "T1", "TEXT", 5));
            Assert.True(DatabaseHelper.ExistsInTable("Products", "PName", "Tea", "BarCode", "Tea", "TEXT", 0));
            Assert.False(DatabaseHelper.ExistsInTable("Products", "PName", "222", "BarCode", "222", "TEXT", 0));
        }
    }
}
