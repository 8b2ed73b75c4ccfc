/*
 * Holds one row of the view named in TableMapping as plain serializable data. Each of the seven
 * private fields is read and written only through its matching public property, with no checks or
 * conversions.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    #region TrView_AgentLogistics
    /// <summary>
    /// TrView_AgentLogistics实体类。
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TrView_AgentLogistics")]
    public class TrView_AgentLogistics : BaseEntity
    {
        #region 属性变量

        /// <summary>
        /// The string fields start as null, because the empty constructor assigns nothing.
        /// </summary>
        private string userCode;
        /// <summary>
        /// The Mst and Dtl codes are kept independently. No link between the inbound and outbound
        /// transfer numbers is checked here.
        /// </summary>
        private string logisticsTransferMstCode;
        private string logisticsTransferDtlCode;
        private string transportOrderCode;
        private string externalCode;
        private string domesticDeliveryCode;
        /// <summary>
        /// Unlike the strings, this non-nullable DateTime cannot be null. An unset instance reports
        /// DateTime.MinValue, and a missing creation time cannot be told apart from that value.
        /// </summary>
        private DateTime createTime;
        #endregion

        #region 构造方法
        /// <summary>
        /// <para>功能描述：构造TrView_AgentLogistics实体类实例。</para>
        /// </summary>
        public TrView_AgentLogistics()
        {
        }

        #endregion

        #region 公共属性
        /// <summary>
        /// 制单人UserCode
        /// </summary>
        public string UserCode
        {
            get
            {
                return userCode;
            }
            set
            {
                userCode = value;
            }
        }
        /// <summary>
        /// 转入转单号
        /// </summary>
        public string LogisticsTransferMstCode
        {
            get
            {
                return logisticsTransferMstCode;
            }
            set
            {
                logisticsTransferMstCode = value;
            }
        }
        /// <summary>
        /// 转出转单号
        /// </summary>
        public string LogisticsTransferDtlCode
        {
            get
            {
                return logisticsTransferDtlCode;
            }
            set
            {
                logisticsTransferDtlCode = value;
            }
        }
        /// <summary>
        /// 转单号
        /// </summary>
        public string TransportOrderCode
        {
            get
            {
                return transportOrderCode;
            }
            set
            {
                transportOrderCode = value;
            }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string ExternalCode
        {
            get
            {
                return externalCode;
            }
            set
            {
                externalCode = value;
            }
        }
        /// <summary>
        /// 国内物流单号
        /// </summary>
        public string DomesticDeliveryCode
        {
            get
            {
                return domesticDeliveryCode;
            }
            set
            {
                domesticDeliveryCode = value;
            }
        }
        /// <summary>
        /// 制单时间，生成时间
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                // Assigning a DateTime? here needs .Value or GetValueOrDefault(). .Value throws
                // InvalidOperationException when the source is null.
                createTime = value;
            }
        }

        #endregion
    }
    #endregion
}
