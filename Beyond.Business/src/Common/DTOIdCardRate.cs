using System;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 身份证使用次数
    /// </summary>
    [Serializable]
    public class DTOIdCardRate
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        public int ChannelID { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard { get; set; }

         /// <summary>
         /// 已下单次数
         /// </summary>
        public int OrderCount { get; set; }

    }
}
