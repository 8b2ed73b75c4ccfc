/*
 * Maps one row of Tst_UrgeDeliver, an urge record tied to a TransportFormMstID. It holds an urge
 * type and status, a task id string, and create, update and urge times with the updating user.
 * Each setter stores the value and then compares it with the old one. A change is reported to
 * OnPropertyChanged, and for every column except the AutoIncrement ID also to
 * OnMappingPropertyChanged. Non-null equal values are silent and null is always reported.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.TransportNew
{
	/// <summary>
	/// Tst_UrgeDeliver:实体类。
	/// 催发单信息表(默认主键：ID)
	/// </summary>
	[Serializable]
    [TableMapping(Name="Tst_UrgeDeliver", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
	public class Tst_UrgeDeliver : BaseEntity
	{
        #region Model

		/// <summary>
		/// Every field starts as null, including the two int status fields. A fresh record
		/// therefore holds no type or status until they are assigned.
		/// </summary>
		private Nullable<long> _ID;
		private Nullable<long> _transportFormMstID;
		private Nullable<int> _urgeType;
		private Nullable<int> _urgeStatus;
		private string _taskID;
		private Nullable<DateTime> _createTime;
		private Nullable<DateTime> _updateTime;
		private Nullable<DateTime> _urgeTime;
		private Nullable<int> _updateUser;

		/// <summary>
		/// ID，自增长
		/// </summary>
		[ColumnMapping(Name="ID",AutoIncrement=true)]
		public Nullable<long> ID
		{
			set
			{
				var oldValue = _ID;
				_ID = value;

				// ID is the AutoIncrement key and bypasses OnMappingPropertyChanged. For example,
				// 12 over 12 is silent and 12 over null reports.
				if (!(value.HasValue && value.Equals(oldValue)))
					OnPropertyChanged("ID", oldValue, _ID);

			}
			get
			{return _ID;}
		}
		/// <summary>
		/// 发运单ID
		/// </summary>
		[ColumnMapping(Name="TransportFormMstID")]
		public Nullable<long> TransportFormMstID
		{
			set
			{
				var oldValue = _transportFormMstID;
				_transportFormMstID = value;

				// TransportFormMstID is Nullable<long>, so an unset record keeps null rather than
				// 0. Each null assignment reports.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
					OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
				}
			}
			get{return _transportFormMstID;}
		}
		/// <summary>
		/// 催发类型 1：未送达催发 2:送达混款催发
		/// </summary>
		[ColumnMapping(Name="UrgeType")]
		public Nullable<int> UrgeType
		{
			set
			{
				var oldValue = _urgeType;
				_urgeType = value;

				// Comparison is numeric, so assigning 1 over 1 is silent. Nothing here limits the
				// value to the listed types, so any int is stored.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UrgeType", oldValue, _urgeType);
					OnMappingPropertyChanged("UrgeType", oldValue, _urgeType);
				}
			}
			get{return _urgeType;}
		}
		/// <summary>
		/// 催单 0未催 1已催
		/// </summary>
		[ColumnMapping(Name="UrgeStatus")]
		public Nullable<int> UrgeStatus
		{
			set
			{
				var oldValue = _urgeStatus;
				_urgeStatus = value;

				// A fresh object holds null rather than 0, so the first assignment of 0 reports. A
				// later 0 over 0 is silent.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UrgeStatus", oldValue, _urgeStatus);
					OnMappingPropertyChanged("UrgeStatus", oldValue, _urgeStatus);
				}
			}
			get{return _urgeStatus;}
		}
		/// <summary>
		/// 任务ID(任务中心表 No)
		/// </summary>
		[ColumnMapping(Name="TaskID")]
		public string TaskID
		{
		    set {
                var oldValue = _taskID;
				_taskID = value;
				
				// TaskID is stored as given, with no SubStr, and compared ordinally. A null TaskID
				// always reports.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TaskID", oldValue, _taskID);
					OnMappingPropertyChanged("TaskID", oldValue, _taskID);
				}
			}
			get{return _taskID;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		[ColumnMapping(Name="UpdateTime")]
		public Nullable<DateTime> UpdateTime
		{
			set
			{
				var oldValue = _updateTime;
				_updateTime = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
			get{return _updateTime;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public Nullable<DateTime> CreateTime
		{
			set
			{
				var oldValue = _createTime;
				_createTime = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
			get{return _createTime;}
		}
		/// <summary>
		/// 催单时间
		/// </summary>
		[ColumnMapping(Name="UrgeTime")]
		public Nullable<DateTime> UrgeTime
		{
			set
			{
				var oldValue = _urgeTime;
				_urgeTime = value;

				// UrgeTime compares ticks only, so a value that differs solely in DateTimeKind
				// raises no events.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UrgeTime", oldValue, _urgeTime);
					OnMappingPropertyChanged("UrgeTime", oldValue, _urgeTime);
				}
			}
			get{return _urgeTime;}
		}
		/// <summary>
		/// 修改用户
		/// </summary>
		[ColumnMapping(Name="UpdateUser")]
		public Nullable<int> UpdateUser
		{
			set
			{
				var oldValue = _updateUser;
				_updateUser = value;

				// UpdateUser is independent of UpdateTime. Setting one does not touch the other,
				// and each reports its own change.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateUser", oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			}
			get{return _updateUser;}
		}
		#endregion Model

	}
}
