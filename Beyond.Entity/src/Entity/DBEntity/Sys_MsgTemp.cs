using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    [Serializable]
    [TableMappingAttribute(Name = "Sys_MsgTemp", PrimaryKey = "ID", DefaultOrderBy = " ID  Desc")]
    public partial class Sys_MsgTemp : BaseEntity
    {
		#region Private Fields
        /// <summary>
        /// Each record maps to the Sys_MsgTemp table, keyed on ID with a long key and listed newest
        /// first by default.
        /// </summary>
        private long? _ID;
        private int? _statusFlag;
        private string _keyData;
        private string _orderNo;
        private int? _dateType;
        private DateTime? _createTime;
        private DateTime? _updateTime;
		#endregion
		
        #region Public Properties
		/// <summary>
		/// The auto-increment key raises only OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="ID", AutoIncrement=true)]
        public long? ID 
		{
			get{return _ID;}
			set
			{
                object old = _ID; _ID = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("ID", old, _ID);
			}
		}

		/// <summary>
		/// StatusFlag, KeyData, OrderNo and DateType carry no ColumnMapping attribute, unlike
		/// CreateTime and UpdateTime. They still raise OnMappingPropertyChanged under their own
		/// property names.
		/// </summary>
		public int? StatusFlag 
		{
			get{return _statusFlag;}
			set
			{
                object old = _statusFlag; _statusFlag = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("StatusFlag", old, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", old, _statusFlag);
			}
		}

		public string KeyData 
		{
			get{return _keyData;}
			set
			{
                // KeyData and OrderNo are stored as given, with no SubStr limit. Only a non-null
                // value that equals the old one skips the change.
                object old = _keyData; _keyData = value;
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("KeyData", old, _keyData);
                OnMappingPropertyChanged("KeyData", old, _keyData);
			}
		}

		public string OrderNo 
		{
			get{return _orderNo;}
			set
			{
                object old = _orderNo; _orderNo = value;
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("OrderNo", old, _orderNo);
                OnMappingPropertyChanged("OrderNo", old, _orderNo);
			}
		}

		public int? DateType 
		{
			get{return _dateType;}
			set
			{
                // DateType is a nullable int whose values are not defined in this class. Setting
                // null always raises a change.
                object old = _dateType; _dateType = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("DateType", old, _dateType);
                OnMappingPropertyChanged("DateType", old, _dateType);
			}
		}

		[ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime 
		{
			get{return _createTime;}
			set
			{
                object old = _createTime; _createTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("CreateTime", old, _createTime);
                OnMappingPropertyChanged("CreateTime", old, _createTime);
			}
		}

		[ColumnMapping(Name="UpdateTime")]
        public DateTime? UpdateTime 
		{
			get{return _updateTime;}
			set
			{
                // UpdateTime is not set automatically by any setter here. Callers must assign it
                // themselves when they change a row.
                object old = _updateTime; _updateTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("UpdateTime", old, _updateTime);
                OnMappingPropertyChanged("UpdateTime", old, _updateTime);
			}
		}
		#endregion
    }
}
