using System;
using System.Text.RegularExpressions;

namespace ToolsNUtils.AgLight.Validators
{
    public class Email
    {
        /// <summary>
        /// The address must end in '@' followed by the given domain.
        /// </summary>
        public static bool IsValidEmail(string email, string domain = "gmail.com")
        {
            bool isValid = false;
            // Lower-casing happens before the blank check, so a null email throws at this line.
            email = email.ToLower();
            // The local part must contain at least one '.' or '-' between runs of alphanumerics.
            string exp = @"^[a-zA-Z0-9]{1,}((\.|-)[a-zA-Z0-9]{1,})+[@]{1}(" + Regex.Escape(domain) + ")$";

            if (!String.IsNullOrWhiteSpace(email))
            {

                if (Regex.IsMatch(email, exp))
                {
                    isValid = true;
                }
            }

            return isValid;
        }
    }
}
