/*
 * Accepts a latitude and longitude only when both are decimal text with a point and at least one
 * digit after it, then parses them with the invariant culture and checks the ranges.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace ToolsNUtils.AgLight.Validators
{
    /// <summary>
    /// Validate LatLong
    /// </summary>
    public class LatLong
    {
        public static bool IsValidLatLong(string lat, string lng)
        {
            bool isValid = false;

            string expLat = @"^(-){0,1}[0-9]{1,2}\.[0-9]{1,}$";
            string expLong = @"^(-){0,1}[0-9]{1,3}\.[0-9]{1,}$";

            if (Regex.IsMatch(lat, expLat) && Regex.IsMatch(lng, expLong))
            {
                double dlat = double.Parse(lat, CultureInfo.InvariantCulture);
                double dlng = double.Parse(lng, CultureInfo.InvariantCulture);
                // The bounds are inclusive, so 90.0 passes, while "-91.5" matches the pattern but
                // fails here.
                if (dlat >= -90 && dlat <= 90 && (dlng >= -180 && dlng <= 180))
                {
                    isValid = true;
                }
            }

            return isValid;
        }
    }
}
