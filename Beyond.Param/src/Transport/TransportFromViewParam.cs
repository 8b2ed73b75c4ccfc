/*
 * Carries filter values for a paged query. It inherits whatever paging members PageParam supplies
 * and adds only auto-properties, with no logic or validation.
 */
using System;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;

namespace Beyond.Param.Transport
{
    public class TransportFromViewParam : PageParam
    {
        #region 成员
        public string DeliveryCode { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset BeginDate or EndDate stays DateTime.MinValue.
        /// Nothing here checks that BeginDate comes before EndDate, or that the Begin/End number
        /// pairs are ordered.
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string ProductCatalogName { get; set; }
        public int BeginProductNum { get; set; }
        public int EndProductNum { get; set; }
        public int Logistics { get; set; }
        public string Mobile { get; set; }
        public string UserName { get; set; }
        public string UserCode { get; set; }
        public string PayName { get; set; }
        public int PayFlag { get; set; }
        /// <summary>
        /// StatusFlag is nullable, so null can mean "not set" apart from 0. PayFlag and OrderFlag
        /// are plain ints that fall back to 0.
        /// </summary>
        public int? StatusFlag { get; set; }
        public int OrderFlag { get; set; }
        public int AddedServices { get; set; }
        public int VWarehouseID { get; set; }
        public string UserRemark { get; set; }
        public string Remark { get; set; }
        public string TransportOrderCode { get; set; }
        public int SumBeginProductNum { get; set; }
        public int SumEndProductNum { get; set; }
        public string ExternalCode { get; set; }
        public string ProductName { get; set; }
        public string ChannelCode { get; set; }
        public int CategoryCount { get; set; }
        public int Indemnity { get; set; }
        public string TotalCode { get; set; }
        /// <summary>
        /// TradeOrderID is a nullable long and stays null unless assigned.
        /// </summary>
        public long? TradeOrderID { get; set; }
        public string TaobaoLogisticsID { get; set; }
        public int OrderForm { get; set; }
        #endregion
    }
}
