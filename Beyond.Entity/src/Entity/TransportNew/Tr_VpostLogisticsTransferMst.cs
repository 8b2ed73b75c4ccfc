/*
 * Maps one row of Tr_VpostLogisticsTransferMst: a master record with a code, a warehouse id, an
 * out time, the creating user and time, and a status. Each setter stores its value and then
 * compares it with the previous one. A change is passed to OnPropertyChanged, and for every column
 * except the AutoIncrement Id it is also passed to OnMappingPropertyChanged. A non-null value
 * equal to the old one raises nothing, while null is always reported.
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
	/// Tr_VpostLogisticsTransferMst:实体类。
	/// 物流商运单总表(默认主键：Id)
	/// </summary>
	[Serializable]
    [TableMapping(Name="Tr_VpostLogisticsTransferMst", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
	public class Tr_VpostLogisticsTransferMst : BaseEntity
	{
        #region Model

		/// <summary>
		/// All value-type fields are Nullable and start as null, so every first non-null assignment
		/// reports.
		/// </summary>
		private Nullable<int> _id;
		private string _logisticsTransferMstCode;
		private Nullable<int> _vWarehouseID;
		private Nullable<DateTime> _warehouseOutTime;
		private Nullable<int> _createUser;
		private Nullable<DateTime> _createTime;
		private Nullable<short> _statusFlag;

		/// <summary>
		/// 发货总单编号
		/// </summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public Nullable<int> Id
		{
			set
			{
				var oldValue = _id;
				_id = value;

				// Id is the AutoIncrement key and only reaches OnPropertyChanged. For example, 5
				// over 5 is silent and 5 over null reports.
				if (!(value.HasValue && value.Equals(oldValue)))
					OnPropertyChanged("Id", oldValue, _id);

			}
			get
			{return _id;}
		}
		/// <summary>
		/// 发货总单Code
		/// </summary>
		[ColumnMapping(Name="LogisticsTransferMstCode")]
		public string LogisticsTransferMstCode
		{
		    set {
                var oldValue = _logisticsTransferMstCode;
				// The equality test uses the raw value rather than the SubStr(50) result. If
				// SubStr changed the input, the same input reports again on every assignment.
				_logisticsTransferMstCode = value.SubStr(50);
				
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("LogisticsTransferMstCode", oldValue, _logisticsTransferMstCode);
					OnMappingPropertyChanged("LogisticsTransferMstCode", oldValue, _logisticsTransferMstCode);
				}
			}
			get{return _logisticsTransferMstCode;}
		}
		/// <summary>
		/// 仓库ID
		/// </summary>
		[ColumnMapping(Name="VWarehouseID")]
		public Nullable<int> VWarehouseID
		{
			set
			{
				var oldValue = _vWarehouseID;
				_vWarehouseID = value;

				// The warehouse id compares numerically: 3 over 3 is silent, and null always
				// reports.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("VWarehouseID", oldValue, _vWarehouseID);
					OnMappingPropertyChanged("VWarehouseID", oldValue, _vWarehouseID);
				}
			}
			get{return _vWarehouseID;}
		}
		/// <summary>
		/// 打印时间
		/// </summary>
		[ColumnMapping(Name="WarehouseOutTime")]
		public Nullable<DateTime> WarehouseOutTime
		{
			set
			{
				var oldValue = _warehouseOutTime;
				_warehouseOutTime = value;

				// WarehouseOutTime compares by ticks only, so a DateTimeKind-only difference
				// counts as no change.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("WarehouseOutTime", oldValue, _warehouseOutTime);
					OnMappingPropertyChanged("WarehouseOutTime", oldValue, _warehouseOutTime);
				}
			}
			get{return _warehouseOutTime;}
		}
		/// <summary>
		/// 创建用户
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public Nullable<int> CreateUser
		{
			set
			{
				var oldValue = _createUser;
				_createUser = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
			get{return _createUser;}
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
		/// 发货单状态标识
		/// </summary>
		[ColumnMapping(Name="StatusFlag")]
		public Nullable<short> StatusFlag
		{
			set
			{
				var oldValue = _statusFlag;
				_statusFlag = value;

				// StatusFlag has the same Nullable<short> type as the detail table's StatusFlag,
				// so values compare the same way in both entities.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}
			get{return _statusFlag;}
		}
		#endregion Model
	}
}
