using System.Collections.Generic;
using ValdaLor.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    public class TypesTests
    {
        // The wizard writes through ExcelData.AddToDB(rows, update); the attendance import's routine
        // gets the update choice inside its options, together with the time options set on the form.
        [Fact]
        public void AttendanceImportGetsUpdateChoiceInItsOptions()
        {
            Bools seen = null;
            var data = new ExcelData2(new string[,] { { "a" } }, (rows, options) => { seen = options; return true; });
            data.Options.DecTimeWizard2 = true;
            Assert.True(data.AddToDB(new List<ExcelRow>(), true));
            Assert.True(seen.UpdateExist);
            Assert.True(seen.DecTimeWizard2);
            Assert.False(seen.IncTimeWizard1);
        }
    }
}
