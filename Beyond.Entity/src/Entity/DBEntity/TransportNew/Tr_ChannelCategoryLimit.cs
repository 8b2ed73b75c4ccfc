/*
 * Maps one row of Tr_ChannelCategoryLimit, which links a ConfigId to a CategoryId with an
 * IsInclude flag, plus creation and deletion user and time columns. Every property keeps its
 * previous value, stores the new one and raises OnPropertyChanged with both. Every column except
 * Id also raises OnMappingPropertyChanged. No column is length-limited or validated, and the
 * properties do not depend on each other, so they can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{	
	/// <summary>
	/// 渠道类目限制 (表)实体类 (无安全级别)
	/// </summary>
	[Serializable]
	[TableMapping (Name="Tr_ChannelCategoryLimit",PrimaryKey="Id",DefaultOrderBy = " Id Desc")]
	public class Tr_ChannelCategoryLimit : BaseEntity
	{
		#region Constructor
		
		public Tr_ChannelCategoryLimit():base()
		{
		}
		#endregion
	
		#region Attributes
		
		
		/// <summary>
		/// Nullable backing fields let each column be unset (null) as a state distinct from 0 or
		/// false.
		/// </summary>
		private Nullable<int> _id;
		private Nullable<int> _configId;
		/// <summary>
		/// A nullable bool, so this column has three states: true, false and null.
		/// </summary>
		private Nullable<bool> _isInclude;
		private Nullable<int> _categoryId;
		private Nullable<System.DateTime> _createTime;
		private Nullable<int> _createUser;
		private Nullable<System.DateTime> _deleteTime;
		private Nullable<int> _deleteUser;
	
		[ColumnMapping(Name="Id", AutoIncrement=true)]
		public Nullable<int>  Id
		{
			get { return _id; } 
			set 
			{
				object __temp = _id;
				_id = value;
				// The test is true unless the new value is non-null and equals the boxed old
				// value. For example, 4 over 4 raises nothing, while 4 over null, or null over
				// null, raises.
				if (!(value != null && value.Equals(__temp)))
					this.OnPropertyChanged("Id", __temp, _id);
			}
		}
		
		[ColumnMapping(Name="ConfigId")]
		public Nullable<int>  ConfigId
		{
			get { return _configId; } 
			set 
			{
				object __temp = _configId;
				_configId = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("ConfigId", __temp, _configId);
                    this.OnMappingPropertyChanged("ConfigId", __temp, _configId);
				}
			}
		}
		
		[ColumnMapping(Name="IsInclude")]
		public Nullable<bool>  IsInclude
		{
			get { return _isInclude; } 
			set 
			{
				object __temp = _isInclude;
				// Setting false over true raises both events, and setting null raises both even
				// when the value is already null.
				_isInclude = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("IsInclude", __temp, _isInclude);
                    this.OnMappingPropertyChanged("IsInclude", __temp, _isInclude);
				}
			}
		}
		
		[ColumnMapping(Name="CategoryId")]
		public Nullable<int>  CategoryId
		{
			get { return _categoryId; } 
			set 
			{
				object __temp = _categoryId;
				_categoryId = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("CategoryId", __temp, _categoryId);
                    this.OnMappingPropertyChanged("CategoryId", __temp, _categoryId);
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
		
		/// <summary>
		/// DeleteTime and DeleteUser are plain stored values; setting them does not clear or change
		/// any other column.
		/// </summary>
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
		
		#endregion

	}
}
