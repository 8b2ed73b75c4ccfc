/*
 * Holds one row of the TrView_EOrderTrack view as a plain object with eight private fields. Each
 * field has a matching property that only reads and writes it, with no checks or conversions. The
 * TableMapping attribute names the view, and Serializable allows .NET serialization. Seven values
 * can be null, but LogisticsTransferMstID is a plain int.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// TrView_EOrderTrack实体对象类 
    /// </summary>
    [TableMapping(Name = "TrView_EOrderTrack")]
    [Serializable]
    public class TrView_EOrderTrack : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region 字段声明
        /// <summary>
        /// 订单号
        /// </summary>
        private string _orderCode;
        /// <summary>
        /// 国内物流单号
        /// </summary>
        private string _osDeliveryCode;
        /// <summary>
        /// 提单号
        /// </summary>
        private string _transportOrderCode;
        /// <summary>
        /// 物流跟踪号
        /// </summary>
        private string _externalCode;
        /// <summary>
        /// 描述
        /// </summary>
        private string _descriptions;
        /// <summary>
        /// 跟踪日期
        /// </summary>
        private Nullable<System.DateTime> _createTime;
        /// <summary>
        /// 物流服务商跟踪号
        /// </summary>
        private string _shippingNumber;
        /// <summary>
        /// 物流服务商主表id
        /// </summary>
        private int _logisticsTransferMstID;
        #endregion

        #region 属性模型
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderCode
        {
            // The property name starts with a lowercase letter, unlike most others here; C# is
            // case-sensitive, so callers must write orderCode exactly.
            get { return _orderCode; }
            // Stores the value as given, with no trimming or validation, so null and empty strings
            // pass through unchanged.
            set { _orderCode = value; }
        }
        /// <summary>
        /// 国内物流单号
        /// </summary>
        public string OSDeliveryCode
        {
            get { return _osDeliveryCode; }
            set { _osDeliveryCode = value; }
        }
        /// <summary>
        /// 提单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set { _transportOrderCode = value; }
        }
        /// <summary>
        /// 物流跟踪号
        /// </summary>
        public string ExternalCode
        {
            get { return _externalCode; }
            set { _externalCode = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Descriptions
        {
            get { return _descriptions; }
            set { _descriptions = value; }
        }
        /// <summary>
        /// 跟踪日期
        /// </summary>
        public Nullable<System.DateTime> CreateTime
        {
            // CreateTime is nullable, so a row with no date reads back as null rather than
            // DateTime.MinValue; check HasValue before reading Value.
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// 物流服务商跟踪号
        /// </summary>
        public string shippingNumber
        {
            // Like orderCode, this name begins in lowercase and must be spelled exactly that way.
            get { return _shippingNumber; }
            set { _shippingNumber = value; }
        }
        /// <summary>
        /// 物流服务商主表id
        /// </summary>
        public int LogisticsTransferMstID
        {
            // This is a non-nullable int, unlike the other members, so an instance whose value was
            // never set reads 0 rather than null.
            get { return _logisticsTransferMstID; }
            set { _logisticsTransferMstID = value; }
        }
        #endregion
    }
}
