/*
 * Maps one row of Tr_VpostLogisticsTransferDtl: a detail line with its own code, the MstId of its
 * parent master row, a status, a weight, and completion and creation stamps. Each setter writes
 * its field and then raises OnPropertyChanged and OnMappingPropertyChanged, unless the new value
 * is non-null and equal to the old one. Unlike the master entity, Id here has no AutoIncrement
 * flag. It reports through both hooks, just like the other columns.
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
	/// Tr_VpostLogisticsTransferDtl:实体类。
	/// 物流商运单明细表(默认主键：Id)
	/// </summary>
	[Serializable]
    [TableMapping(Name="Tr_VpostLogisticsTransferDtl", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
	public class Tr_VpostLogisticsTransferDtl : BaseEntity
	{
        #region Model

		/// <summary>
		/// Every field except the code string is Nullable and starts as null. The first non-null
		/// assignment to any of them therefore counts as a change.
		/// </summary>
		private Nullable<int> _id;
		private string _logisticsTransferDtlCode;
		private Nullable<int> _mstId;
		private Nullable<short> _statusFlag;
		private Nullable<decimal> _weight;
		private Nullable<DateTime> _completeTime;
		private Nullable<int> _completeUser;
		private Nullable<DateTime> _createTime;
		private Nullable<int> _createUser;

		/// <summary>
		/// 自增主键,物流商运单明细编号
		/// </summary>
		[ColumnMapping(Name="Id")]
		public Nullable<int> Id
		{
			set
			{
				var oldValue = _id;
				_id = value;

				// Id is handled like a normal column and goes through both hooks. For example, 10
				// over 10 is silent, while 10 over null or null over anything reports.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("Id", oldValue, _id);
					OnMappingPropertyChanged("Id", oldValue, _id);
				}
			}
			get{return _id;}
		}
		/// <summary>
		/// 运单明细编号
		/// </summary>
		[ColumnMapping(Name="LogisticsTransferDtlCode")]
		public string LogisticsTransferDtlCode
		{
		    set {
                var oldValue = _logisticsTransferDtlCode;
				// The raw value is compared, not the SubStr(50) result. Re-assigning an input that
				// SubStr altered therefore raises both events again.
				_logisticsTransferDtlCode = value.SubStr(50);
				
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("LogisticsTransferDtlCode", oldValue, _logisticsTransferDtlCode);
					OnMappingPropertyChanged("LogisticsTransferDtlCode", oldValue, _logisticsTransferDtlCode);
				}
			}
			get{return _logisticsTransferDtlCode;}
		}
		/// <summary>
		/// 总单ID,Tr_VpostLogisticsTransferMst.Id
		/// </summary>
		[ColumnMapping(Name="MstId")]
		public Nullable<int> MstId
		{
			set
			{
				var oldValue = _mstId;
				_mstId = value;

				// MstId and the master's Id are both Nullable<int>, so a master Id can be copied
				// straight in. A null MstId is always reported as a change.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("MstId", oldValue, _mstId);
					OnMappingPropertyChanged("MstId", oldValue, _mstId);
				}
			}
			get{return _mstId;}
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

				// The old value boxes to a short, so the comparison is numeric: 2 over 2 is silent
				// and 3 over 2 reports.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}
			get{return _statusFlag;}
		}
		/// <summary>
		/// 重量
		/// </summary>
		[ColumnMapping(Name="Weight")]
		public Nullable<decimal> Weight
		{
			set
			{
				var oldValue = _weight;
				_weight = value;

				// Decimal equality ignores scale. Assigning 1.50 over 1.5 counts as unchanged and
				// raises no events, even though the field now holds 1.50.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("Weight", oldValue, _weight);
					OnMappingPropertyChanged("Weight", oldValue, _weight);
				}
			}
			get{return _weight;}
		}
		/// <summary>
		/// 完成时间
		/// </summary>
		[ColumnMapping(Name="CompleteTime")]
		public Nullable<DateTime> CompleteTime
		{
			set
			{
				var oldValue = _completeTime;
				_completeTime = value;

				// CompleteTime and CompleteUser are set independently. Nothing here keeps them in
				// step, and each reports only its own change.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CompleteTime", oldValue, _completeTime);
					OnMappingPropertyChanged("CompleteTime", oldValue, _completeTime);
				}
			}
			get{return _completeTime;}
		}
		/// <summary>
		/// 完成人
		/// </summary>
		[ColumnMapping(Name="CompleteUser")]
		public Nullable<int> CompleteUser
		{
			set
			{
				var oldValue = _completeUser;
				_completeUser = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CompleteUser", oldValue, _completeUser);
					OnMappingPropertyChanged("CompleteUser", oldValue, _completeUser);
				}
			}
			get{return _completeUser;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public Nullable<DateTime> CreateTime
		{
			set
			{
				var oldValue = _createTime;
				_createTime = value;

				// Only ticks are compared, so a CreateTime that differs from the stored one only
				// in DateTimeKind is treated as unchanged.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
			get{return _createTime;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public Nullable<int> CreateUser
		{
			set
			{
				var oldValue = _createUser;
				_createUser = value;

				// Clearing CreateUser to null always reports through both hooks, even when it was
				// null already.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
			get{return _createUser;}
		}
		#endregion Model

	}
}
