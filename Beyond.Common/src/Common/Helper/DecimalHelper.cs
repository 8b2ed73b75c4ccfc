/*
 * Rounds a weight up to the next tenth, giving nonzero inputs at least 0.1.
 */
using System;

namespace Beyond.Common.Helper
{
    public static class DecimalHelper
    {
        public static decimal getWeight(decimal weight)
        {
            if (weight == 0)
            {
                return weight;
            }
            decimal finalWeight = 0;

            finalWeight = Math.Round(weight, 1);
            // Traces: 0.04 rounds to 0.0 and becomes 0.1; 1.23 rounds to 1.2, is greater, and
            // becomes 1.3.
            if (finalWeight == 0.0M)
            {
                finalWeight = 0.1M;
            }
            else if (weight > finalWeight)
            {
                finalWeight = finalWeight + 0.1M;
            }
            finalWeight = Math.Round(finalWeight, 1);
            return finalWeight;
        }
    }
}
