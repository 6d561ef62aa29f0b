using ToolsNUtils.AgLight.Validators;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class LatLongTests
    {
        [Fact]
        public void CoordinatesMustBeInRange()
        {
            Assert.True(LatLong.IsValidLatLong("-90.0", "180.0"));
            Assert.False(LatLong.IsValidLatLong("91.0", "0.0"));
            Assert.False(LatLong.IsValidLatLong("45.0", "181.0"));
        }

        [Fact]
        public void CoordinatesNeedADecimalPoint()
        {
            Assert.False(LatLong.IsValidLatLong("45", "90.0"));
        }
    }
}
