/*
 * Maps a row of the Sys_EmailHeadTemplate table to an object holding HTML content, a body
 * placeholder, bottom text and create, update and delete audit columns, each exposed as a nullable
 * property. Every setter follows the same order: it keeps the old value, stores the new one, then
 * reports a change when the input is null or differs from the old value. Reporting goes to
 * BaseEntity through OnPropertyChanged and, for every property but Id, also
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// TableMapping ties the class to its table, names Id as the key column and gives " Id Desc" as
	/// the default ordering, so higher Ids come first.
	/// </summary>
	[Serializable()]
	[TableMapping(Name="Sys_EmailHeadTemplate",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Sys_EmailHeadTemplate:BaseEntity
	{
		#region 绉佹湁瀛楁
		/// <summary>
		/// Backing fields for the mapped properties; all are nullable, so an unset column reads as
		/// null rather than 0, false or DateTime.MinValue.
		/// </summary>
		private int? _id;
		private string _htmlContent;
		private string _bodyPlaceholder;
		private string _bottom;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		#endregion
		#region 鏋勯€犳柟娉
		/// <summary>
		/// Assigns nothing, so every property starts null and no change has been reported until a
		/// setter runs.
		/// </summary>
		public Sys_EmailHeadTemplate()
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
				// The old value is boxed into obj before the field is overwritten so it can still
				// be compared afterwards. Example: old 7 set to 7 raises nothing, old null set to
				// 7 raises, and setting null always raises, even when the field was already null.
				object obj = _id;
				_id = value;
				if (value==null || !value.Equals(obj))
					base.OnPropertyChanged("Id",obj,_id);
			}
		}
		
		[ColumnMapping(Name="HtmlContent")]
		public string HtmlContent
		{
			get{ return _htmlContent; }
			set
			{
				object obj = _htmlContent;
				// HtmlContent is stored uncut, unlike BodyPlaceholder and Bottom, which are
				// limited to 200 characters.
				_htmlContent = value;
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("HtmlContent",obj,_htmlContent);
					base.OnMappingPropertyChanged("HtmlContent",obj,_htmlContent);
				}
			}
		}
		
		[ColumnMapping(Name="BodyPlaceholder")]
		public string BodyPlaceholder
		{
			get{ return _bodyPlaceholder; }
			set
			{
				object obj = _bodyPlaceholder;
				// SubStr(200) limits only what is stored, while the test below compares the uncut
				// input with the stored value. A 250-character input is kept as 200 characters,
				// and assigning the same 250 characters again still raises both notifications,
				// since they never equal the stored 200.
				_bodyPlaceholder = value.SubStr((int)200);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("BodyPlaceholder",obj,_bodyPlaceholder);
					base.OnMappingPropertyChanged("BodyPlaceholder",obj,_bodyPlaceholder);
				}
			}
		}
		
		[ColumnMapping(Name="Bottom")]
		public string Bottom
		{
			get{ return _bottom; }
			set
			{
				object obj = _bottom;
				_bottom = value.SubStr((int)200);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("Bottom",obj,_bottom);
					base.OnMappingPropertyChanged("Bottom",obj,_bottom);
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
		
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set
			{
				object obj = _createTime;
				_createTime = value;
				// DateTime.Equals compares ticks only, so two times with equal ticks but a
				// different Kind count as unchanged and raise nothing.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CreateTime",obj,_createTime);
					base.OnMappingPropertyChanged("CreateTime",obj,_createTime);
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
		
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
				object obj = _updateTime;
				_updateTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateTime",obj,_updateTime);
					base.OnMappingPropertyChanged("UpdateTime",obj,_updateTime);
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
