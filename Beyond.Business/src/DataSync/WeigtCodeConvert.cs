/*
 * Maps an internal weight unit number to the text code placed in sync payloads.
 */
namespace Beyond.Business.DataSync
{
    /// <summary>
    /// 重量单位转换辅助类
    /// </summary>
    public static class WeigtCodeConvert
    {
        /// <summary>
        /// 内部编码转分拨编码
        /// </summary>
        /// <param name="weightUnit">1kg 3g</param>
        /// <returns></returns>
        public static string ToSGWeightCode(int weightUnit)
        {
            // "0" is the default, so every value except 1 gives "0": 3 gives "0", and so does an
            // unlisted value such as 2. Only 1 gives "2".
            var code = "0";

            if (weightUnit == 1)
            {
                code = "2";
            }
            if (weightUnit == 3)
            {
                code = "0";
            }

            return code;
        }
    }
}
