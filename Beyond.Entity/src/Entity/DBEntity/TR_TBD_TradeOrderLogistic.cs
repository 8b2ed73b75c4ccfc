/*
 * Holds one shipping record of a trade order, with its carrier codes, item summary and sender and
 * receiver contact data, as an entity mapped to a table through TableMapping and ColumnMapping.
 * Every property setter works the same way. It keeps the old field value and stores the new one.
 * String properties store what SubStr returns for a per-column limit. When the incoming value is
 * null or not equal to the old one, the setter raises the change notifications inherited from
 * BaseEntity. The class keeps no state besides its fields, and its setters can be called in any
 * order.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 交易订单子单物流
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_TBD_TradeOrderLogistic", PrimaryKey = "TradeOrderLogisticID", DefaultOrderBy = " TradeOrderLogisticID Desc")]
    public class TR_TBD_TradeOrderLogistic : BaseEntity

    {
        /// <summary>
        /// The constructor sets nothing, so a new instance has every field null and raises no
        /// change notification until a setter runs.
        /// </summary>
        public TR_TBD_TradeOrderLogistic()
        {
        }
        #region Private Fields

        /// <summary>
        /// Every field starts as null rather than as zero, false or an empty string, so a value
        /// that was never assigned stays distinct from an assigned zero or blank.
        /// </summary>
        private long? _tradeOrderLogisticID = null; //子单物流表ID
        private long? _tradeOrderID = null; //交易订单表ID
        /// <summary>
        /// String fields hold whatever SubStr returned in their setter, so they can be shorter than
        /// what a caller assigned. The limits run from 10 for DeliveryShortCode up to 250 for each
        /// street address.
        /// </summary>
        private string _taobaoLogisticsID = null; //淘宝物流单ID(记录订单开发平台返回数据,如没有则过空)
        private string _segmentCode = null; //物流段码(根据海关要求订单关联,直接打印在面单上,如圆通码段)
        /// <summary>
        /// Nullable like the other numeric fields, and nothing in this class checks the value
        /// against any other table or list.
        /// </summary>
        private int? _deliveryID = null; //配送方式ID(录入快递公司ID),应对非速递类传输数据BEYOND_TBD_TradeLogisticMode.DeliveryID
        private string _deliveryShortCode = null; //配送方式简码(目前灰太狼接口需录入的简码)
        private string _deliveryCode = null; //配送方式编码(分拨中心再使用的配送方式编码)
        private string _itemsIncluded = null; //配送内容,以如下格式传输:“化妆品1支，面膜5个”
        private string _senderCode = null; //发货方编号(对应仓库编码,目前电子面单无此内容)
        private string _senderName = null; //发货方姓名
        private string _senderPhone = null; //发货方固话
        private string _senderMobile = null; //发货方手机
        private string _senderEmail = null; //发货方电邮
        private string _senderProvince = null; //发货方省
        private string _senderCity = null; //发货方市
        private string _senderStreetAddress = null; //发货方地址
        private string _senderZipCode = null; //发货方邮编
        private string _senderWangwangID = null; //发货方淘宝旺旺ID
        private string _receiverCode = null; //收货方编号(目前电子面单无此内容)
        private string _receiverName = null; //收货方姓名
        private string _receiverPhone = null; //收货方固话
        private string _receiverMobile = null; //收货方手机
        private string _receiverEmail = null; //收货方电邮
        private string _receiverCountry = null; //收货方国家
        private string _receiverProvince = null; //收货方省
        private string _receiverCity = null; //收货方市
        private string _receiverStreetAddress = null; //收货方地址
        private string _receiverZipCode = null; //收货方邮编
        private string _receiverWangwangID = null; //收货方淘宝旺旺ID
        /// <summary>
        /// Stored as bool? even though the column comment speaks of 0 and 1, so the setter accepts
        /// true, false or null.
        /// </summary>
        private bool? _deleteFlag = null; //删除标记(0表示正常、1表示删除,删除的数据只做逻辑删除)
        /// <summary>
        /// The setter does not hold this to the three listed states; any short value or null is
        /// stored as given.
        /// </summary>
        private short? _statusFlag = null; //状态标记(0已保存、1物流已生成、2物流已派送)
        #endregion

        #region Defualt Property

        /// <summary>
        /// 子单物流表ID
        /// </summary>
        [ColumnMapping(Name = "TradeOrderLogisticID", AutoIncrement = true)]
        public long? TradeOrderLogisticID
        {
            get { return _tradeOrderLogisticID; }
            set
            {
                // The old value is captured before the field is overwritten, so both the change
                // test and the notification can still report it.
                var orgin = _tradeOrderLogisticID;
                _tradeOrderLogisticID = value;
                // If orgin is 5 and value is 5, Nullable Equals returns true and nothing is
                // raised. If orgin is null and value is 5, Equals compares against null, returns
                // false, and the change is raised. Assigning null always raises, even when the
                // field was already null.
                if ((value == null || !value.Equals(orgin)))
                {

                    // This is the only setter in the class that raises OnPropertyChanged alone,
                    // without OnMappingPropertyChanged. Its column is marked AutoIncrement.
                    OnPropertyChanged("TradeOrderLogisticID", orgin, _tradeOrderLogisticID);
                }
            }
        }

        /// <summary>
        /// 交易订单表ID
        /// </summary>
        [ColumnMapping(Name = "TradeOrderID")]
        public long? TradeOrderID
        {
            get { return _tradeOrderID; }
            set
            {
                var orgin = _tradeOrderID;
                _tradeOrderID = value;
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("TradeOrderID", orgin, _tradeOrderID);
                    // Every other setter raises both notifications with the same name, old value
                    // and new value, and always in this order: the plain change first, the mapping
                    // change second.
                    OnMappingPropertyChanged("TradeOrderID", orgin, _tradeOrderID);
                }
            }
        }

        /// <summary>
        /// 淘宝物流单ID(记录订单开发平台返回数据,如没有则过空)
        /// </summary>
        [ColumnMapping(Name = "TaobaoLogisticsID")]
        public string TaobaoLogisticsID
        {
            get { return _taobaoLogisticsID; }
            set
            {
                var orgin = _taobaoLogisticsID;
                // The stored value is what SubStr returns for a limit of 50, but the change test
                // that follows compares the incoming value, not the stored one, with the old
                // field.
                _taobaoLogisticsID =value.SubStr( 50);
                // Example: assigning the same 60-character string twice leaves the field holding
                // the same SubStr result both times. Yet the second call still raises both
                // notifications, because the 60-character input does not equal the stored shorter
                // string. String Equals here is ordinal and case-sensitive, so a change in letter
                // case alone also counts as a change.
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("TaobaoLogisticsID", orgin, _taobaoLogisticsID);
                    OnMappingPropertyChanged("TaobaoLogisticsID", orgin, _taobaoLogisticsID);
                }
            }
        }

        /// <summary>
        /// 物流段码(根据海关要求订单关联,直接打印在面单上,如圆通码段)
        /// </summary>
        [ColumnMapping(Name = "SegmentCode")]
        public string SegmentCode
        {
            get { return _segmentCode; }
            set
            {
                var orgin = _segmentCode;
                _segmentCode =value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    // The notifications carry the stored, SubStr-shortened value as the new value
                    // and the previous stored value as the old one, never the raw input.
                    OnPropertyChanged("SegmentCode", orgin, _segmentCode);
                    OnMappingPropertyChanged("SegmentCode", orgin, _segmentCode);
                }
            }
        }

        /// <summary>
        /// 配送方式ID(录入快递公司ID),应对非速递类传输数据BEYOND_TBD_TradeLogisticMode.DeliveryID
        /// </summary>
        [ColumnMapping(Name = "DeliveryID")]
        public int? DeliveryID
        {
            get { return _deliveryID; }
            set
            {
                var orgin = _deliveryID;
                // Numeric properties pass the value through unchanged, so the stored field always
                // equals what was assigned, and the change test and the notification agree.
                _deliveryID = value;
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("DeliveryID", orgin, _deliveryID);
                    OnMappingPropertyChanged("DeliveryID", orgin, _deliveryID);
                }
            }
        }

        /// <summary>
        /// 配送方式简码(目前灰太狼接口需录入的简码)
        /// </summary>
        [ColumnMapping(Name = "DeliveryShortCode")]
        public string DeliveryShortCode
        {
            get { return _deliveryShortCode; }
            set
            {
                var orgin = _deliveryShortCode;
                // This is the tightest string limit in the class, 10. A longer short code is
                // stored only as far as SubStr keeps it, with no error raised.
                _deliveryShortCode = value.SubStr( 10);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("DeliveryShortCode", orgin, _deliveryShortCode);
                    OnMappingPropertyChanged("DeliveryShortCode", orgin, _deliveryShortCode);
                }
            }
        }

        /// <summary>
        /// 配送方式编码(分拨中心再使用的配送方式编码)
        /// </summary>
        [ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set
            {
                var orgin = _deliveryCode;
                // Limit 40. Unlike DeliveryShortCode, the test against the old value uses the full
                // incoming code.
                _deliveryCode = value.SubStr( 40);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("DeliveryCode", orgin, _deliveryCode);
                    OnMappingPropertyChanged("DeliveryCode", orgin, _deliveryCode);
                }
            }
        }

        /// <summary>
        /// 配送内容,以如下格式传输:“化妆品1支，面膜5个”
        /// </summary>
        [ColumnMapping(Name = "ItemsIncluded")]
        public string ItemsIncluded
        {
            get { return _itemsIncluded; }
            set
            {
                var orgin = _itemsIncluded;
                // The largest limit outside the addresses. For example, a 230-character item
                // summary is stored as SubStr's result for 200, while the notification test still
                // compares all 230 characters with the old field.
                _itemsIncluded = value.SubStr( 200);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ItemsIncluded", orgin, _itemsIncluded);
                    OnMappingPropertyChanged("ItemsIncluded", orgin, _itemsIncluded);
                }
            }
        }

        /// <summary>
        /// 发货方编号(对应仓库编码,目前电子面单无此内容)
        /// </summary>
        [ColumnMapping(Name = "SenderCode")]
        public string SenderCode
        {
            get { return _senderCode; }
            set
            {
                var orgin = _senderCode;
                // Sender and receiver codes share a limit of 20, the same as the phone, mobile and
                // zip code fields on both sides.
                _senderCode = value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderCode", orgin, _senderCode);
                    OnMappingPropertyChanged("SenderCode", orgin, _senderCode);
                }
            }
        }

        /// <summary>
        /// 发货方姓名
        /// </summary>
        [ColumnMapping(Name = "SenderName")]
        public string SenderName
        {
            get { return _senderName; }
            set
            {
                var orgin = _senderName;
                // Names, provinces and cities on both sides use a limit of 50.
                _senderName = value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderName", orgin, _senderName);
                    OnMappingPropertyChanged("SenderName", orgin, _senderName);
                }
            }
        }

        /// <summary>
        /// 发货方固话
        /// </summary>
        [ColumnMapping(Name = "SenderPhone")]
        public string SenderPhone
        {
            get { return _senderPhone; }
            set
            {
                var orgin = _senderPhone;
                _senderPhone = value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderPhone", orgin, _senderPhone);
                    OnMappingPropertyChanged("SenderPhone", orgin, _senderPhone);
                }
            }
        }

        /// <summary>
        /// 发货方手机
        /// </summary>
        [ColumnMapping(Name = "SenderMobile")]
        public string SenderMobile
        {
            get { return _senderMobile; }
            set
            {
                var orgin = _senderMobile;
                // Mobile and fixed phone share a limit of 20 here and on the receiver side.
                // Nothing checks digits or format, so any text is accepted.
                _senderMobile =value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderMobile", orgin, _senderMobile);
                    OnMappingPropertyChanged("SenderMobile", orgin, _senderMobile);
                }
            }
        }

        /// <summary>
        /// 发货方电邮
        /// </summary>
        [ColumnMapping(Name = "SenderEmail")]
        public string SenderEmail
        {
            get { return _senderEmail; }
            set
            {
                var orgin = _senderEmail;
                // Sender and receiver email both use 120. No address syntax is checked before
                // storing.
                _senderEmail = value.SubStr( 120);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderEmail", orgin, _senderEmail);
                    OnMappingPropertyChanged("SenderEmail", orgin, _senderEmail);
                }
            }
        }

        /// <summary>
        /// 发货方省
        /// </summary>
        [ColumnMapping(Name = "SenderProvince")]
        public string SenderProvince
        {
            get { return _senderProvince; }
            set
            {
                var orgin = _senderProvince;
                _senderProvince =value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderProvince", orgin, _senderProvince);
                    OnMappingPropertyChanged("SenderProvince", orgin, _senderProvince);
                }
            }
        }

        /// <summary>
        /// 发货方市
        /// </summary>
        [ColumnMapping(Name = "SenderCity")]
        public string SenderCity
        {
            get { return _senderCity; }
            set
            {
                var orgin = _senderCity;
                _senderCity = value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderCity", orgin, _senderCity);
                    OnMappingPropertyChanged("SenderCity", orgin, _senderCity);
                }
            }
        }

        /// <summary>
        /// 发货方地址
        /// </summary>
        [ColumnMapping(Name = "SenderStreetAddress")]
        public string SenderStreetAddress
        {
            get { return _senderStreetAddress; }
            set
            {
                var orgin = _senderStreetAddress;
                // Limit 250, matched only by ReceiverStreetAddress. For example, a 300-character
                // address raises notifications each time it is set, even when repeated.
                _senderStreetAddress = value.SubStr(250);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderStreetAddress", orgin, _senderStreetAddress);
                    OnMappingPropertyChanged("SenderStreetAddress", orgin, _senderStreetAddress);
                }
            }
        }

        /// <summary>
        /// 发货方邮编
        /// </summary>
        [ColumnMapping(Name = "SenderZipCode")]
        public string SenderZipCode
        {
            get { return _senderZipCode; }
            set
            {
                var orgin = _senderZipCode;
                _senderZipCode =value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderZipCode", orgin, _senderZipCode);
                    OnMappingPropertyChanged("SenderZipCode", orgin, _senderZipCode);
                }
            }
        }

        /// <summary>
        /// 发货方淘宝旺旺ID
        /// </summary>
        [ColumnMapping(Name = "SenderWangwangID")]
        public string SenderWangwangID
        {
            get { return _senderWangwangID; }
            set
            {
                var orgin = _senderWangwangID;
                // The sender and receiver WangwangID properties both use 64.
                _senderWangwangID =value.SubStr( 64);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("SenderWangwangID", orgin, _senderWangwangID);
                    OnMappingPropertyChanged("SenderWangwangID", orgin, _senderWangwangID);
                }
            }
        }

        /// <summary>
        /// 收货方编号(目前电子面单无此内容)
        /// </summary>
        [ColumnMapping(Name = "ReceiverCode")]
        public string ReceiverCode
        {
            get { return _receiverCode; }
            set
            {
                var orgin = _receiverCode;
                // The receiver block mirrors the sender block field for field, with the same
                // limits, plus ReceiverCountry, which has no sender counterpart.
                _receiverCode = value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverCode", orgin, _receiverCode);
                    OnMappingPropertyChanged("ReceiverCode", orgin, _receiverCode);
                }
            }
        }

        /// <summary>
        /// 收货方姓名
        /// </summary>
        [ColumnMapping(Name = "ReceiverName")]
        public string ReceiverName
        {
            get { return _receiverName; }
            set
            {
                var orgin = _receiverName;
                _receiverName = value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverName", orgin, _receiverName);
                    OnMappingPropertyChanged("ReceiverName", orgin, _receiverName);
                }
            }
        }

        /// <summary>
        /// 收货方固话
        /// </summary>
        [ColumnMapping(Name = "ReceiverPhone")]
        public string ReceiverPhone
        {
            get { return _receiverPhone; }
            set
            {
                var orgin = _receiverPhone;
                _receiverPhone =value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverPhone", orgin, _receiverPhone);
                    OnMappingPropertyChanged("ReceiverPhone", orgin, _receiverPhone);
                }
            }
        }

        /// <summary>
        /// 收货方手机
        /// </summary>
        [ColumnMapping(Name = "ReceiverMobile")]
        public string ReceiverMobile
        {
            get { return _receiverMobile; }
            set
            {
                var orgin = _receiverMobile;
                _receiverMobile = value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverMobile", orgin, _receiverMobile);
                    OnMappingPropertyChanged("ReceiverMobile", orgin, _receiverMobile);
                }
            }
        }

        /// <summary>
        /// 收货方电邮
        /// </summary>
        [ColumnMapping(Name = "ReceiverEmail")]
        public string ReceiverEmail
        {
            get { return _receiverEmail; }
            set
            {
                var orgin = _receiverEmail;
                // Same rules as SenderEmail. An empty string differs from null here: it is stored
                // through SubStr and compared with Equals, rather than taking the null branch that
                // always raises.
                _receiverEmail =value.SubStr( 120);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverEmail", orgin, _receiverEmail);
                    OnMappingPropertyChanged("ReceiverEmail", orgin, _receiverEmail);
                }
            }
        }

        /// <summary>
        /// 收货方国家
        /// </summary>
        [ColumnMapping(Name = "ReceiverCountry")]
        public string ReceiverCountry
        {
            get { return _receiverCountry; }
            set
            {
                var orgin = _receiverCountry;
                // ReceiverCountry is limited to 50 like the province and city fields.
                _receiverCountry = value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverCountry", orgin, _receiverCountry);
                    OnMappingPropertyChanged("ReceiverCountry", orgin, _receiverCountry);
                }
            }
        }

        /// <summary>
        /// 收货方省
        /// </summary>
        [ColumnMapping(Name = "ReceiverProvince")]
        public string ReceiverProvince
        {
            get { return _receiverProvince; }
            set
            {
                var orgin = _receiverProvince;
                _receiverProvince = value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverProvince", orgin, _receiverProvince);
                    OnMappingPropertyChanged("ReceiverProvince", orgin, _receiverProvince);
                }
            }
        }

        /// <summary>
        /// 收货方市
        /// </summary>
        [ColumnMapping(Name = "ReceiverCity")]
        public string ReceiverCity
        {
            get { return _receiverCity; }
            set
            {
                var orgin = _receiverCity;
                _receiverCity =value.SubStr( 50);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverCity", orgin, _receiverCity);
                    OnMappingPropertyChanged("ReceiverCity", orgin, _receiverCity);
                }
            }
        }

        /// <summary>
        /// 收货方地址
        /// </summary>
        [ColumnMapping(Name = "ReceiverStreetAddress")]
        public string ReceiverStreetAddress
        {
            get { return _receiverStreetAddress; }
            set
            {
                var orgin = _receiverStreetAddress;
                // This setter and SenderStreetAddress are the only ones with a limit of 250, the
                // widest in the class.
                _receiverStreetAddress = value.SubStr(250);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverStreetAddress", orgin, _receiverStreetAddress);
                    OnMappingPropertyChanged("ReceiverStreetAddress", orgin, _receiverStreetAddress);
                }
            }
        }

        /// <summary>
        /// 收货方邮编
        /// </summary>
        [ColumnMapping(Name = "ReceiverZipCode")]
        public string ReceiverZipCode
        {
            get { return _receiverZipCode; }
            set
            {
                var orgin = _receiverZipCode;
                _receiverZipCode = value.SubStr( 20);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverZipCode", orgin, _receiverZipCode);
                    OnMappingPropertyChanged("ReceiverZipCode", orgin, _receiverZipCode);
                }
            }
        }

        /// <summary>
        /// 收货方淘宝旺旺ID
        /// </summary>
        [ColumnMapping(Name = "ReceiverWangwangID")]
        public string ReceiverWangwangID
        {
            get { return _receiverWangwangID; }
            set
            {
                var orgin = _receiverWangwangID;
                // The limit matches SenderWangwangID. As in every string setter, a repeated null
                // assignment raises both notifications again.
                _receiverWangwangID = value.SubStr(64);
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("ReceiverWangwangID", orgin, _receiverWangwangID);
                    OnMappingPropertyChanged("ReceiverWangwangID", orgin, _receiverWangwangID);
                }
            }
        }

        /// <summary>
        /// 删除标记(0表示正常、1表示删除,删除的数据只做逻辑删除)
        /// </summary>
        [ColumnMapping(Name = "DeleteFlag")]
        public bool? DeleteFlag
        {
            get { return _deleteFlag; }
            set
            {
                var orgin = _deleteFlag;
                // The flag is stored as given. Soft deletion means only that this value changes;
                // the class itself removes nothing.
                _deleteFlag = value;
                // For the bool? flag: false to null raises because value is null; null to false
                // raises because Equals against a null old value is false; false to false raises
                // nothing.
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("DeleteFlag", orgin, _deleteFlag);
                    OnMappingPropertyChanged("DeleteFlag", orgin, _deleteFlag);
                }
            }
        }

        /// <summary>
        /// 状态标记(0已保存、1物流已生成、2物流已派送)
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var orgin = _statusFlag;
                // No transition rule is enforced, so moving from 2 back to 0 is accepted just like
                // 0 to 1.
                _statusFlag = value;
                // Example: moving StatusFlag from 1 to 2 raises both notifications with old value
                // 1 and new value 2. Setting 2 again raises nothing, because Equals sees equal
                // values.
                if ((value == null || !value.Equals(orgin)))
                {

                    OnPropertyChanged("StatusFlag", orgin, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", orgin, _statusFlag);
                }
            }
        }

        #endregion Defualt Property
    }
}
