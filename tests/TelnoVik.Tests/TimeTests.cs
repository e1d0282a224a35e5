using ValdaLor.Classes;
using Xunit;

namespace TelnoVik.Tests
{
    // Work hours are typed as "h:m" and kept as minutes or hours (Zaman).
    public class TimeTests
    {
        [Fact]
        public void WorkTimeIsKeptInMinutesAndHours()
        {
            Assert.Equal(510, Zaman.SetTime("8:30"));
            Assert.Equal(2.5, Zaman.ConvertMinToHour(150));
            Assert.True(Zaman.ValidTime("8:59"));
            Assert.False(Zaman.ValidTime("8:75"));
            Assert.False(Zaman.ValidTime("830"));
        }
    }
}
