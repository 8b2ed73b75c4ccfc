using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 打印接口类型
    /// </summary>
    public class EnumPrinterCode : EnumBase
    {
        #region 值
        /// <summary>
        /// 电子特快
        /// </summary>
        [Beyond.Param.Common.Enum("SpeedPost")]
        public const int SpeedPost = 1;
        /// <summary>
        /// 速递灰码
        /// </summary>
        [Beyond.Param.Common.Enum("AirParcel")]
        public const int AirParcel = 44;
        /// <summary>
        /// USPS
        /// </summary>
        [Beyond.Param.Common.Enum("USPS")]
        public const int USPS = 2;
        /// <summary>
        /// 国邮
        /// </summary>
        [Beyond.Param.Common.Enum("SINO")]
        public const int SINO = 4;
        /// <summary>
        /// 奇盈东莞
        /// </summary>
        [Beyond.Param.Common.Enum("QIYINGHM")]
        public const int QIYINGHM = 8;
        /// <summary>
        /// 韵达
        /// </summary>
        [Beyond.Param.Common.Enum("YUNDA")]
        public const int YUNDA = 16;
        /// <summary>
        /// 天天快递
        /// </summary>
        [Beyond.Param.Common.Enum("TTKD")]
        public const int TTKD = 32;
        /// <summary>
        /// 顺丰
        /// </summary>
        [Beyond.Param.Common.Enum("SF")]
        public const int SF = 64;
        /// <summary>
        /// 国邮验退
        /// </summary>
        [Beyond.Param.Common.Enum("SINOGZ")]
        public const int SINOGZ = 128;
        /// <summary>
        /// 4PX出口热敏打印
        /// </summary>
        [Beyond.Param.Common.Enum("4PXHK")]
        public const int PXHK4 = 256;
        /// <summary>
        /// 中山出口
        /// </summary>
        [Beyond.Param.Common.Enum("CommonPrint")]
        public const int CommonPrint = 512;

        /// <summary>
        /// Each value from 1 through 1024 is a single bit. The exceptions are AirParcel (44) and
        /// EPMEIPrint (1025), so these codes are not all distinct bits.
        /// </summary>
        [Beyond.Param.Common.Enum("EPMI")]
        public const int EPMIPrint = 1024;

        /// <summary>
        /// Written as 1024 + 1, so this is 1025, one above EPMIPrint.
        /// </summary>
        [Beyond.Param.Common.Enum("EPMEI")]
        public const int EPMEIPrint = 1024 + 1;

        
        #endregion

        /// <summary>
        /// 获取打印接口描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Lookup goes through the shared base helper, using this type's constants.
            return GetDescriptionForm(typeof(EnumPrinterCode), value);
        }
    }
}
