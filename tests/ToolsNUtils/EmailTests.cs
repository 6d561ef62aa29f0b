/*
 * Pins Email.IsValidEmail: without a domain argument a gmail.com address passes; a given domain
 * replaces that, and the local part needs a dot or dash.
 */
using ToolsNUtils.AgLight.Validators;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class EmailTests
    {
        [Fact]
        public void TheAddressMustEndInTheGivenDomain()
        {
            Assert.True(Email.IsValidEmail("jane.doe@gmail.com"));
            Assert.True(Email.IsValidEmail("jane.doe@other.org", "other.org"));
            Assert.False(Email.IsValidEmail("jane.doe@sampleagency.example", "other.org"));
            // The test expects the domain's dot to be matched literally.
            Assert.False(Email.IsValidEmail("jane.doe@gmailxcom"));
        }

        [Fact]
        public void TheLocalPartNeedsADotOrDash()
        {
            Assert.True(Email.IsValidEmail("jane-doe@gmail.com"));
            Assert.False(Email.IsValidEmail("janedoe@gmail.com"));
        }
    }
}
