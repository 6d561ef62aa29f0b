using System.Text.RegularExpressions;

namespace ToolsNUtils.AgLight.Validators
{
    public class Postcode
    {
        /// <summary>
        /// One or two letters, a digit, an optional letter or digit, an optional space, then a digit
        /// and two letters, in either case; e.g. "SW1A 1AA" and "DN551PT" are valid.
        /// </summary>
        public static bool IsValidUKPostcode(string postcode)
        {
            bool isValid = false;
            string exp = @"^[a-zA-Z]{1,2}[0-9][a-zA-Z0-9]? ?[0-9][a-zA-Z]{2}$";

            if (Regex.IsMatch(postcode, exp))
            {
                isValid = true;
            }

            return isValid;

        }
    }
}
