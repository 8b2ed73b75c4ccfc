/*
 * Holds one row of the Tst_TranSportSeparate table as a serializable BaseEntity: ten private
 * nullable fields, each exposed through a column-mapped property. Each setter runs the same steps:
 * it remembers the old field value, stores the new one, and notifies BaseEntity unless the
 * incoming value equals the old one. The three string columns pass the value through SubStr before
 * storing it. The auto-increment key SeparateID reports only through OnPropertyChanged, while the
 * other nine columns call OnPropertyChanged and then OnMappingPropertyChanged with the same old
 * and new values. The table mapping names SeparateID as primary key and sets a descending default
 * order on it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region Table Tst_TranSportSeparate
    /// <summary>
    /// Tst_TranSportSeparate
    /// </summary>
    [System.Serializable()]
    [TableMapping(Name = "Tst_TranSportSeparate", PrimaryKey = "SeparateID", DefaultOrderBy = " SeparateID Desc")]
    public class Tst_TranSportSeparate : BaseEntity
    {
        #region Model

        /// <summary>
        /// A new instance starts with every field null, so the first non-null assignment to any
        /// column counts as a change and notifies.
        /// </summary>
        private System.Nullable<int> _separateID;
        private System.Nullable<int> _serialNumber;
        private string _deliveryCode;
        private System.Nullable<int> _sortOrder;
        private System.Nullable<bool> _isArrival;
        private System.Nullable<DateTime> _createTime;
        private System.Nullable<int> _deleteUser;
        private string _originalCode;
        private string _storeCode;
        private System.Nullable<DateTime> _storeTime;


        ///<summary>
        ///SeparateID
        ///</summary>
        [ColumnMapping(Name = "SeparateID", AutoIncrement = true)]
        public System.Nullable<int> SeparateID
        {
            get { return _separateID; }
            set
            {
                // The old value is read before the field is overwritten so it can be passed on as
                // the previous value; reading it afterwards would report the new value twice.
                var srcValue = _separateID;
                _separateID = value;
                // Equal values are silent: setting 5 when the key holds 5 raises nothing, while
                // setting 7 when it holds 5 reports (5, 7). A null assignment always notifies,
                // even over null, because value == null short-circuits the comparison.
                if (value == null || !value.Equals(srcValue))
                {
                    // Unlike every other setter in the class, the key setter does not call
                    // OnMappingPropertyChanged.
                    OnPropertyChanged("SeparateID", srcValue, _separateID);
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
                if (value == null || !value.Equals(srcValue))
                {
                    // Both notifications fire after the field already holds the new value,
                    // OnPropertyChanged first, so a handler reading SerialNumber during either
                    // call sees the new number.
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
                // The field keeps what SubStr(50) returns, not the raw argument, and the
                // notifications pass that stored result as the new value.
                _deliveryCode = value.SubStr(50);
                // The check compares the raw incoming string, not the SubStr result, with the
                // previously stored string using ordinal equality. So "A1" over "A1" is silent,
                // "a1" over "A1" notifies, and null always notifies.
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
                // A bool? has three distinct states here: null to false and false to true both
                // notify, while true over true does not.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("IsArrival", srcValue, _isArrival);
                    OnMappingPropertyChanged("IsArrival", srcValue, _isArrival);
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
                // DateTime equality compares ticks and ignores Kind, so a value that differs from
                // the stored one only in Kind raises nothing.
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
        ///OriginalCode
        ///</summary>
        [ColumnMapping(Name = "OriginalCode")]
        public string OriginalCode
        {
            get { return _originalCode; }
            set
            {
                var srcValue = _originalCode;
                _originalCode = value.SubStr(50);
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("OriginalCode", srcValue, _originalCode);
                    OnMappingPropertyChanged("OriginalCode", srcValue, _originalCode);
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
                // StoreCode uses SubStr(10), unlike the SubStr(50) applied to DeliveryCode and
                // OriginalCode.
                _storeCode = value.SubStr(10);
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("StoreCode", srcValue, _storeCode);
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
