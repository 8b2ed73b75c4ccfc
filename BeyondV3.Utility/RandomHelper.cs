using System;
using System.Text;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Random codes for order numbers, user codes and file names.
    /// </summary>
    public class RandomHelper
    {
        private const string Digits = "0123456789";
        private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private static readonly Random Rnd = new Random();

        private static string Rand(string chars, int length)
        {
            StringBuilder sb = new StringBuilder(length);
            lock (Rnd)
            {
                for (int i = 0; i < length; i++)
                    sb.Append(chars[Rnd.Next(chars.Length)]);
            }
            return sb.ToString();
        }

        /// <summary>length random digits.</summary>
        public static string RandNum(int length)
        {
            return Rand(Digits, length);
        }

        /// <summary>length random upper-case letters.</summary>
        public static string RandLetter(int length)
        {
            return Rand(Letters, length);
        }

        /// <summary>length random digits and upper-case letters.</summary>
        public static string RandCode(int length)
        {
            return Rand(Digits + Letters, length);
        }

        /// <summary>One random upper-case letter out of the first range letters (A to F for 6).</summary>
        public static string RandOneLetter(int range)
        {
            return Rand(Letters.Substring(0, Math.Max(1, Math.Min(range, Letters.Length))), 1);
        }
    }
}
