/*
 * Holds one row of the Tst_TranSportSeparateChild table as a serializable BaseEntity whose ten
 * column properties share one setter pattern. Each setter captures the old field value, stores the
 * new value, and notifies only when the incoming value is null or differs from the old one.
 * ChildID, the auto-increment primary key, notifies through OnPropertyChanged alone; every other
 * column also calls OnMappingPropertyChanged afterwards with the same pair of values. The three
 * string columns, ParentCode, DeliveryCode and StoreCode, store the result of SubStr with
 * arguments 50, 50 and 10. The numeric, boolean and date columns store their values unchanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region Table Tst_TranSportSeparateChild
    /// <summary>
    /// Tst_TranSportSeparateChild
    /// </summary>
    [System.Serializable()]
    [TableMapping(Name = "Tst_TranSportSeparateChild", PrimaryKey = "ChildID", DefaultOrderBy = " ChildID Desc")]
    public class Tst_TranSportSeparateChild : BaseEntity
    {
        #region Model

        /// <summary>
        /// Every field is nullable and starts as null, so the first value given to any column, for
        /// example SortOrder = 0, differs from null and notifies.
        /// </summary>
        private System.Nullable<int> _childID;
        private string _parentCode;
        private System.Nullable<int> _serialNumber;
        private string _deliveryCode;
        private System.Nullable<int> _sortOrder;
        private System.Nullable<DateTime> _createTime;
        private System.Nullable<int> _deleteUser;
        private System.Nullable<bool> _isArrival;
        private string _storeCode;
        private System.Nullable<DateTime> _storeTime;


        ///<summary>
        ///ChildID
        ///</summary>
        [ColumnMapping(Name = "ChildID", AutoIncrement = true)]
        public System.Nullable<int> ChildID
        {
            get { return _childID; }
            set
            {
                var srcValue = _childID;
                _childID = value;
                // Assigning the key it already holds, say 12 over 12, is silent, and 12 over 11
                // reports old 11 and new 12. Assigning null notifies every time, even when the key
                // is already null.
                if (value == null || !value.Equals(srcValue))
                {
                    // The key setter stops after OnPropertyChanged, so no mapping notification is
                    // raised for ChildID.
                    OnPropertyChanged("ChildID", srcValue, _childID);
                }
            }
        }
        ///<summary>
        ///ParentCode
        ///</summary>
        [ColumnMapping(Name = "ParentCode")]
        public string ParentCode
        {
            get { return _parentCode; }
            set
            {
                var srcValue = _parentCode;
                // ParentCode stores the SubStr(50) result rather than the raw value, and passes
                // that stored result on as the new value.
                _parentCode = value.SubStr(50);
                // The comparison checks the raw argument against the previously stored string, so
                // it decides on the input as given, not on what SubStr produced. String equality
                // here is ordinal and case-sensitive.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("ParentCode", srcValue, _parentCode);
                    OnMappingPropertyChanged("ParentCode", srcValue, _parentCode);
                }
            }
        }
        ///<summary>
        ///SerialNumber
        ///</summary>
        [ColumnMapping(Name = "SerialNumber")]
        public System.Nullable<int> SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                var srcValue = _serialNumber;
                _serialNumber = value;
                // For int? the comparison is by numeric value: setting SerialNumber to 3 when it
                // holds 3 is silent, while setting it to 4 notifies with (3, 4).
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("SerialNumber", srcValue, _serialNumber);
                    OnMappingPropertyChanged("SerialNumber", srcValue, _serialNumber);
                }
            }
        }
        ///<summary>
        ///DeliveryCode
        ///</summary>
        [ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set
            {
                var srcValue = _deliveryCode;
                _deliveryCode = value.SubStr(50);
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeliveryCode", srcValue, _deliveryCode);
                    OnMappingPropertyChanged("DeliveryCode", srcValue, _deliveryCode);
                }
            }
        }
        ///<summary>
        ///SortOrder
        ///</summary>
        [ColumnMapping(Name = "SortOrder")]
        public System.Nullable<int> SortOrder
        {
            get { return _sortOrder; }
            set
            {
                var srcValue = _sortOrder;
                _sortOrder = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("SortOrder", srcValue, _sortOrder);
                    OnMappingPropertyChanged("SortOrder", srcValue, _sortOrder);
                }
            }
        }
        ///<summary>
        ///CreateTime
        ///</summary>
        [ColumnMapping(Name = "CreateTime")]
        public System.Nullable<DateTime> CreateTime
        {
            get { return _createTime; }
            set
            {
                var srcValue = _createTime;
                _createTime = value;
                // CreateTime is a settable column like any other; nothing in the class fills it in
                // automatically.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CreateTime", srcValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", srcValue, _createTime);
                }
            }
        }
        ///<summary>
        ///DeleteUser
        ///</summary>
        [ColumnMapping(Name = "DeleteUser")]
        public System.Nullable<int> DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var srcValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeleteUser", srcValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", srcValue, _deleteUser);
                }
            }
        }
        ///<summary>
        ///IsArrival
        ///</summary>
        [ColumnMapping(Name = "IsArrival")]
        public System.Nullable<bool> IsArrival
        {
            get { return _isArrival; }
            set
            {
                var srcValue = _isArrival;
                _isArrival = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("IsArrival", srcValue, _isArrival);
                    OnMappingPropertyChanged("IsArrival", srcValue, _isArrival);
                }
            }
        }
        ///<summary>
        ///StoreCode
        ///</summary>
        [ColumnMapping(Name = "StoreCode")]
        public string StoreCode
        {
            get { return _storeCode; }
            set
            {
                var srcValue = _storeCode;
                // StoreCode applies SubStr(10), a smaller argument than the 50 used by ParentCode
                // and DeliveryCode in this class.
                _storeCode = value.SubStr(10);
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("StoreCode", srcValue, _storeCode);
                    // OnMappingPropertyChanged always follows OnPropertyChanged in these setters,
                    // and both see the field already updated.
                    OnMappingPropertyChanged("StoreCode", srcValue, _storeCode);
                }
            }
        }
        ///<summary>
        ///StoreTime
        ///</summary>
        [ColumnMapping(Name = "StoreTime")]
        public System.Nullable<DateTime> StoreTime
        {
            get { return _storeTime; }
            set
            {
                var srcValue = _storeTime;
                // StoreTime follows the same rule as the other date columns: equality is by ticks
                // with Kind ignored, and null always notifies.
                _storeTime = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("StoreTime", srcValue, _storeTime);
                    OnMappingPropertyChanged("StoreTime", srcValue, _storeTime);
                }
            }
        }


        #endregion
    }
    #endregion
}
