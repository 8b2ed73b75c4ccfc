/*
 * Carries one row of the Tst_TransportOutIDCard mapping: the order keys and codes, two separate
 * name/phone pairs, a status, an ID-card string and the customer and transfer keys. Each property
 * reads or writes its own private field directly, with no checks or conversion. Value-type members
 * are nullable, so a column that was not loaded reads as null instead of 0.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// Tst_TransportOutIDCard实体类
    /// </summary>
    [TableMapping(Name = "Tst_TransportOutIDCard")]
    [Serializable]
    public class Tst_TransportOutIDCard : BaseEntity
    {
        #region Model

        /// <summary>
        /// Under [Serializable], field-based serializers store these private fields, so a field
        /// rename changes the serialized form even if the property is left as it is.
        /// </summary>
        private long? _transportorderid;
        private string _externalcode;
        private string _transportordercode;
        /// <summary>
        /// The Product-prefixed name and mobile and the unprefixed TrueName and Mobile are
        /// independent fields, so setting one pair never changes the other.
        /// </summary>
        private string _producttruename;
        private string _productmobile;
        private string _truename;
        private string _mobile;
        private string _usercode;
        /// <summary>
        /// int? here, while the other views in this namespace type StatusFlag as short?, so values
        /// moving into those views need a cast.
        /// </summary>
        private int? _statusflag;
        /// <summary>
        /// Kept as a string, so characters a numeric type would drop, such as leading zeros, are
        /// preserved, and no format check happens in this class.
        /// </summary>
        private string _idcard;
        private int? _userid;
        private int? _logisticstransfermstid;
        /// <summary>
        /// 运单主键Id
        /// </summary>
        public long? TransportOrderID
        {
            get { return _transportorderid; }
            set { _transportorderid = value; }
        }
        /// <summary>
        /// 外部单号
        /// </summary>
        public string ExternalCode
        {
            get { return _externalcode; }
            set { _externalcode = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportordercode; }
            set { _transportordercode = value; }
        }
        /// <summary>
        /// 收件人
        /// </summary>
        public string ProductTrueName
        {
            get { return _producttruename; }
            set { _producttruename = value; }
        }
        /// <summary>
        /// 收件人联系方式
        /// </summary>
        public string ProductMobile
        {
            get { return _productmobile; }
            set { _productmobile = value; }
        }
       
        /// <summary>
        /// 下单人
        /// </summary>
        public string TrueName
        {
            get { return _truename; }
            set { _truename = value; }
        }
        /// <summary>
        /// 下单人联系方式
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        /// <summary>
        /// 客户单号
        /// </summary>
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int? StatusFlag
        {
            get { return _statusflag; }
            set { _statusflag = value; }
        }
        /// <summary>
        /// 国内身份证
        /// </summary>
        public string IDCard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        /// <summary>
        /// 客户主键Id
        /// </summary>
        public int? UserID
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// 关联交货单主键
        /// </summary>
        public int? LogisticsTransferMstID
        {
            get { return _logisticstransfermstid; }
            set { _logisticstransfermstid = value; }
        }
        #endregion Model
        
    }
}
