/*
 * Carries the waybill, user and company identifiers for a stock-out call as strings, and offers
 * integer views of the user and company ids. The integer views are parsed again on every read, not
 * cached. They also lack DataMember, so data-contract serializers skip them and never run their
 * parsing.
 */
using System;
using System.Runtime.Serialization;

namespace Beyond.Param.Response.Common
{
    /// <summary>
    /// 出库操作参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class OutstorageCondition
    {
        /// <summary>
        /// 运单编号
        /// </summary>
        [DataMember]
        [System.ComponentModel.Description("运单号")]
        public string DB_ID { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        [DataMember]
        [System.ComponentModel.Description("运单号")]
        public string HawbCode { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        [DataMember]
        [System.ComponentModel.Description("用户ID")]
        public string UserID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int User_ID
        {
            get
            {
                var userid = 0;
                // TryParse fails on null, empty, blank, non-numeric or outside-Int32 text such as
                // "12a" or "3000000000", and the getter then throws instead of returning 0; "42"
                // yields 42.
                if (!int.TryParse(UserID, out userid))
                {
                    throw new Exception("UserID必需为大于0的数字！");
                }
                return userid;
            }
        }
        /// <summary>
        /// 公司id
        /// </summary>
        [DataMember]
        [System.ComponentModel.Description("公司ID")]
        public string CompanyID { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int SC_ID
        {
            get
            {
                var userid = 0;
                // Same parse as User_ID, applied to CompanyID.
                if (!int.TryParse(CompanyID, out userid))
                {
                    throw new Exception("UserID必需为大于0的数字！");
                }
                return userid;
            }
        }
    }


   
}
