/*
 * Serializable waybill view that joins a transport order code, tax bill ID, service provider
 * waybill number, waybill status, storage location code, creation time and system customer ID,
 * each marked DataMember and labelled by Description.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Beyond.Param.Common
{
    [DataContract]
    public class ASV_Waybill_View
    {
        /// <summary>
        /// 转运单号
        /// </summary>
        [DataMember]
        [Description("转运单号")]
        public string TO_Code { get; set; }
        /// <summary>
        /// 税单ID
        /// </summary>
        [DataMember]
        [Description("税单ID")]
        public int TF_ID { get; set; }
        /// <summary>
        /// 服务商运单号
        /// </summary>
        [DataMember]
        [Description("服务商运单号")]
        public string WB_ServerHawb { get; set; }
        /// <summary>
        /// 运单状态
        /// </summary>
        [DataMember]
        [Description("运单状态")]
        public int WBS_ID { get; set; }
        /// <summary>
        /// 库位号
        /// </summary>
        [DataMember]
        [Description("库位号")]
        public string WB_StoredCode { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Description("创建时间")]
        public DateTime Wb_CreateTime { get; set; }
        /// <summary>
        /// 系统客户ID
        /// </summary>
        [DataMember]
        [Description("系统客户ID")]
        public int SC_ID { get; set; }
        /// <summary>
        /// DataContractSerializer skips this constructor on deserialization, so these defaults hold
        /// only for objects built in code.
        /// </summary>
        public ASV_Waybill_View()
        {
            // Local time at construction.
            Wb_CreateTime = DateTime.Now;
            // Same value as the int default of 0.
            SC_ID = 0;
        }

    }
}
