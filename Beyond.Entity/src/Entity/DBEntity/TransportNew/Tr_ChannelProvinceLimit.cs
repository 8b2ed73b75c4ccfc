/*
 * Maps one row of Tr_ChannelProvinceLimit, which ties a ConfigId to a CountryId and a ProvinceId
 * with an IsInclude flag, plus creation and deletion user and time columns. Each setter saves the
 * old value, stores the new one unchanged and raises OnPropertyChanged. All columns except Id also
 * raise OnMappingPropertyChanged. Nothing checks that ProvinceId belongs to CountryId or that
 * either one is set, and no column goes through CommonExt.SubStr.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{	
	/// <summary>
	/// 渠道地区限制 (表)实体类 (无安全级别)
	/// </summary>
	[Serializable]
	[TableMapping (Name="Tr_ChannelProvinceLimit",PrimaryKey="Id",DefaultOrderBy = " Id Desc")]
	public class Tr_ChannelProvinceLimit : BaseEntity
	{
		#region Constructor
		
		public Tr_ChannelProvinceLimit():base()
		{
		}
		#endregion
	
		#region Attributes
		
		
		/// <summary>
		/// All fields are nullable and start as null.
		/// </summary>
		private Nullable<int> _id;
		private Nullable<int> _configId;
		private Nullable<bool> _isInclude;
		private Nullable<int> _countryId;
		private Nullable<int> _provinceId;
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
				// An equal non-null value, such as 12 over 12, raises nothing, while null always
				// raises, even over null. Id raises no OnMappingPropertyChanged.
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
				_isInclude = value;
				// IsInclude accepts true, false or null. A value that differs from the old one
				// raises both events, and so does null.
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("IsInclude", __temp, _isInclude);
                    this.OnMappingPropertyChanged("IsInclude", __temp, _isInclude);
				}
			}
		}
		
		[ColumnMapping(Name="CountryId")]
		public Nullable<int>  CountryId
		{
			get { return _countryId; } 
			set 
			{
				object __temp = _countryId;
				// CountryId and ProvinceId are set and reported separately, so changing both
				// raises two pairs of events, one pair per column.
				_countryId = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("CountryId", __temp, _countryId);
                    this.OnMappingPropertyChanged("CountryId", __temp, _countryId);
				}
			}
		}
		
		[ColumnMapping(Name="ProvinceId")]
		public Nullable<int>  ProvinceId
		{
			get { return _provinceId; } 
			set 
			{
				object __temp = _provinceId;
				_provinceId = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("ProvinceId", __temp, _provinceId);
                    this.OnMappingPropertyChanged("ProvinceId", __temp, _provinceId);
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
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as equal and raises nothing.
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
				// DeleteUser, like DeleteTime, is a plain column; assigning it changes no other
				// field.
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
