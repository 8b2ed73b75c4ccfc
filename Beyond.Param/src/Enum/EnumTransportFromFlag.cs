using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 转运预报物流状态
    /// 物流状态(-20：用户弃件，-15: 用户取消，-10：管理员拒绝转运，-5：无效预报，0：已生成，5：已揽收，10：已入库，15: 待合并，25：待出库，30：已出库，35：完结)
    /// </summary>
    public class EnumTransportFromFlag : EnumBase
    {
        /// <summary>
        /// 用户弃件
        /// </summary>
        [EnumAttribute("用户弃件")]
        public const int UserCancel = -20;
        /// <summary>
        /// 用户取消
        /// </summary>
        [EnumAttribute("用户取消")]
        public const int Cancel = -15;
        /// <summary>
        /// 管理员拒绝转运
        /// </summary>
        [EnumAttribute("拒绝转运")]
        public const int NotTR = -10;
        /// <summary>
        /// 无效预报
        /// </summary>
        [EnumAttribute("无效预报")]
        public const int Invalid = -5;
        /// <summary>
        /// 已生成
        /// </summary>
        [EnumAttribute("已生成")]
        public const int Already = 0;
        /// <summary>
        /// 已揽收
        /// </summary>
        [EnumAttribute("已揽收")]
        public const int Canvassed = 5;
        /// <summary>
        /// 已入库
        /// </summary>
        [EnumAttribute("已入库")]
        public const int Storage = 10;
        /// <summary>
        /// 待合并
        /// </summary>
        [EnumAttribute("待合并")]
        public const int WaitMerger = 15;
        /// <summary>
        /// 待出库（离开中转仓）
        /// </summary>
        [EnumAttribute("待出库")]
        public const int WaitOut = 25;
        /// <summary>
        /// 已出库
        /// </summary>
        [EnumAttribute("已出库")]
        public const int OutOfWarehouse = 30;
        /// <summary>
        /// 已签收
        /// </summary>
        [EnumAttribute("完结")]
        public const int Close = 35;

        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Same values as EnumTransportFromFlagTR. Close (35) has the label "完结" even though
            // its summary says signed for.
            return GetDescriptionForm(typeof(EnumTransportFromFlag), value);
        }
    }
}
