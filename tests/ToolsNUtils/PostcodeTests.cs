/*
 * Accepts lowercase and a missing space; rejects empty, all-digit, and too short or too long
 * inward parts.
 */
using ToolsNUtils.AgLight.Validators;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class PostcodeTests
    {
        [Fact]
        public void IsValidUKPostcode()
        {
            foreach (string valid in new[] { "SW1A 1AA", "M1 1AE", "B33 8TH", "cr2 6xh", "DN551PT" })
            {
                Assert.True(Postcode.IsValidUKPostcode(valid), valid);
            }
            // The value is passed as the assert message, so a failure names the postcode.
            foreach (string invalid in new[] { "", "12345", "SW1A 1A", "SW1A 1AAA" })
            {
                Assert.False(Postcode.IsValidUKPostcode(invalid), invalid);
            }
        }
    }
}
