/*
 * Serializable checkout record that links a transport order code and a service provider waybill
 * number to a shipment master record by Guid, with its creator, updater and their times, each
 * labelled by a Description attribute.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Only members marked DataMember are serialized, and every property here is marked.
    /// </summary>
    [DataContract]
    public class ASV_CheckOut_View
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [DataMember]
        [Description("唯一标识")]
        public int CO_ID { get; set; }
        /// <summary>
        /// 转运单号
        /// </summary>
        [DataMember]
        [Description("转运单号")]
        public string TO_Code { get; set; }
        /// <summary>
        /// 服务商运单号
        /// </summary>
        [DataMember]
        [Description("服务商运单号")]
        public string CO_ServerHawb { get; set; }
        /// <summary>
        /// 出货总单ID
        /// </summary>
        [DataMember]
        [Description("出货总单ID")]
        public Guid DB_ID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Description("创建时间")]
        public DateTime CO_CreateTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Description("创建人")]
        public int CO_CreateUserID { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Description("修改时间")]
        public DateTime CO_UpdateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Description("修改人")]
        public int CO_UpdateUserID { get; set; }
        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so these
        /// defaults apply only to objects built in code.
        /// </summary>
        public ASV_CheckOut_View()
        {
            // The two times come from separate DateTime.Now reads, so they can differ by a few
            // ticks; both are local time.
            this.CO_CreateTime = DateTime.Now;
            this.CO_UpdateTime = DateTime.Now;
        }

    }
}
