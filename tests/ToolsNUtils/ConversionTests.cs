/*
 * Pins Conversion's digit splitting, decimal-to-hex and character joining on sample values.
 */
using ToolsNUtils.AgLight.Converters;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class ConversionTests
    {
        [Fact]
        public void FromIntToArraySplitsDigitsInOrderKeepingZeros()
        {
            Assert.Equal(new[] { 5, 0, 7 }, Conversion.FromIntToArray(507));
            // Zero gives one digit, not an empty array.
            Assert.Equal(new[] { 0 }, Conversion.FromIntToArray(0));
        }

        [Fact]
        public void DecToHexGivesASingleLetterOrBuildsDigitByDigit()
        {
            // 11 is a single letter; 256 = 1·256 + 0·16 + 0 checks that inner zero digits are
            // kept.
            Assert.Equal("B", Conversion.DecToHex(11));
            Assert.Equal("FF", Conversion.DecToHex(255));
            Assert.Equal("FFF", Conversion.DecToHex(4095));
            Assert.Equal("100", Conversion.DecToHex(256));
        }

        [Fact]
        public void FromArray2StringJoinsTheCharacters()
        {
            Assert.Equal("abc", Conversion.FromArray2String(new[] { 'a', 'b', 'c' }));
        }
    }
}
