/*
 * Maps one row of the Tst_AddedServices table to a serializable object, where each property stands
 * for the column named in its ColumnMapping attribute. Every setter runs the same steps. It boxes
 * the old field value, stores the new one, and then reports the change through the BaseEntity
 * methods. It skips the report only when the new value is non-null and equal to the old one. All
 * columns except the auto-increment key ServiceID raise both OnPropertyChanged and
 * OnMappingPropertyChanged. String setters store the result of SubStr with a limit set per column,
 * not the raw input.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 增值服务实体类
    /// </summary>
    [TableMapping(Name = "Tst_AddedServices", PrimaryKey = "ServiceID", DefaultOrderBy = " ServiceID Desc")]
    [Serializable]
    public class Tst_AddedServices : BaseEntity
    {
        /// <summary>
        /// Backs ServiceID, which the TableMapping attribute names as the primary key and which the
        /// ColumnMapping attribute marks AutoIncrement.
        /// </summary>
        private int? _serviceID;

        [ColumnMapping(Name = "ServiceID", AutoIncrement = true)]
		public int? ServiceID
        {
            get { return _serviceID; }
            set
            {
                // The old value is captured as object before the assignment. A nullable int that
                // holds a value is boxed as a plain int, and null stays null, so the Equals call
                // below compares the new value with that box.
                object oldValue = _serviceID;
				_serviceID=value;
                // Worked cases: old 5 and new 5 raise no event, and old 5 and new 7 raise one. New
                // null always raises one, even when the field was already null, because the null
                // check short-circuits before Equals runs.
                if (!(value != null && value.Equals(oldValue)))
                {
                    // Only OnPropertyChanged fires for the key. Every other setter in this class
                    // also calls OnMappingPropertyChanged.
                    OnPropertyChanged("ServiceID", oldValue, _serviceID);
                }
            }
        }

        private string _serviceName;

        [ColumnMapping(Name = "ServiceName")]
        public string ServiceName
        {
            get { return _serviceName; }
            set
            {
                object oldValue = _serviceName;
                // The field holds what SubStr returns for a limit of 50, so it can differ from the
                // value passed in. The comparison below uses the raw value. If SubStr altered it,
                // setting the same string again compares it with the stored copy, finds them
                // unequal and raises the events again.
                _serviceName = value.SubStr(50);
                // String Equals is ordinal and case-sensitive, so a change of letter case alone
                // counts as a change.
                if (!(value != null && value.Equals(oldValue)))
                {
                    // Both events get the boxed old value and the stored result of SubStr, not the
                    // raw input.
                    OnPropertyChanged("ServiceName", oldValue, _serviceName);
                    OnMappingPropertyChanged("ServiceName", oldValue, _serviceName);
                }
            }
        }

        private string _serviceDesc;

        [ColumnMapping(Name = "ServiceDesc")]
        public string ServiceDesc
        {
            get { return _serviceDesc; }
            set
            {
                object oldValue = _serviceDesc;
                // The string columns here carry their own SubStr limits, in declaration order: 50,
                // 200, 50, 200 and 10.
                _serviceDesc = value.SubStr(200);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("ServiceDesc", oldValue, _serviceDesc);
                    OnMappingPropertyChanged("ServiceDesc", oldValue, _serviceDesc);
                }
            }
        }

        /// <summary>
        /// Nullable short, checked only by the setter's equality test. The setter applies no range
        /// check to the value.
        /// </summary>
        private short? _costType;

        [ColumnMapping(Name = "CostType")]
        public short? CostType
        {
            get { return _costType; }
            set
            {
                object oldValue = _costType;
				_costType=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CostType", oldValue, _costType);
                    OnMappingPropertyChanged("CostType", oldValue, _costType);
                }
            }
        }

        /// <summary>
        /// Decimal equality compares the numeric value and ignores scale. Setting 1.00m over a
        /// stored 1.0m therefore counts as unchanged, raises no event, and still keeps the new
        /// scale in the field.
        /// </summary>
        private decimal? _costs;

        [ColumnMapping(Name = "Costs")]
        public decimal? Costs
        {
            get { return _costs; }
            set
            {
                object oldValue = _costs;
				_costs=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("Costs", oldValue, _costs);
                    OnMappingPropertyChanged("Costs", oldValue, _costs);
                }
            }
        }

        /// <summary>
        /// Nullable int. Setting it to null raises both events each time, even when it is already
        /// null.
        /// </summary>
        private int? _costBegin;

        [ColumnMapping(Name = "CostBegin")]
        public int? CostBegin
        {
            get { return _costBegin; }
            set
            {
                object oldValue = _costBegin;
				_costBegin=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CostBegin", oldValue, _costBegin);
                    OnMappingPropertyChanged("CostBegin", oldValue, _costBegin);
                }
            }
        }

        private string _costDesc;

        [ColumnMapping(Name = "CostDesc")]
        public string CostDesc
        {
            get { return _costDesc; }
            set
            {
                object oldValue = _costDesc;
                // Same limit of 50 as ServiceName. The event test still compares the raw input.
                _costDesc = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CostDesc", oldValue, _costDesc);
                    OnMappingPropertyChanged("CostDesc", oldValue, _costDesc);
                }
            }
        }

        private int? _sortOrder;

        [ColumnMapping(Name = "SortOrder")]
        public int? SortOrder
        {
            get { return _sortOrder; }
            set
            {
                object oldValue = _sortOrder;
				// The store happens before the test, so the field already holds the new value even
				// when no event is raised.
				_sortOrder=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("SortOrder", oldValue, _sortOrder);
                    OnMappingPropertyChanged("SortOrder", oldValue, _sortOrder);
                }
            }
        }

        private string _remark;

        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set
            {
                object oldValue = _remark;
                // Remark shares ServiceDesc's limit of 200.
                _remark = value.SubStr(200);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("Remark", oldValue, _remark);
                    OnMappingPropertyChanged("Remark", oldValue, _remark);
                }
            }
        }

        /// <summary>
        /// Nullable short, like CostType. Equals on the boxed short means 1 over 1 is no change.
        /// </summary>
        private short? _statusFlag;

        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                object oldValue = _statusFlag;
				_statusFlag=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A UTC value and a local value
        /// with the same ticks count as unchanged and raise no event.
        /// </summary>
        private DateTime? _createTime;

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                object oldValue = _createTime;
				_createTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// The create, update and delete audit columns are filled only through their own setters.
        /// Nothing in this class sets them automatically.
        /// </summary>
        private int? _createUser;

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                object oldValue = _createUser;
				_createUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        private DateTime? _updateTime;

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                object oldValue = _updateTime;
				// Assigning the same timestamp again raises no event. Assigning null raises both
				// events each time.
				_updateTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }

        private int? _updateUser;

        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                object oldValue = _updateUser;
				_updateUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }

        /// <summary>
        /// Nullable int with the same null rule as the other user columns.
        /// </summary>
        private int? _deleteUser;

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                object oldValue = _deleteUser;
				_deleteUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        private DateTime? _deleteTime;

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                object oldValue = _deleteTime;
				_deleteTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }

        /// <summary>
        /// ServiceCode has the smallest limit in this class: 10.
        /// </summary>
        private string _serviceCode;

        [ColumnMapping(Name = "ServiceCode")]
        public string ServiceCode
        {
            get { return _serviceCode; }
            set
            {
                object oldValue = _serviceCode;
                // SubStr runs before the comparison, but the comparison uses the raw value, as in
                // the other string setters.
                _serviceCode = value.SubStr(10);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("ServiceCode", oldValue, _serviceCode);
                    OnMappingPropertyChanged("ServiceCode", oldValue, _serviceCode);
                }
            }
        }

        
    }
}
