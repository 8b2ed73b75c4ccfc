/*
 * Holds one row of the Tr_TransportFromAttr table as a serializable entity that tells its
 * BaseEntity about every assignment. Each property wraps a private nullable field. The setter
 * saves the current value and stores the new one. When the new value is null or not equal to the
 * saved one, it passes the column name with the old and new values to OnPropertyChanged and, for
 * every column except Id, also to OnMappingPropertyChanged. The two string columns go through
 * SubStr(100) before they are stored, and TableMapping names Id as the key with " Id Desc" as the
 * default ordering.
 */
#region

using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System.Xml.Serialization;

#endregion

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///    表ITR_SYS.Tr_TransportFromAttr 实体类
    /// </summary>	
    [Serializable]
    [TableMapping(Name = "Tr_TransportFromAttr", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_TransportFromAttr : BaseEntity
    {

        #region 变量

        /// <summary>
        /// Every backing field is nullable and starts as null, so an entity with no assignments
        /// reads null for all ten columns, the key included.
        /// </summary>
        private int? _id;
        private long? _transportFormMstID;
        private string _oSDeliveryCode;
        private int? _destinationCountryId;
        private int? _receiptCountryId;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;
        /// <summary>
        /// The two string fields hold what SubStr(100) returned, which need not be the exact text
        /// that was assigned.
        /// </summary>
        private string _dataSource;

        #endregion

        #region 属性

        /// <summary>
        /// 字段名：Id 
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                // The old value is read before the field is overwritten, because the callback
                // receives it as the previous value and the new value is compared with it.
                var oldValue = _id;
                _id = value;
                // Nullable Equals compares the new value with the boxed old one, so assigning 5
                // when the field holds 5 is silent, while 5 after null, or any null, is reported
                // as a change.
                if (value == null || !value.Equals(oldValue))
                {
                    // Id is reported through OnPropertyChanged only, not OnMappingPropertyChanged,
                    // and its ColumnMapping marks it AutoIncrement; every other setter in this
                    // class calls both.
                    OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 字段名：运输单ID 
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public long? TransportFormMstID
        {
            get { return _transportFormMstID; }
            set
            {
                var oldValue = _transportFormMstID;
                _transportFormMstID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                    // The column name is passed as a string literal that matches the ColumnMapping
                    // name and the property name, and the compiler does not keep them in step, so
                    // a rename has to update all three by hand.
                    OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }
            }
        }

        /// <summary>
        /// 字段名：OS引当番号 
        /// </summary>
        [ColumnMapping(Name = "OSDeliveryCode")]
        public string OSDeliveryCode
        {
            get { return _oSDeliveryCode; }
            set
            {
                var oldValue = _oSDeliveryCode;
                // The stored value is SubStr(100) of the input, while the test below uses the raw
                // input and the callbacks receive the stored result, not the raw one.
                _oSDeliveryCode = value.SubStr(100);
                // Checking null first means value.Equals is never called on a null string, so each
                // null assignment is reported.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                    OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                }
            }
        }

        /// <summary>
        /// 字段名：目的国家Id 
        /// </summary>
        [ColumnMapping(Name = "DestinationCountryId")]
        public int? DestinationCountryId
        {
            // Destination and receipt country ids are separate columns; no setter compares them or
            // requires either to be set.
            get { return _destinationCountryId; }
            set
            {
                var oldValue = _destinationCountryId;
                _destinationCountryId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DestinationCountryId", oldValue, _destinationCountryId);
                    OnMappingPropertyChanged("DestinationCountryId", oldValue, _destinationCountryId);
                }
            }
        }

        /// <summary>
        /// 字段名：送达国家Id 
        /// </summary>
        [ColumnMapping(Name = "ReceiptCountryId")]
        public int? ReceiptCountryId
        {
            get { return _receiptCountryId; }
            set
            {
                var oldValue = _receiptCountryId;
                _receiptCountryId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ReceiptCountryId", oldValue, _receiptCountryId);
                    OnMappingPropertyChanged("ReceiptCountryId", oldValue, _receiptCountryId);
                }
            }
        }

        /// <summary>
        /// 字段名：CreateTime 
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            // CreateTime and CreateUser are stored exactly as given, and nothing in this class
            // fills them in.
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// 字段名：CreateUser 
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        /// <summary>
        /// 字段名：DeleteTime 
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            // Setting DeleteTime or DeleteUser only records the value and notifies; it does not
            // clear or change any other column of this entity.
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }

        /// <summary>
        /// 字段名：DeleteUser 
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        /// <summary>
        /// 字段名：DataSource 
        /// </summary>
        [ColumnMapping(Name = "DataSource")]
        public string DataSource
        {
            get { return _dataSource; }
            set
            {
                var oldValue = _dataSource;
                // DataSource gets the same SubStr(100) handling as OSDeliveryCode: the raw input
                // decides whether a change is reported, and the callbacks see the stored result.
                _dataSource = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DataSource", oldValue, _dataSource);
                    OnMappingPropertyChanged("DataSource", oldValue, _dataSource);
                }
            }
        }

        #endregion
    }
}
