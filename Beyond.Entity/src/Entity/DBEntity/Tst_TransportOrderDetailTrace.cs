/*
 * Holds one row of the Tst_TransportOrderDetailTrace table as a serializable BaseEntity, keyed by
 * the auto-increment TransportOrderTraceID. That key is a long, unlike the int keys of
 * Tst_TranSportSeparate, Tst_TranSportSettleAccounts and Tst_TransportRiders. Each of the ten
 * column setters saves the old field value, stores the new one, and notifies BaseEntity when the
 * incoming value is null or differs from the old. The key raises OnPropertyChanged only; the other
 * columns raise OnPropertyChanged and then OnMappingPropertyChanged. TransportOrderCode and
 * Descriptions store the SubStr result with arguments 20 and 300.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region Table Tst_TransportOrderDetailTrace
    /// <summary>
    /// Tst_TransportOrderDetailTrace
    /// </summary>
    [System.Serializable()]
    [TableMapping(Name = "Tst_TransportOrderDetailTrace", PrimaryKey = "TransportOrderTraceID", DefaultOrderBy = " TransportOrderTraceID Desc")]
    public class Tst_TransportOrderDetailTrace : BaseEntity
    {
        #region Model

        /// <summary>
        /// A long key can hold values past the int limit of 2147483647, such as 3000000000, which
        /// an int? key could not store.
        /// </summary>
        private System.Nullable<long> _transportOrderTraceID;
        private string _transportOrderCode;
        private System.Nullable<int> _trackStatusID;
        private System.Nullable<DateTime> _createTime;
        private System.Nullable<int> _createUser;
        private System.Nullable<int> _areaID;
        private string _descriptions;
        private System.Nullable<int> _deleteUser;
        private System.Nullable<DateTime> _deleteTime;
        private System.Nullable<int> _statusFlag;


        ///<summary>
        ///TransportOrderTraceID
        ///</summary>
        [ColumnMapping(Name = "TransportOrderTraceID", AutoIncrement = true)]
        public System.Nullable<long> TransportOrderTraceID
        {
            get { return _transportOrderTraceID; }
            set
            {
                var srcValue = _transportOrderTraceID;
                _transportOrderTraceID = value;
                // Equality is by numeric value: 3000000000 over 3000000000 is silent, over null it
                // reports (null, 3000000000), and null is reported every time.
                if (value == null || !value.Equals(srcValue))
                {
                    // No mapping notification is raised for the key, while every other setter here
                    // raises one.
                    OnPropertyChanged("TransportOrderTraceID", srcValue, _transportOrderTraceID);
                }
            }
        }
        ///<summary>
        ///TransportOrderCode
        ///</summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var srcValue = _transportOrderCode;
                // TransportOrderCode stores the SubStr(20) result, and the notifications carry
                // that stored string as the new value.
                _transportOrderCode = value.SubStr(20);
                // The decision to notify compares the raw argument with the old stored string
                // using ordinal, case-sensitive equality. So it reflects the input as passed
                // rather than the SubStr result.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("TransportOrderCode", srcValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", srcValue, _transportOrderCode);
                }
            }
        }
        ///<summary>
        ///TrackStatusID
        ///</summary>
        [ColumnMapping(Name = "TrackStatusID")]
        public System.Nullable<int> TrackStatusID
        {
            get { return _trackStatusID; }
            set
            {
                var srcValue = _trackStatusID;
                _trackStatusID = value;
                // TrackStatusID is compared by value: 2 over 2 is silent, while 2 over 1 reports
                // (1, 2).
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("TrackStatusID", srcValue, _trackStatusID);
                    OnMappingPropertyChanged("TrackStatusID", srcValue, _trackStatusID);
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
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CreateTime", srcValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", srcValue, _createTime);
                }
            }
        }
        ///<summary>
        ///CreateUser
        ///</summary>
        [ColumnMapping(Name = "CreateUser")]
        public System.Nullable<int> CreateUser
        {
            get { return _createUser; }
            set
            {
                var srcValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CreateUser", srcValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", srcValue, _createUser);
                }
            }
        }
        ///<summary>
        ///AreaID
        ///</summary>
        [ColumnMapping(Name = "AreaID")]
        public System.Nullable<int> AreaID
        {
            get { return _areaID; }
            set
            {
                var srcValue = _areaID;
                _areaID = value;
                // AreaID is a plain int? column that notifies on every change, including 0 over
                // null, since 0 differs from null.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("AreaID", srcValue, _areaID);
                    OnMappingPropertyChanged("AreaID", srcValue, _areaID);
                }
            }
        }
        ///<summary>
        ///Descriptions
        ///</summary>
        [ColumnMapping(Name = "Descriptions")]
        public string Descriptions
        {
            get { return _descriptions; }
            set
            {
                var srcValue = _descriptions;
                // Descriptions takes SubStr(300), the largest argument in the class; the stored
                // result, not the raw text, is passed as the new value.
                _descriptions = value.SubStr(300);
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("Descriptions", srcValue, _descriptions);
                    OnMappingPropertyChanged("Descriptions", srcValue, _descriptions);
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
        ///DeleteTime
        ///</summary>
        [ColumnMapping(Name = "DeleteTime")]
        public System.Nullable<DateTime> DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var srcValue = _deleteTime;
                _deleteTime = value;
                // DeleteTime compares by ticks and ignores Kind, so a value with an equal tick
                // count in another Kind is silent.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeleteTime", srcValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", srcValue, _deleteTime);
                }
            }
        }
        ///<summary>
        ///StatusFlag
        ///</summary>
        [ColumnMapping(Name = "StatusFlag")]
        public System.Nullable<int> StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var srcValue = _statusFlag;
                _statusFlag = value;
                // StatusFlag is int? here, not the Int16? used by StatusFlag in
                // Tst_TranSportSettleAccounts and Tst_TransportRiders. Values beyond the Int16
                // range, such as 40000, are stored without any cast.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("StatusFlag", srcValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", srcValue, _statusFlag);
                }
            }
        }


        #endregion
    }
    #endregion
}
