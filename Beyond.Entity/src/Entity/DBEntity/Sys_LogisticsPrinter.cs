/*
 * Maps a row of the Sys_LogisticsPrinter table, which holds a company name and code plus audit
 * columns. Each setter stores the new value, cutting both company fields to 50 characters, and
 * when the input is null or unequal to the prior value it reports the old and new values to
 * BaseEntity. Id uses only OnPropertyChanged; the other properties also call
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// The table key is Id, and the default ordering is descending Id.
	/// </summary>
	[Serializable()]
	[TableMapping(Name="Sys_LogisticsPrinter",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Sys_LogisticsPrinter:BaseEntity
	{
		#region 绉佹湁瀛楁
		/// <summary>
		/// Backing fields, each nullable; _createtTime is the field behind CreatetTime.
		/// </summary>
		private int? _id;
		private string _companyName;
		private string _companyCode;
		private DateTime? _createtTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		#endregion
		#region 鏋勯€犳柟娉
		/// <summary>
		/// Leaves every field null.
		/// </summary>
		public Sys_LogisticsPrinter()
		{
            
		}
		#endregion
		#region 瀹炰綋灞炴€
		
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set
			{
				object obj = _id;
				_id = value;
				// The old Id is boxed before assignment; unchanged non-null Ids are not reported,
				// and null is always reported.
				if (value==null || !value.Equals(obj))
					base.OnPropertyChanged("Id",obj,_id);
			}
		}
		
		[ColumnMapping(Name="CompanyName")]
		public string CompanyName
		{
			get{ return _companyName; }
			set
			{
				object obj = _companyName;
				// CompanyName is cut to 50 characters before storing, while the change test uses
				// the full input, so an over-long name set twice is reported both times.
				_companyName = value.SubStr((int)50);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CompanyName",obj,_companyName);
					base.OnMappingPropertyChanged("CompanyName",obj,_companyName);
				}
			}
		}
		
		[ColumnMapping(Name="CompanyCode")]
		public string CompanyCode
		{
			get{ return _companyCode; }
			set
			{
				object obj = _companyCode;
				// CompanyCode has the same 50-character limit.
				_companyCode = value.SubStr((int)50);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CompanyCode",obj,_companyCode);
					base.OnMappingPropertyChanged("CompanyCode",obj,_companyCode);
				}
			}
		}
		
		/// <summary>
		/// The column is named CreatetTime, matching the property, and the attribute binds to that
		/// exact spelling.
		/// </summary>
		[ColumnMapping(Name="CreatetTime")]
		public DateTime? CreatetTime
		{
			get{ return _createtTime; }
			set
			{
				object obj = _createtTime;
				_createtTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CreatetTime",obj,_createtTime);
					base.OnMappingPropertyChanged("CreatetTime",obj,_createtTime);
				}
			}
		}
		
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set
			{
				object obj = _createUser;
				_createUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CreateUser",obj,_createUser);
					base.OnMappingPropertyChanged("CreateUser",obj,_createUser);
				}
			}
		}
		
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
				object obj = _updateTime;
				_updateTime = value;
				// Each setter passes both the old and the new value to OnPropertyChanged and
				// OnMappingPropertyChanged, so handlers get the value before the update too.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateTime",obj,_updateTime);
					base.OnMappingPropertyChanged("UpdateTime",obj,_updateTime);
				}
			}
		}
		
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{
			get{ return _updateUser; }
			set
			{
				object obj = _updateUser;
				_updateUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateUser",obj,_updateUser);
					base.OnMappingPropertyChanged("UpdateUser",obj,_updateUser);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set
			{
				object obj = _deleteTime;
				_deleteTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("DeleteTime",obj,_deleteTime);
					base.OnMappingPropertyChanged("DeleteTime",obj,_deleteTime);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set
			{
				object obj = _deleteUser;
				_deleteUser = value;
				// DeleteUser follows the same rule as the other int? columns: the same user id set
				// again raises nothing.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("DeleteUser",obj,_deleteUser);
					base.OnMappingPropertyChanged("DeleteUser",obj,_deleteUser);
				}
			}
		}
		#endregion

	}
}
