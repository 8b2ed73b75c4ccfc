using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 韵达请求类型
    /// </summary>
    public enum EnumYunDaRequestType
    {
        /// <summary>
        /// 无
        /// </summary>
        [Description("无")]
        none = 0,
        /// <summary>
        /// 下单到韵达平台
        /// </summary>
        [Description("下单到韵达平台")]
        data = 1,
        /// <summary>
        /// 取消订单
        /// </summary>
        [Description("取消订单")]
        cancel_order = 2,
        /// <summary>
        /// 韵达向客户方推送是否接单
        /// </summary>
        [Description("韵达向客户方推送是否接单")]
        accept_order = 3,
        /// <summary>
        /// 韵达向客户方推送订单物流信息
        /// </summary>
        [Description("韵达向客户方推送订单物流信息")]
        transite_info = 4
    }
}
