using Beyond.Entity.DBEntity;
using System.Web;

namespace Beyond.Business.API
{
    public class ChannelCodeData
    {
        /// <summary>
        /// 渠道码
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 海外仓编码
        /// </summary>
        public string Warehouse { get; set; }
        /// <summary>
        /// 渠道产品表的ID
        /// </summary>
        public string ProductChannelID { get; set; }
    }
}
