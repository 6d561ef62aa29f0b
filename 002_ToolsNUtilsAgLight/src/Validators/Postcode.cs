namespace ToolsNUtils.AgLight.Validators
{
    public class Postcode
    {
        /// <summary>
        /// Returns false for every input.
        /// </summary>
        public static bool IsValidUKPostcode(string postcode)
        {
            bool isValid = false;


            return isValid;

        }
    }
}
