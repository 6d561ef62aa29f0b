/*
 * Pins Numerics on known values: both GCD forms, LCM, factorial edge cases, primes up to a bound,
 * prime test, bit count, half-to-even rounding and reduced fraction strings, including under a
 * comma-decimal culture.
 */
using System.Globalization;
using ToolsNUtils.AgLight.Maths;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class NumericsTests
    {
        [Fact]
        public void GcdAndLcm()
        {
            Assert.Equal(6, Numerics.GCD(12, 18));
            Assert.Equal(6, Numerics.NewGCD(12, 18));
            Assert.Equal(12, Numerics.LCM(4, 6));
        }

        [Fact]
        public void FactorialOfZeroIsOneAndOfTwentyIsExact()
        {
            Assert.Equal(1, Numerics.Factorial(0));
            // 20! is the largest factorial that fits in a long; 21! would overflow.
            Assert.Equal(2432902008176640000, Numerics.Factorial(20));
        }

        [Fact]
        public void PrimesUptoThirtyStartsAtTwo()
        {
            // Primes start at 2, so 1 is excluded.
            Assert.Equal(new[] { 2, 3, 5, 7, 11, 13, 17, 19, 23, 29 }, Numerics.PrimesUpto(30));
        }

        [Fact]
        public void IsNumberPrime()
        {
            Assert.True(Numerics.IsNumberPrime(2));
            Assert.False(Numerics.IsNumberPrime(1));
            Assert.False(Numerics.IsNumberPrime(9));
            Assert.True(Numerics.IsNumberPrime(7));
        }

        [Fact]
        public void BitsSetCountsOnes()
        {
            // 5 is binary 101, so two bits are set.
            Assert.Equal(2, Numerics.BitsSet(5));
            Assert.Equal(8, Numerics.BitsSet(255));
        }

        [Fact]
        public void RoundPrecisionRoundsHalfToEven()
        {
            // Both cases are halfway at two places: 2.345 goes down to the even 4, and 2.355 goes
            // up to the even 6.
            Assert.Equal(2.34m, Numerics.RoundPrecision(2.345m));
            Assert.Equal(2.36m, Numerics.RoundPrecision(2.355m));
        }

        [Fact]
        public void FractionStringReducesAndDropsTrailingZeros()
        {
            Assert.Equal("3/4", Numerics.FractionString(0.75m));
            // The trailing zero is dropped, and 50/100 reduces to 1/2.
            Assert.Equal("1/2", Numerics.FractionString(0.50m));
            Assert.Equal("3/1", Numerics.FractionString(3m));
            // Ten decimal places give a denominator of 10^10. The numerator ends in 1, so it
            // shares no factor 2 or 5 with it and stays unreduced.
            Assert.Equal("1234567891/10000000000", Numerics.FractionString(0.1234567891m));
        }

        [Fact]
        public void FractionStringDoesNotDependOnTheCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Under de-DE, 0.75 formats as "0,75", so a culture-dependent split would fail.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("3/4", Numerics.FractionString(0.75m));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
