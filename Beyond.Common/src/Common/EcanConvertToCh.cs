namespace Beyond.Common
{
    /// <summary>
    /// 汉字转拼音(全拼)
    /// </summary>
    public class EcanConvertToCh
    {
        /// <summary>
        /// 每个汉字转成全拼,其余字符照原样:"箱" 得 "Xiang"
        /// </summary>
        public static string convertCh(string text)
        {
            return PinYinHelper.Get(text);
        }
    }
}
