/*
 * Converts between numeric and text forms: a char array to a string, an int to its decimal digits,
 * and an int to upper-case hexadecimal; each static method stands alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ToolsNUtils.AgLight.Converters
{
    public class Conversion
    {
        /// <summary>
        /// Converts character type array to string
        /// </summary>
        public static string FromArray2String(char[] array)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(array);
            return builder.ToString();
        }


        /// <summary>
        /// Seperates each digit of an int into an array
        /// </summary>
        public static int[] FromIntToArray(int number)
        {
            List<int> intlist = new List<int>();
            int digit = 0;
            // The digit count is taken from the decimal text, and a negative number fails the loop
            // test and yields an empty array.
            int length = number.ToString().Length;
            while (number >= 0 && length > 0)
            {
                // Peels digits from the highest power of ten down: 407 gives 4 leaving 7, then 0,
                // then 7, so the result is [4, 0, 7].
                digit = number / (int)Math.Pow(10, (length - 1));
                number = number % (int)Math.Pow(10, (length - 1));
                length--;

                intlist.Add(digit);
            }

            return intlist.ToArray();
        }


        /// <summary>
        /// Decimal to Hex
        /// </summary>
        public static string DecToHex(int dec)
        {
            string hexnumber = "";

            Dictionary<int, string> hexdecimals = new Dictionary<int, string>();
            hexdecimals.Add(10, "A");
            hexdecimals.Add(11, "B");
            hexdecimals.Add(12, "C");
            hexdecimals.Add(13, "D");
            hexdecimals.Add(14, "E");
            hexdecimals.Add(15, "F");

            // Values below 10, zero and negatives included, are written as plain decimal text.
            if (dec < 10)
            {
                hexnumber = dec.ToString();
            }
            else
            {
                if (hexdecimals.Keys.Contains(dec))
                {
                    hexnumber = hexdecimals[dec];
                }
                else
                {
                    while (dec > 0)
                    {
                        // Prepends each base-16 remainder, so 255 gives F and then F again, making
                        // "FF".
                        int rem = dec % 16;
                        dec = dec / 16;

                        if (rem >= 10)
                            hexnumber = hexdecimals[rem] + hexnumber;
                        else
                            hexnumber = rem.ToString() + hexnumber;
                    }
                }
            }

            return hexnumber;
        }


    }
}
