/*
 * Holds one row of the Tr_TransportOrderAttr table as a serializable entity, built like the
 * transport-form attribute entity, with nullable backing fields and setters that store the new
 * value and report it. A change is reported when the new value is null or differs from the old
 * one, by passing the column name with old and new values to BaseEntity. Id goes only to
 * OnPropertyChanged, while the other eight columns also go to OnMappingPropertyChanged.
 * Tr_TransportOrderAttrEx extends the row with two extra values that carry no column mapping and
 * raise no notification.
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
    ///    表ITR_SYS.Tr_TransportOrderAttr 实体类
    /// </summary>	
    [Serializable]
    [TableMapping(Name = "Tr_TransportOrderAttr", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_TransportOrderAttr : BaseEntity
    {

        #region 变量

        /// <summary>
        /// All nine fields start as null, and the entity declares no constructor, so a new instance
        /// reads null for every column until it is assigned.
        /// </summary>
        private int? _id;
        private long? _transportOrderID;
        private string _transportOrderCode;
        private int? _destinationCountryId;
        private int? _receiptCountryId;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;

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
                var oldValue = _id;
                _id = value;
                // Any null assignment counts as a change, even over an existing null, while a
                // non-null value is compared with the boxed old value, so 7 after 7 stays silent.
                if (value == null || !value.Equals(oldValue))
                {
                    // Only Id skips OnMappingPropertyChanged, and its ColumnMapping also marks it
                    // AutoIncrement.
                    OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 字段名：运输订单ID 
        /// </summary>
        [ColumnMapping(Name = "TransportOrderID")]
        public long? TransportOrderID
        {
            get { return _transportOrderID; }
            set
            {
                var oldValue = _transportOrderID;
                _transportOrderID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
                    // The literal column names are not tied to the property by the compiler, so
                    // renaming the property or its ColumnMapping means updating these strings by
                    // hand.
                    OnMappingPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
                }
            }
        }

        /// <summary>
        /// 字段名：运输订单编码 
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var oldValue = _transportOrderCode;
                // The stored value is SubStr(100) of the input, while the test below compares the
                // raw input and the callbacks receive the stored result.
                _transportOrderCode = value.SubStr(100);
                // Testing null first keeps value.Equals from running on a null string.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }

        /// <summary>
        /// 字段名：目的国家Id 
        /// </summary>
        [ColumnMapping(Name = "DestinationCountryId")]
        public int? DestinationCountryId
        {
            // Destination and receipt countries are independent columns, and neither setter checks
            // the other.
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
            // Audit columns are stored as given; the entity does not stamp a time or user by
            // itself.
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
            // A delete time or user only records a value here, and other columns are left as they
            // are.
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
        #endregion
    }

    /// <summary>
    /// Adds TransportFormMstID and CountryOfDestination as plain auto-properties with no
    /// ColumnMapping and no change callback, so assigning them raises neither OnPropertyChanged nor
    /// OnMappingPropertyChanged. TransportFormMstID is a non-nullable long, so it reads 0 until
    /// set, unlike the nullable columns inherited from the base class.
    /// </summary>
    public class Tr_TransportOrderAttrEx : Tr_TransportOrderAttr
    {
        /// <summary>运输单ID		 </summary>
        public long TransportFormMstID { get; set; }

        /// <summary>
        /// 目的国家
        /// </summary>
        public string CountryOfDestination { get; set; }
    }
}
