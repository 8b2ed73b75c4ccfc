/*
 * Holds one row of the TR_SaveUseLogistics table as a change-tracked entity. Each property setter
 * saves the old field, writes the new value (string columns go through SubStr with a per-column
 * limit) and then reports the change to the hooks inherited from BaseEntity. The ID key setter
 * raises only OnPropertyChanged, while every other setter also raises OnMappingPropertyChanged.
 * All columns are nullable, so a fresh instance is null everywhere until assigned. A setter fires
 * its hooks when the new value is null or not equal to the old one, so assigning an equal non-null
 * value leaves the hooks silent.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Maps the class to table TR_SaveUseLogistics with ID as the primary key; a query that gives
	/// no ordering of its own falls back to " ID Desc", which puts the highest ID first.
	/// </summary>
	[TableMappingAttribute(Name = "TR_SaveUseLogistics", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	[Serializable]
	public class TR_SaveUseLogistics : BaseEntity
	{

		#region Attributes

		/// <summary>
		/// The setters below are the only code here that writes these fields; because the class is
		/// [Serializable], the private fields, not the properties, make up its runtime-serialized
		/// state.
		/// </summary>
		private int? _iD;
		private string _oSDeliveryCode;
		private string _logisticsCode;
		private string _logisticsCompany;
		private string _sysPlatform;
		private bool? _isUse;
		private DateTime? _useTime;
		private int? _createUser;
		private DateTime? _createTime;
		private DateTime? _agianTime;
		private int? _agianUser;
		private int? _agianCount;
        private string _dicParam;

		#endregion

		#region cat

		/// <summary>
		/// ID is flagged AutoIncrement in its column mapping and, unlike the other columns, is
		/// tracked only through OnPropertyChanged.
		/// </summary>
		[ColumnMappingAttribute(Name = "ID", AutoIncrement = true)]
		public int? ID
		{	
			get{ return _iD; }
			set
			{ 
				// The old value is captured before the field is overwritten so that both can be
				// handed to the hook in one call.
				var oldValue = _iD; _iD = value; 
				// Null always counts as a change: assigning null to an ID that is already null
				// still raises the hook, while assigning 5 over 5 does not.
				if (value == null || !value.Equals(oldValue)) 
				{
					// Only the general property hook is raised for the key; the mapped-column hook
					// that every other setter calls is left out here.
					OnPropertyChanged("ID", oldValue, _iD);
                    
				}
            }
		}

        ///<summary>
        ///使用参数
        ///</summary>
        [ColumnMappingAttribute(Name = "DicParam")]
        public string DicParam
        {
            get { return _dicParam; }
            set
            {
                // The field keeps value.SubStr(500), not the raw argument, and that stored form is
                // what the hooks receive as the new value.
                var oldValue = _dicParam; _dicParam = value.SubStr(500);
                // string.Equals is an ordinal, case-sensitive comparison, so changing "abc" to
                // "ABC" counts as a change and raises both hooks.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DicParam", oldValue, _dicParam);
                    OnMappingPropertyChanged("DicParam", oldValue, _dicParam);
                }
            }
        }

		[ColumnMappingAttribute(Name = "OSDeliveryCode")]
		public string OSDeliveryCode
		{	
			get{ return _oSDeliveryCode; }
			set
			{ 
				// OSDeliveryCode is stored through SubStr(50), the same limit used for
				// LogisticsCode, LogisticsCompany and SysPlatform.
				var oldValue = _oSDeliveryCode; _oSDeliveryCode = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                    OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
				}
            }
		}

		[ColumnMappingAttribute(Name = "LogisticsCode")]
		public string LogisticsCode
		{	
			get{ return _logisticsCode; }
			set
			{ 
				var oldValue = _logisticsCode; _logisticsCode = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("LogisticsCode", oldValue, _logisticsCode);
                    OnMappingPropertyChanged("LogisticsCode", oldValue, _logisticsCode);
				}
            }
		}

		///<summary>
		///对接的物流公司名称
		///</summary>
		[ColumnMappingAttribute(Name = "LogisticsCompany")]
		public string LogisticsCompany
		{	
			get{ return _logisticsCompany; }
			set
			{ 
				var oldValue = _logisticsCompany; _logisticsCompany = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("LogisticsCompany", oldValue, _logisticsCompany);
                    OnMappingPropertyChanged("LogisticsCompany", oldValue, _logisticsCompany);
				}
            }
		}

		///<summary>
		///平台名称
		///</summary>
		[ColumnMappingAttribute(Name = "SysPlatform")]
		public string SysPlatform
		{	
			get{ return _sysPlatform; }
			set
			{ 
				var oldValue = _sysPlatform; _sysPlatform = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("SysPlatform", oldValue, _sysPlatform);
                    OnMappingPropertyChanged("SysPlatform", oldValue, _sysPlatform);
				}
            }
		}

		///<summary>
		///是否使用
		///</summary>
		[ColumnMappingAttribute(Name = "IsUse")]
		public bool? IsUse
		{	
			get{ return _isUse; }
			set
			{ 
				// For bool? the check compares Nullable values: false over null raises both hooks
				// because a value is never equal to null, while true over true raises nothing.
				var oldValue = _isUse; _isUse = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("IsUse", oldValue, _isUse);
                    OnMappingPropertyChanged("IsUse", oldValue, _isUse);
				}
            }
		}

		///<summary>
		///使用时间
		///</summary>
		[ColumnMappingAttribute(Name = "UseTime")]
		public DateTime? UseTime
		{	
			get{ return _useTime; }
			set
			{ 
				// DateTime equality compares ticks only, so a UseTime with the same ticks but a
				// different Kind counts as unchanged and raises no hook.
				var oldValue = _useTime; _useTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("UseTime", oldValue, _useTime);
                    OnMappingPropertyChanged("UseTime", oldValue, _useTime);
				}
            }
		}

		///<summary>
		///创建用户ID
		///</summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{	
			get{ return _createUser; }
			set
			{ 
				// CreateUser is a plain nullable id; nothing in the entity fills it in, so it
				// stays null until a caller sets it.
				var oldValue = _createUser; _createUser = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
            }
		}

		///<summary>
		///创建时间
		///</summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{	
			get{ return _createTime; }
			set
			{ 
				var oldValue = _createTime; _createTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
            }
		}

		///<summary>
		///重发时间
		///</summary>
		[ColumnMappingAttribute(Name = "AgianTime")]
		public DateTime? AgianTime
		{	
			get{ return _agianTime; }
			set
			{ 
				var oldValue = _agianTime; _agianTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("AgianTime", oldValue, _agianTime);
                    OnMappingPropertyChanged("AgianTime", oldValue, _agianTime);
				}
            }
		}

		///<summary>
		///重发用户ID
		///</summary>
		[ColumnMappingAttribute(Name = "AgianUser")]
		public int? AgianUser
		{	
			get{ return _agianUser; }
			set
			{ 
				var oldValue = _agianUser; _agianUser = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("AgianUser", oldValue, _agianUser);
                    OnMappingPropertyChanged("AgianUser", oldValue, _agianUser);
				}
            }
		}

		///<summary>
		///重发次数
		///</summary>
		[ColumnMappingAttribute(Name = "AgianCount")]
		public int? AgianCount
		{	
			get{ return _agianCount; }
			set
			{
				// Raising AgianCount from 2 to 3 fires both hooks; the entity never increments the
				// count itself, so callers must read, add and assign it.
				var oldValue = _agianCount; _agianCount = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("AgianCount", oldValue, _agianCount);
                    OnMappingPropertyChanged("AgianCount", oldValue, _agianCount);
				}
            }
		}

		#endregion

		#region ctor

		///<summary>
		/// Create
		///</summary>
		public TR_SaveUseLogistics() { }

		#endregion
	}
}
