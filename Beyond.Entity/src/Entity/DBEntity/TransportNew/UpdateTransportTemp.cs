/*
 * Represents one row of the UpdateTransportTemp table with eight nullable properties, each mapped
 * to a column by ColumnMapping over a private backing field. Each setter records the old field
 * value, stores the new one, and raises OnPropertyChanged and then OnMappingPropertyChanged when
 * the new value is null or differs from the old one. The AutoIncrement ID raises only
 * OnPropertyChanged. No setter here applies SubStr, so strings are stored at full length.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
    /// <summary>
    /// UpdateTransportTemp数据实体
    /// </summary>
    [Serializable, TableMapping(Name = "UpdateTransportTemp", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class UpdateTransportTemp : BaseEntity
    {
        #region 属性声明

        /// <summary>
        /// ID is an int? while the two linked ids are long?, so values copied between them need an
        /// explicit conversion in one direction.
        /// </summary>
        private int? _id = null;
        private string _transportOrderCode = null;
        private string _batchNo = null;
        private DateTime? _createTime = null;
        private string _remarks = null;
        private int? _statusFlag = null;
        private long? _transportFormMstID = null;
        private long? _transportOrderId = null;

        #endregion

        #region 属性定义

        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _id; }
            set
            {
                // The old value must be taken before the field is overwritten, or the notification
                // would carry the new value as the old one.
                int? oldValue = _id;

                _id = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // Only OnPropertyChanged fires for ID; it is the one setter in this class that
                    // leaves out OnMappingPropertyChanged.
                    this.OnPropertyChanged("ID", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 转运订单Code
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                string oldValue = _transportOrderCode;

                // The string is stored exactly as given, with no length cap, so the field, the
                // comparison and the notifications all use the same value.
                _transportOrderCode = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [ColumnMapping(Name = "BatchNo")]
        public string BatchNo
        {
            get { return _batchNo; }
            set
            {
                string oldValue = _batchNo;

                _batchNo = value;

                // Assigning "B1" while BatchNo already holds "B1" raises nothing, assigning "B2"
                // raises both notifications with old "B1", and assigning null always raises them.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("BatchNo", oldValue, _batchNo);
                    this.OnMappingPropertyChanged("BatchNo", oldValue, _batchNo);
                }
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                DateTime? oldValue = _createTime;

                _createTime = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnMapping(Name = "Remarks")]
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                string oldValue = _remarks;

                _remarks = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Remarks", oldValue, _remarks);
                    this.OnMappingPropertyChanged("Remarks", oldValue, _remarks);
                }
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public int? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                int? oldValue = _statusFlag;

                // StatusFlag accepts any int or null; this setter checks no set of allowed values.
                _statusFlag = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        /// <summary>
        /// 转运单Id
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public long? TransportFormMstID
        {
            get { return _transportFormMstID; }
            set
            {
                long? oldValue = _transportFormMstID;

                // Setting TransportFormMstID does not derive or update TransportOrderId or
                // TransportOrderCode; each of these columns is assigned on its own.
                _transportFormMstID = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                    this.OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }
            }
        }

        /// <summary>
        /// 转运订单Id
        /// </summary>
        [ColumnMapping(Name = "TransportOrderId")]
        public long? TransportOrderId
        {
            get { return _transportOrderId; }
            set
            {
                long? oldValue = _transportOrderId;

                _transportOrderId = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportOrderId", oldValue, _transportOrderId);
                    this.OnMappingPropertyChanged("TransportOrderId", oldValue, _transportOrderId);
                }
            }
        }

        #endregion
    }
}
