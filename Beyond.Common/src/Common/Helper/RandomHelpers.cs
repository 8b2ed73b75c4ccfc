/*
 * Returns n cryptographically random decimal digits in which no digit equals the one before it; n
 * of zero or less returns an empty string.
 */
using System;
using System.Security.Cryptography;
namespace Beyond.Common.Helper
{
    //生成随机数-非重复随机数字
    public class RandomHelpers
    {
        public string RandomNum(int n)
        {
            string urnd = "0,1,2,3,4,5,6,7,8,9";
            string[] rndArray = urnd.Split(',');
            string rtnStr = "";
            int lastNum = -1;
            byte[] buffer = new byte[1];

            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                for (int i = 1; i < n + 1; i++)
                {
                    do
                    {
                        random.GetBytes(buffer);
                    } while (buffer[0] >= 250);
                    int index = buffer[0] % 10;

                    if (lastNum != -1 && lastNum == index)
                    {
                        // A repeat of the previous digit throws away the whole string and starts
                        // over.
                        return RandomNum(n);
                    }
                    lastNum = index;
                    rtnStr += rndArray[index];
                }
            }
            return rtnStr;
        }
    }
}
