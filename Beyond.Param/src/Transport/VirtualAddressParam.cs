using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
namespace Beyond.Param.Transport
{
    /// <summary>
    /// 仓池管理地址搜索条件
    /// </summary>
    public class VirtualAddressParam : PageParam
    {
        /// <summary>
        /// 地址名称
        /// </summary>
        public string AddressName { get; set; }

        /// <summary>
        /// 地址详细
        /// </summary>
        public string AddressInfo { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 有效标记
        /// </summary>
        public bool? Status { get; set; }

        /// <summary>
        /// 所属地区区域
        /// </summary>
        public int AreaID { get; set; } 
    }
}
