/*
 * Maps one row of the Sys_TrackingWhiteList table onto a BaseEntity subclass, with each column
 * held in a private field behind a property that reports changes. Every setter keeps the old
 * value, stores the new one, then raises OnPropertyChanged with the column name and the old and
 * new values. All columns except ID also raise OnMappingPropertyChanged. The four string columns
 * go through CommonExt.SubStr with a per-column limit before they are stored. No setter reads
 * another column, so the properties can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{	
	/// <summary>
	/// 物流公司白名单 (表)实体类 (无安全级别)
	/// </summary>
	[Serializable]
	[TableMapping (Name="Sys_TrackingWhiteList",PrimaryKey="ID",DefaultOrderBy = " ID Desc")]
	public class Sys_TrackingWhiteList : BaseEntity
	{
		#region Constructor
		
		/// <summary>
		/// Adds nothing to the base constructor, so every backing field starts as null.
		/// </summary>
		public Sys_TrackingWhiteList():base()
		{
		}
		#endregion
	
		#region Attributes
		
		
		/// <summary>
		/// All backing fields are nullable, so a column that was never assigned reads as null, not
		/// 0 or an empty string.
		/// </summary>
		private Nullable<int> _iD;
		private string _trackingCompany;
		private string _keyWords;
		private string _signCode;
		private Nullable<int> _statusFlag;
		private string _remark;
		private Nullable<int> _createUser;
		private Nullable<System.DateTime> _createTime;
		private Nullable<int> _deleteUser;
		private Nullable<System.DateTime> _deleteTime;
	
		/// <summary>
		/// ID(主键) 在查询公司之前先将其转换为小写
		/// </summary>
		[ColumnMapping(Name="ID", AutoIncrement=true)]
		public Nullable<int>  ID
		{
			get { return _iD; } 
			set 
			{
				// The old value is boxed into an object so it can be compared with the new one and
				// passed to the change events.
				object __temp = _iD;
				_iD = value;
				// The test is true unless the new value is non-null and equals the old one.
				// Setting ID to 5 when it is already 5 raises nothing, while setting null raises
				// even if it was already null. ID reports only OnPropertyChanged, never
				// OnMappingPropertyChanged.
				if (!(value != null && value.Equals(__temp)))
					this.OnPropertyChanged("ID", __temp, _iD);
			}
		}
		
		/// <summary>
		/// 物流公司名(启用TrackingCompany和KeyWords的唯一性索引) 如果必须出现联合查询的情况，则需将这两个字段转换成小写进行对比
		/// </summary>
		[ColumnMapping(Name="TrackingCompany")]
		public string  TrackingCompany
		{
			get { return _trackingCompany; } 
			set 
			{
				object __temp = _trackingCompany;
				// The stored value, and the new value passed to both events, is what
				// CommonExt.SubStr returns for a limit of 50, not the raw argument.
				_trackingCompany = CommonExt.SubStr(value,50);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("TrackingCompany", __temp, _trackingCompany);
                    this.OnMappingPropertyChanged("TrackingCompany", __temp, _trackingCompany);
				}
			}
		}
		
		/// <summary>
		/// 关键字
		/// </summary>
		[ColumnMapping(Name="KeyWords")]
		public string  KeyWords
		{
			get { return _keyWords; } 
			set 
			{
				object __temp = _keyWords;
				// Same pattern with a limit of 150; SignCode uses 100 and Remark uses 200.
				_keyWords = CommonExt.SubStr(value,150);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("KeyWords", __temp, _keyWords);
                    this.OnMappingPropertyChanged("KeyWords", __temp, _keyWords);
				}
			}
		}
		
		/// <summary>
		/// 运单规则
		/// </summary>
		[ColumnMapping(Name="SignCode")]
		public string  SignCode
		{
			get { return _signCode; } 
			set 
			{
				object __temp = _signCode;
				_signCode = CommonExt.SubStr(value,100);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("SignCode", __temp, _signCode);
                    this.OnMappingPropertyChanged("SignCode", __temp, _signCode);
				}
			}
		}
		
		/// <summary>
		/// 是否删除:0启用1停用2审核
		/// </summary>
		[ColumnMapping(Name="StatusFlag")]
		public Nullable<int>  StatusFlag
		{
			get { return _statusFlag; } 
			set 
			{
				object __temp = _statusFlag;
				// Any int or null is stored without a range check. For example, 1 over 1 raises
				// nothing, while 3 over 1 raises both events.
				_statusFlag = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("StatusFlag", __temp, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", __temp, _statusFlag);
				}
			}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		[ColumnMapping(Name="Remark")]
		public string  Remark
		{
			get { return _remark; } 
			set 
			{
				object __temp = _remark;
				_remark = CommonExt.SubStr(value,200);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("Remark", __temp, _remark);
                    this.OnMappingPropertyChanged("Remark", __temp, _remark);
				}
			}
		}
		
		/// <summary>
		/// The user and time columns below are stored exactly as given, and nothing in this class
		/// fills them in.
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public Nullable<int>  CreateUser
		{
			get { return _createUser; } 
			set 
			{
				object __temp = _createUser;
				_createUser = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("CreateUser", __temp, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", __temp, _createUser);
				}
			}
		}
		
		[ColumnMapping(Name="CreateTime")]
		public Nullable<System.DateTime>  CreateTime
		{
			get { return _createTime; } 
			set 
			{
				object __temp = _createTime;
				_createTime = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("CreateTime", __temp, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", __temp, _createTime);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteUser")]
		public Nullable<int>  DeleteUser
		{
			get { return _deleteUser; } 
			set 
			{
				object __temp = _deleteUser;
				_deleteUser = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("DeleteUser", __temp, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", __temp, _deleteUser);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteTime")]
		public Nullable<System.DateTime>  DeleteTime
		{
			get { return _deleteTime; } 
			set 
			{
				object __temp = _deleteTime;
				_deleteTime = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("DeleteTime", __temp, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", __temp, _deleteTime);
				}
			}
		}
		
		#endregion

	}
}
