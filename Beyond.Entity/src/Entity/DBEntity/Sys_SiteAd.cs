/*
 * Maps one row of the Sys_SiteAd table onto a serializable BaseEntity in which every column is a
 * nullable property over a private backing field. Each setter runs three steps in order. It
 * remembers the previous field value, then stores the new one, passing string columns through
 * SubStr with a per-column limit. Then, unless the incoming value equals the previous one, it
 * calls OnPropertyChanged and, for every column except the AdID key, OnMappingPropertyChanged with
 * the old and stored values. Assigning null always makes these calls, even when the field was
 * already null. No setter reads another property, so they can be set in any order.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using System.ComponentModel;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using Beyond.Entity.DBEntity;
	
	/// <summary>
	/// <para>Table: [Sys_SiteAd]	Description: note1</para>
	/// <para>Primary Key: AdID</para>
	/// <para>Sort: AdID Desc</para>
	/// </summary>
	[Serializable, TableMapping(Name = "Sys_SiteAd", PrimaryKey = "AdID", DefaultOrderBy = " AdID Desc")]
	public class Sys_SiteAd : BaseEntity
	{
		#region Model

		#region Properties

		/// <summary>
		/// Key value; null on a new instance until something assigns it, and its column mapping is
		/// flagged AutoIncrement.
		/// </summary>
		private int? _adID;
		/// <summary>
        /// <para>广告ID</para>
		/// </summary>
		[ColumnMapping(Name = "AdID", AutoIncrement = true)]
		public int? AdID
		{
			get { return _adID; }
			set
			{
				// The previous value is captured before the overwrite so the notification can pass
				// both old and new.
				int?  orginal = _adID;
				_adID = value;
				// For int?, value == null means no value; otherwise Nullable Equals returns false
				// when orginal is null, so 5 over null raises the call, 5 over 5 does not, and
				// null over null still does.
				if (value == null || !value.Equals(orginal))
				{
					// The key setter calls only OnPropertyChanged; every other setter in this
					// class also calls OnMappingPropertyChanged.
					OnPropertyChanged("AdID", orginal, _adID);
				}
			}
		}

		private string _aDCode;
		/// <summary>
        /// <para>广告代码,如:Index_header_right</para>
		/// </summary>
		[ColumnMapping(Name = "ADCode")]
		public string ADCode
		{
			get { return _aDCode; }
			set
			{
				string orginal = _aDCode;
				// The field receives whatever value.SubStr(15) returns, not the raw input.
				_aDCode = value.SubStr(15);
				// The test compares the raw input with the previous stored value, not the SubStr
				// result, so if SubStr altered the text, assigning the same input again still
				// compares unequal and repeats the calls. The null test comes first so Equals is
				// never called on a null string, and string Equals is ordinal and case-sensitive.
				if (value == null || !value.Equals(orginal))
				{
					// Both calls receive the stored value as the new value, and the field is
					// already updated, so a handler that reads ADCode sees the new text.
					OnPropertyChanged("ADCode", orginal, _aDCode);
					OnMappingPropertyChanged("ADCode", orginal, _aDCode);
				}
			}
		}

		private string _aDName;
		/// <summary>
        /// <para>显示名称</para>
		/// </summary>
		[ColumnMapping(Name = "ADName")]
		public string ADName
		{
			get { return _aDName; }
			set
			{
				string orginal = _aDName;
				// Stored through SubStr with a limit of 50.
				_aDName = value.SubStr(50);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("ADName", orginal, _aDName);
					OnMappingPropertyChanged("ADName", orginal, _aDName);
				}
			}
		}

		private int? _adParentID;
		/// <summary>
        /// <para>父栏ID据</para>
		/// </summary>
		[ColumnMapping(Name = "AdParentID")]
		public int? AdParentID
		{
			get { return _adParentID; }
			set
			{
				int?  orginal = _adParentID;
				// Any int is accepted, including 0 and negatives; nothing here checks that the
				// parent exists.
				_adParentID = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("AdParentID", orginal, _adParentID);
					OnMappingPropertyChanged("AdParentID", orginal, _adParentID);
				}
			}
		}

		private short? _adType;
		/// <summary>
        /// <para>广告类型（1-图片式广告，2-文字式广告，3-视频式广告，4-代码式广告）</para>
		/// </summary>
		[ColumnMapping(Name = "AdType")]
		public short? AdType
		{
			get { return _adType; }
			set
			{
				short?  orginal = _adType;
				// Any short is stored; values outside the range listed above are not rejected.
				_adType = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("AdType", orginal, _adType);
					OnMappingPropertyChanged("AdType", orginal, _adType);
				}
			}
		}

		private string _fileName;
		/// <summary>
        /// <para>文件名称</para>
		/// </summary>
		[ColumnMapping(Name = "FileName")]
		public string FileName
		{
			get { return _fileName; }
			set
			{
				string orginal = _fileName;
				// Stored through SubStr with a limit of 50, the same as ADName.
				_fileName = value.SubStr(50);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("FileName", orginal, _fileName);
					OnMappingPropertyChanged("FileName", orginal, _fileName);
				}
			}
		}

		private int? _fileWidth;
		/// <summary>
        /// <para>文件宽度</para>
		/// </summary>
		[ColumnMapping(Name = "FileWidth")]
		public int? FileWidth
		{
			get { return _fileWidth; }
			set
			{
				int?  orginal = _fileWidth;
				// Width and height are independent nullable ints with no sign or size check.
				_fileWidth = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("FileWidth", orginal, _fileWidth);
					OnMappingPropertyChanged("FileWidth", orginal, _fileWidth);
				}
			}
		}

		private int? _fileHeight;
		/// <summary>
        /// <para>文件高度</para>
		/// </summary>
		[ColumnMapping(Name = "FileHeight")]
		public int? FileHeight
		{
			get { return _fileHeight; }
			set
			{
				int?  orginal = _fileHeight;
				_fileHeight = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("FileHeight", orginal, _fileHeight);
					OnMappingPropertyChanged("FileHeight", orginal, _fileHeight);
				}
			}
		}

		private string _aDUrl;
		/// <summary>
        /// <para>链接</para>
		/// </summary>
		[ColumnMapping(Name = "ADUrl")]
		public string ADUrl
		{
			get { return _aDUrl; }
			set
			{
				string orginal = _aDUrl;
				// Stored through SubStr with a limit of 100.
				_aDUrl = value.SubStr(100);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("ADUrl", orginal, _aDUrl);
					OnMappingPropertyChanged("ADUrl", orginal, _aDUrl);
				}
			}
		}

		private string _fileAlt;
		/// <summary>
        /// <para>备注</para>
		/// </summary>
		[ColumnMapping(Name = "FileAlt")]
		public string FileAlt
		{
			get { return _fileAlt; }
			set
			{
				string orginal = _fileAlt;
				// Stored through SubStr with a limit of 50.
				_fileAlt = value.SubStr(50);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("FileAlt", orginal, _fileAlt);
					OnMappingPropertyChanged("FileAlt", orginal, _fileAlt);
				}
			}
		}

		private DateTime? _beginTime;
		/// <summary>
        /// <para>开始时间</para>
		/// </summary>
		[ColumnMapping(Name = "BeginTime")]
		public DateTime? BeginTime
		{
			get { return _beginTime; }
			set
			{
				DateTime?  orginal = _beginTime;
				_beginTime = value;
				// DateTime equality compares ticks only, so a value that differs from the previous
				// one just in its Kind counts as unchanged and raises nothing.
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("BeginTime", orginal, _beginTime);
					OnMappingPropertyChanged("BeginTime", orginal, _beginTime);
				}
			}
		}

		private DateTime? _endTime;
		/// <summary>
        /// <para>过期时间</para>
		/// </summary>
		[ColumnMapping(Name = "EndTime")]
		public DateTime? EndTime
		{
			get { return _endTime; }
			set
			{
				DateTime?  orginal = _endTime;
				// Nothing relates EndTime to BeginTime; an end before the start is stored as
				// given.
				_endTime = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("EndTime", orginal, _endTime);
					OnMappingPropertyChanged("EndTime", orginal, _endTime);
				}
			}
		}

		private string _remarks;
		/// <summary>
        /// <para>备注</para>
		/// </summary>
		[ColumnMapping(Name = "Remarks")]
		public string Remarks
		{
			get { return _remarks; }
			set
			{
				string orginal = _remarks;
				// Stored through SubStr with a limit of 100, twice that of FileAlt.
				_remarks = value.SubStr(100);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("Remarks", orginal, _remarks);
					OnMappingPropertyChanged("Remarks", orginal, _remarks);
				}
			}
		}

		private int? _sortOrder;
		/// <summary>
        /// <para>排序</para>
		/// </summary>
		[ColumnMapping(Name = "SortOrder")]
		public int? SortOrder
		{
			get { return _sortOrder; }
			set
			{
				int?  orginal = _sortOrder;
				_sortOrder = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("SortOrder", orginal, _sortOrder);
					OnMappingPropertyChanged("SortOrder", orginal, _sortOrder);
				}
			}
		}

		private short? _statusFlag;
		/// <summary>
        /// <para>状态（1-正常，2-隐藏，3-删除）</para>
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public short? StatusFlag
		{
			get { return _statusFlag; }
			set
			{
				short?  orginal = _statusFlag;
				// Any short is stored; nothing restricts it to the listed states.
				_statusFlag = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("StatusFlag", orginal, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", orginal, _statusFlag);
				}
			}
		}

		private DateTime? _createTime;
		/// <summary>
        /// <para>创建时间</para>
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
				DateTime?  orginal = _createTime;
				// Set only through this setter; this class fills in no timestamps or user IDs by
				// itself.
				_createTime = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("CreateTime", orginal, _createTime);
					OnMappingPropertyChanged("CreateTime", orginal, _createTime);
				}
			}
		}

		private int? _createUser;
		/// <summary>
        /// <para>创建人</para>
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
				int?  orginal = _createUser;
				_createUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("CreateUser", orginal, _createUser);
					OnMappingPropertyChanged("CreateUser", orginal, _createUser);
				}
			}
		}

		private DateTime? _updateTime;
		/// <summary>
        /// <para>修改时间</para>
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get { return _updateTime; }
			set
			{
				DateTime?  orginal = _updateTime;
				_updateTime = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("UpdateTime", orginal, _updateTime);
					OnMappingPropertyChanged("UpdateTime", orginal, _updateTime);
				}
			}
		}

		private int? _updateUser;
		/// <summary>
        /// <para>修改人</para>
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get { return _updateUser; }
			set
			{
				int?  orginal = _updateUser;
				_updateUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("UpdateUser", orginal, _updateUser);
					OnMappingPropertyChanged("UpdateUser", orginal, _updateUser);
				}
			}
		}

		private DateTime? _deleteTime;
		/// <summary>
        /// <para>删除时间</para>
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
				DateTime?  orginal = _deleteTime;
				_deleteTime = value;
				// The deletion columns are plain values, and setting them does not change
				// StatusFlag.
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("DeleteTime", orginal, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", orginal, _deleteTime);
				}
			}
		}

		private int? _deleteUser;
		/// <summary>
        /// <para>删除人</para>
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
				int?  orginal = _deleteUser;
				_deleteUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("DeleteUser", orginal, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", orginal, _deleteUser);
				}
			}
		}
		#endregion Properties

		#endregion Model
	}
}
