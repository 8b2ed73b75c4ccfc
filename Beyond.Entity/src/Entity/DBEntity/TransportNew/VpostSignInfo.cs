/*
 * Represents one row of the VpostSignInfo table through five nullable properties, each mapped to a
 * column by ColumnMapping and backed by a private field. Setters save the old value, store the new
 * one, and raise OnPropertyChanged and then OnMappingPropertyChanged when the new value is null or
 * unequal to the old one. The AutoIncrement Id raises only OnPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
    /// <summary>
    /// VpostSignInfo数据实体
    /// </summary>
    [Serializable, TableMapping(Name = "VpostSignInfo", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class VpostSignInfo : BaseEntity
    {
        #region 属性声明

        /// <summary>
        /// All fields start as null, so a new instance reports every column as unset.
        /// </summary>
        private int? _id = null;
        private string _orderNumber = null;
        private DateTime? _signTime = null;
        private int? _signUserId = null;
        private DateTime? _createTime = null;

        #endregion

        #region 属性定义

        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                int? oldValue = _id;

                _id = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // Id raises only OnPropertyChanged; the other four setters also call
                    // OnMappingPropertyChanged.
                    this.OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 转运单号
        /// </summary>
        [ColumnMapping(Name = "OrderNumber")]
        public string OrderNumber
        {
            get { return _orderNumber; }
            set
            {
                string oldValue = _orderNumber;

                // The field holds value.SubStr(50), while the check below compares the raw input
                // with the previously stored result. The notifications report the SubStr result as
                // the new value.
                _orderNumber = value.SubStr(50);

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("OrderNumber", oldValue, _orderNumber);
                    this.OnMappingPropertyChanged("OrderNumber", oldValue, _orderNumber);
                }
            }
        }

        [ColumnMapping(Name = "SignTime")]
        public DateTime? SignTime
        {
            get { return _signTime; }
            set
            {
                DateTime? oldValue = _signTime;

                // SignTime, SignUserId and CreateTime are independent: setting the sign time does
                // not set the signer or the creation time.
                _signTime = value;

                // DateTime equality compares ticks and ignores Kind, so the same ticks with a
                // different Kind count as unchanged and raise no notification.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SignTime", oldValue, _signTime);
                    this.OnMappingPropertyChanged("SignTime", oldValue, _signTime);
                }
            }
        }

        [ColumnMapping(Name = "SignUserId")]
        public int? SignUserId
        {
            get { return _signUserId; }
            set
            {
                int? oldValue = _signUserId;

                _signUserId = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SignUserId", oldValue, _signUserId);
                    this.OnMappingPropertyChanged("SignUserId", oldValue, _signUserId);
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

        #endregion
    }
}
