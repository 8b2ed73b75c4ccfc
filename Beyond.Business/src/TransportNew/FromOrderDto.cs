using Hqew.DMSFrame.BLL;
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Beyond.Param;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Business.SystemBase;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// 出运单附加数据
    /// </summary>
    public class FromOrderDto
    {
        /// <summary>
        /// 要到达的国家
        /// </summary>
        public string CountryOfDestination { get; set; }
        /// <summary>
        /// 当前的国家
        /// </summary>
        public string ReceiptCountry { get; set; }

        /// <summary>
        /// 到达国家
        /// </summary>
        public int? DestinationCountryId { get; set; }

        /// <summary>
        /// 当前国家
        /// </summary>
        public int? ReceiptCountryId { get; set; }
    }
}
