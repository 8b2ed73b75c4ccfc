/*
 * Gathers, as plain settable properties, a trade id, included ids and items, weight and fee
 * totals, recipient contact and address fields, and a creating user id.
 */
namespace Beyond.Param.Transport
{
    public class TransportOrderSaveParam
    {
        #region 成员
        public long TradeOrderID { get; set; }
        /// <summary>
        /// The three Included members are plain strings, and the class defines no format for their
        /// content.
        /// </summary>
        public string FormMstIDsIncluded { get; set; }
        public string TradeIdsIncluded { get; set; }
        public string ItemsIncluded { get; set; }
        /// <summary>
        /// CountWeight and TotalShippingFee are decimal, so they avoid binary floating-point
        /// rounding, and both default to 0.
        /// </summary>
        public decimal CountWeight { get; set; }
        public decimal TotalShippingFee { get; set; }
        /// <summary>
        /// DomesticFlag is a short and is 0 unless set.
        /// </summary>
        public short DomesticFlag { get; set; }
        public string TrueName { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string StreetAddress { get; set; }
        public string ZipCode { get; set; }
        public string UserRemark { get; set; }
        public string WangWangID { get; set; }
        public string TBUserCode { get; set; }
        public string ActivityId { get; set; }
        public int CreateUserID { get; set; }
        #endregion
    }
}
