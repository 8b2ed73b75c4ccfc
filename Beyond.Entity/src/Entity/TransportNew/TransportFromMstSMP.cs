/*
 * Carries a shipping request record across a WCF call as a flat set of auto-properties with no
 * logic of its own. Value-type members read as zero, Guid.Empty or DateTime.MinValue when left
 * unset, and strings read as null.
 */
using System;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// ClassName:TransportFromMstSMP
    /// Description: wcf调用时封装对象
    /// Action:
    /// </summary>
    public class TransportFromMstSMP
    {
        //单号ID＝0时 表示新建， >0 表示修改
        public long TransportFormMstID { get; set; }
        //返件标志
        public short ReturnFlag { get; set; }
        /// <summary>
        /// A non-nullable Guid, so a missing value shows up as Guid.Empty rather than null.
        /// </summary>
        public Guid TransportFormMstGuid { get; set; }
        /// <summary>
        /// When unset, this holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime EventTime { get; set; }
        public long TradeOrderID { get; set; }
        public string ProductIDS { get; set; }
        public string TaobaoLogisticsID { get; set; }
        public string UserRemark { get; set; }
        public string SellerID { get; set; }
        public string BuyerWangWangID { get; set; }

        /// <summary>
        /// These three destination code strings are independent; nothing here checks that they
        /// agree.
        /// </summary>
        public string DeliveryCode { get; set; }
        public string DeliveryShortCode { get; set; }
        public string DeliveryCodeEx { get; set; }

        /// <summary>
        /// Both warehouse ids default to 0 when not assigned.
        /// </summary>
        public int WarehouseID { get; set; }
        public int ForeignWarehouseID { get; set; }

        public int BuyerID { get; set; }
        public string IdenCode { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Adrress { get; set; }
        public string ZipCode { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string TrueName { get; set; }
        public string TransportFormName { get; set; }
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderMobile { get; set; }
    }
}
