/*
 * Pins LatLong.IsValidLatLong: the bounds ±90 and ±180 are inclusive, values need a decimal point,
 * and a dotted value stays valid whatever the current culture.
 */
using System.Globalization;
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

        [Fact]
        public void DottedCoordinatesAreValidUnderACommaCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as decimal separator, so culture-dependent parsing would misread
            // "45.5".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(LatLong.IsValidLatLong("45.5", "100.25"));
            }
            finally
            {
                // Restored in finally because CurrentCulture is shared by later code on this
                // thread.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
