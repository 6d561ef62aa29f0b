using System;
using System.Collections.Generic;
using System.Globalization;

using ToolsNUtils.AgLight.Misc;

namespace ToolsNUtils.AgLight.Maths
{
    public class Numerics
    {
        /// <summary>
        /// Round to 2dp precision
        /// </summary>
        public static decimal RoundPrecision(decimal a_dVal2bRounded)
        {
            // decimal.Round with no mode rounds to even, so 2.345 becomes 2.34 and 2.355 becomes
            // 2.36.
            return decimal.Round(a_dVal2bRounded, 2);
        }
        /// <summary>
        /// Greatest Common Divisor of 2 integers
        /// (recursive)
        /// </summary>
        public static int GCD(int a_numerator, int a_denominator)
        {
            // Euclid's algorithm: GCD(12, 18) calls GCD(18, 12), then GCD(12, 6), then GCD(6, 0),
            // which returns 6.
            if (a_denominator == 0)
            {
                return a_numerator;
            }
            else
            {
                int remainder = a_numerator % a_denominator;
                return GCD(a_denominator, remainder);
            }
        }


        /// <summary>
        /// Least Common Multiple of 2 integers
        /// </summary>
        public static int LCM(int a, int b)
        {
            // Dividing before multiplying keeps the result from overflowing while it fits an int;
            // two zeros return 0 at once, as their GCD is 0 and can't be divided by.
            if (a == 0 && b == 0)
            {
                return 0;
            }
            return a / GCD(a, b) * b;
        }


        /// <summary>
        /// Factorial of a integer
        /// (recursive)
        /// </summary>
        public static long Factorial(int n)
        {
            long result = 1;
            // Zero and negative n return 1.
            if (n <= 1)
            {
                return result;
            }

            // n * Factorial(n - 1) is long arithmetic, so the result stays exact only while it
            // fits in a long.
            result = n * Factorial(n - 1);
            return result;
        }


        /// <summary>
        /// Evaluates if a number is even or odd
        /// </summary>
        public static bool IsEven(long n)
        {
            if (n % 2 == 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Returns all the prime numbers between range 1 to 'num'
        /// </summary>
        public static List<int> PrimesUpto(long num)
        {
            List<int> primes = new List<int>();
            // Index k stands for the number k+1, so the array covers 1 to num.
            bool[] isPrime = new bool[num];

            ArrayUtils<bool>.Fill(isPrime, true);

            for (long i = 2; i <= isPrime.Length; i++)
            {
                long n = i;

                // Marks multiples i*n starting at i*i, so each smaller multiple has already been
                // marked by a smaller factor.
                while ((n * i) <= isPrime.Length)
                {
                    try
                    {
                        isPrime[(i * n) - 1] = false;
                    }
                    catch (Exception)
                    {
                    }
                    n++;
                }
            }

            // Starts at index 1 so that 1 is never reported as prime; the first entry is 2.
            for (int i = 1; i < isPrime.Length; i++)
            {
                if (isPrime[i])
                {
                    primes.Add(i + 1);
                }
            }


            return primes;


        }

        /// <summary>
        /// Returns True/False if a number is Prime or not
        /// </summary>
        public static bool IsNumberPrime(long number)
        {
            bool isPrime = false;
            int divisors = 0;

            // Apart from 2, only odd numbers are tested. The odd divisors up to number are
            // counted, and the loop stops once a third divisor is found.
            if (number == 2)
            {
                isPrime = true;
            }
            else
                if (!IsEven(number))
                {
                    for (long j = 1; j <= number; j += 2)
                    {
                        if (number % j == 0)
                        {
                            divisors++;
                            if (divisors > 2)
                                break;
                        }

                        // Exactly two divisors (1 and the number itself) means the number is
                        // prime.
                        if (divisors == 2 && (j == 1 || j == number))
                        {
                            isPrime = true;
                        }


                    }
                }

            return isPrime;
        }


        /// <summary>
        /// Square of a integer 
        /// </summary>
        public static long Square(long num)
        {
            return (num * num);
        }

        /// <summary>
        /// Returns the number of bits set for an Int32
        /// </summary>
        public static int BitsSet(int number)
        {
            int bitsSet = 0;
            int bit = 0;
            // Reads the low bit each pass by dividing by 2, e.g. 5 gives bits 1, 0, 1, so 2 bits
            // are set. Negative input is read as its unsigned bits, so -1 gives 32.
            uint value = (uint)number;
            while (value >= 1)
            {
                bit = (int)(value % 2);
                value = value / 2;
                if (bit == 1)
                    bitsSet++;
            }

            return bitsSet;
        }



        // One generator for all calls, so calls made close together don't repeat the same colours.
        private static readonly Random rand = new Random();

        /// <summary>
        /// Returns an array of random RGB colors
        /// </summary>
        public static int[] RandomRGB()
        {
            int[] colors = new int[3];
            colors[0] = rand.Next(0, 256);//R
            colors[1] = rand.Next(0, 256);//G
            colors[2] = rand.Next(0, 256);//B

            return colors;
        }



        public static long NewGCD(long x, long y)
        {
            if (y == 0)
                return x;
            else
                return NewGCD(y, x % y);
        }


        /// <summary>
        /// Convert decimal/float to fraction (NOT MIXED) 
        /// </summary>
        public static string FractionString(decimal val)
        {
            // Splits the decimal's string form at the point, e.g. 0.75 gives "0" and "75", which
            // becomes 75/100 and then 3/4.
            string[] parts = val.ToString(CultureInfo.InvariantCulture).Split(new char[] { '.' });
            if (parts.Length < 2)
                return (val.ToString() + "/1");
            long b = 0;
            long n;
            long d;
            long gcd;
            // Trailing zeros are removed so that 0.50 uses a denominator of 10, not 100.
            parts[1] = parts[1].TrimEnd(new char[] { '0' });
            b = (long)Math.Pow(10.0, parts[1].Length);
            n = (long)(val * b);
            d = b;
            gcd = NewGCD(n, d);
            n = n / gcd;
            d = d / gcd;
            return (n.ToString() + "/" + d.ToString());
        }
    }
}
