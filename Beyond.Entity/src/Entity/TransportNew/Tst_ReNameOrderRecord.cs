/*
 * Maps one row of Tst_ReNameOrderRecord: an action name and remark recorded against a
 * TransportFormMstID, with create, update and delete stamps. Each setter writes its field first.
 * It then raises OnPropertyChanged, plus OnMappingPropertyChanged for every column except the
 * AutoIncrement key ID, unless the value is non-null and equal to the old one. Neither string goes
 * through SubStr, so strings are stored exactly as assigned.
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
	/// Tst_ReNameOrderRecord:实体类。
	/// 订单姓名修改记录表(默认主键：ID)
	/// </summary>
	[Serializable]
    [TableMapping(Name="Tst_ReNameOrderRecord", PrimaryKey="ID", DefaultOrderBy="ID Desc")]
	public class Tst_ReNameOrderRecord : BaseEntity
	{
        #region Model

		/// <summary>
		/// Field names use a leading capital and are declared in a different order from the
		/// properties. Each Nullable field starts as null.
		/// </summary>
		private Nullable<long> _ID;
		private Nullable<long> _TransportFormMstID;
		private string _ActionName;
		private string _Remark;
		private Nullable<int> _CreateUser;
		private Nullable<DateTime> _CreateTime;
		private Nullable<DateTime> _UpdateTime;
		private Nullable<int> _DeleteUser;
		private Nullable<DateTime> _DeleteTime;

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

				// ID is the AutoIncrement primary key named in TableMapping and reports only
				// through OnPropertyChanged. For example, 9 over 9 is silent, and null is always
				// reported.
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
				var oldValue = _TransportFormMstID;
				_TransportFormMstID = value;

				// Here TransportFormMstID is Nullable<long>, so unlike a plain long it can be left
				// null. Each null assignment reports.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("TransportFormMstID", oldValue, _TransportFormMstID);
					OnMappingPropertyChanged("TransportFormMstID", oldValue, _TransportFormMstID);
				}
			}
			get{return _TransportFormMstID;}
		}
		/// <summary>
		/// 操作名称　
		/// </summary>
		[ColumnMapping(Name="ActionName")]
		public string ActionName
		{
		    set {
                var oldValue = _ActionName;
				_ActionName = value;
				
				// Ordinal comparison applies, so an action name that differs only in case counts
				// as a change.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ActionName", oldValue, _ActionName);
					OnMappingPropertyChanged("ActionName", oldValue, _ActionName);
				}
			}
			get{return _ActionName;}
		}
		/// <summary>
		/// 备注　　
		/// </summary>
		[ColumnMapping(Name="Remark")]
		public string Remark
		{
		    set {
                var oldValue = _Remark;
				_Remark = value;
				
				// Remark is stored without SubStr, so any length passes through to the field
				// unchanged.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Remark", oldValue, _Remark);
					OnMappingPropertyChanged("Remark", oldValue, _Remark);
				}
			}
			get{return _Remark;}
		}
		/// <summary>
		/// 创建者　　
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public Nullable<int> CreateUser
		{
			set
			{
				var oldValue = _CreateUser;
				_CreateUser = value;

				// CreateUser reports only real changes: 4 over 4 is silent, and 4 over null
				// reports.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, _CreateUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _CreateUser);
				}
			}
			get{return _CreateUser;}
		}
		/// <summary>
		/// 创建时间　　
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public Nullable<DateTime> CreateTime
		{
			set
			{
				var oldValue = _CreateTime;
				_CreateTime = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _CreateTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _CreateTime);
				}
			}
			get{return _CreateTime;}
		}
		/// <summary>
		/// 删除者
		/// </summary>
		[ColumnMapping(Name="DeleteUser")]
		public Nullable<int> DeleteUser
		{
			set
			{
				var oldValue = _DeleteUser;
				_DeleteUser = value;

				// DeleteUser and DeleteTime are set separately. Nothing here requires both to be
				// filled together.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, _DeleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _DeleteUser);
				}
			}
			get{return _DeleteUser;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		[ColumnMapping(Name="UpdateTime")]
		public Nullable<DateTime> UpdateTime
		{
			set
			{
				var oldValue = _UpdateTime;
				_UpdateTime = value;

				// UpdateTime compares ticks only, so a value differing only in DateTimeKind is
				// treated as unchanged.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, _UpdateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _UpdateTime);
				}
			}
			get{return _UpdateTime;}
		}
		/// <summary>
		/// DeleteTime follows the same rule as the other Nullable columns: a non-null equal value
		/// is silent, and clearing to null always raises both events.
		/// </summary>
		[ColumnMapping(Name="DeleteTime")]
		public Nullable<DateTime> DeleteTime
		{
			set
			{
				var oldValue = _DeleteTime;
				_DeleteTime = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, _DeleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _DeleteTime);
				}
			}
			get{return _DeleteTime;}
		}
		#endregion Model

	}
}
