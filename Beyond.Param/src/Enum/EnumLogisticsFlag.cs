using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Negative values mark return or refused paths. 0 up to 25 follow the parcel from waiting to
    /// be confirmed through to delivered, plus the trunk track.
    /// </summary>
    public class EnumLogisticsFlag : EnumBase
    {
        /// <summary>
        /// 拒收转运
        /// </summary>
        [EnumAttribute("拒收转运")]
        public const int NotTr = -10;
        /// <summary>
        /// 中邮退货
        /// </summary>
        [EnumAttribute("中邮退货")]
        public const int TBAERefund = -5;
        /// <summary>
        /// 创建
        /// </summary>
        [EnumAttribute("待确认")]
        public const int ToBeConfirmed = 0;
        /// <summary>
        /// 大包裹揽收
        /// </summary>
        [EnumAttribute("大包裹揽收")]
        public const int Package = 2;
        /// <summary>
        /// 入库
        /// </summary>
        [EnumAttribute("已入库")]
        public const int StockedIn = 3;
        /// <summary>
        /// 出库
        /// </summary>
        [EnumAttribute("已出库")]
        public const int StockedOut = 5;
        /// <summary>
        /// 清关
        /// </summary>
        [EnumAttribute("已清关")]
        public const int Cleared = 10;
        /// <summary>
        /// 派送中
        /// </summary>
        [EnumAttribute("派送中")]
        public const int OutForDelivery = 15;
        /// <summary>
        /// 已签收
        /// </summary>
        [EnumAttribute("已签收")]
        public const int Delivered = 20;
        /// <summary>
        /// 出库轨迹
        /// </summary>
        [EnumAttribute("出库总单轨迹")]
        public const int OutLogistic = 25;

        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Looks the label up by value. Its steps are uneven (2, 3, 5, 10…), so a value cannot
            // be derived from its position.
            return GetDescriptionForm(typeof(EnumLogisticsFlag), value);
        }
    }
}
