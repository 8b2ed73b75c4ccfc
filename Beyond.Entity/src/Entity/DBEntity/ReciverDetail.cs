using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Recipient block nested inside EbayOrderSParam. Every field is a free string except AreaID.
    /// The class does no validation or truncation, so length limits must be applied wherever it is
    /// stored.
    /// </summary>
    public class ReciverDetail
    {
        /// <summary>
        /// 收货人的姓名
        /// </summary>
        public string ReciverName { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string Provice { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int AreaID { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string TelNumber { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string Cards { get; set; }
    }
}
