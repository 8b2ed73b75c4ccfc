/*
 * Maps one row of Tr_TransitWarehouseBatch to an entity, with Id as the auto-increment primary key
 * and " Id Desc" as the default ordering; each property carries a ColumnMapping of the same name.
 * Every setter saves the old field value and stores the new one, passing BatchNo and CarNumber
 * through SubStr with limits 50 and 20. It then raises the BaseEntity callbacks when the incoming
 * value is null or differs from the old one. Id raises only OnPropertyChanged; the rest also raise
 * OnMappingPropertyChanged.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
   /// <summary> 
   /// 实体类：Tr_TransitWarehouseBatch	  (属性说明自动提取数据库字段的描述信息)
   /// </summary>
   [Serializable]
   [TableMapping(Name = "Tr_TransitWarehouseBatch", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
   public class Tr_TransitWarehouseBatch : BaseEntity
   
   { 
	 /// <summary>
     /// Model
     /// </summary>
	  #region Model
	  		private Nullable<int> _id;								//	Id
		private string _batchNo;								//	批次号
		/// <summary>
		/// Here the status is an integer, not the bool used by TR_TakeSelfWhouse.StatusFlag, and no
		/// value is rejected.
		/// </summary>
		private Nullable<int> _statusFlag;								//	批次状态
		private Nullable<int> _warehouseId;								//	仓库ID
		/// <summary>
		/// Stored as a plain integer, and nothing in this class relates it to WarehouseId.
		/// </summary>
		private Nullable<int> _selfhouseId;								//	发端ID
		private string _carNumber;								//	车牌号
		private Nullable<System.DateTime> _complateTime;								//	批次完成时间
		private Nullable<int> _complateUser;								//	完成操作人
		private Nullable<System.DateTime> _createTime;								//	创建时间
		private Nullable<int> _createUser;								//	创建人
		private Nullable<System.DateTime> _updateTime;								//	更新时间
		private Nullable<int> _updateUser;								//	更新人
		private Nullable<System.DateTime> _deleteTime;								//	删除时间
		private Nullable<int> _deleteUser;								//	删除人
		private Nullable<int> _batchType;								//	批次类型
		#endregion 
	 
	#region 属性	
			/// <summary>
		/// Id 
		/// </summary>
		[ColumnMapping( Name = "Id",AutoIncrement = true )]
		public Nullable<int> Id 
		{ 
			get { return _id; } 
			set 
			{ 
				var oldValue = _id; 
				_id = value; 
				// Because of the null test, assigning null always raises, while assigning 3 over 3
				// raises nothing.
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "Id", oldValue, _id);
				}
			} 
		}
		/// <summary>
		/// 批次号 
		/// </summary>
		[ColumnMapping( Name = "BatchNo")]
		public string BatchNo 
		{ 
			get { return _batchNo; } 
			set 
			{ 
				var oldValue = _batchNo; 
				// The check below compares the raw incoming value, not the SubStr(50) result
				// stored here, against the old field.
				_batchNo = value.SubStr(50); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "BatchNo", oldValue, _batchNo);
					OnMappingPropertyChanged("BatchNo", oldValue, _batchNo);
				}
			} 
		}
		/// <summary>
		/// 批次状态 
		/// </summary>
		[ColumnMapping( Name = "StatusFlag")]
		public Nullable<int> StatusFlag 
		{ 
			get { return _statusFlag; } 
			set 
			{ 
				var oldValue = _statusFlag; 
				_statusFlag = value; 
				// Any integer is accepted; moving from 1 to 2 raises both callbacks with old 1 and
				// new 2.
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			} 
		}
		/// <summary>
		/// 仓库ID 
		/// </summary>
		[ColumnMapping( Name = "WarehouseId")]
		public Nullable<int> WarehouseId 
		{ 
			get { return _warehouseId; } 
			set 
			{ 
				var oldValue = _warehouseId; 
				_warehouseId = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "WarehouseId", oldValue, _warehouseId);
					OnMappingPropertyChanged("WarehouseId", oldValue, _warehouseId);
				}
			} 
		}
		/// <summary>
		/// 发端ID 
		/// </summary>
		[ColumnMapping( Name = "SelfhouseId")]
		public Nullable<int> SelfhouseId 
		{ 
			get { return _selfhouseId; } 
			set 
			{ 
				var oldValue = _selfhouseId; 
				_selfhouseId = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "SelfhouseId", oldValue, _selfhouseId);
					OnMappingPropertyChanged("SelfhouseId", oldValue, _selfhouseId);
				}
			} 
		}
		/// <summary>
		/// 车牌号 
		/// </summary>
		[ColumnMapping( Name = "CarNumber")]
		public string CarNumber 
		{ 
			get { return _carNumber; } 
			set 
			{ 
				var oldValue = _carNumber; 
				// CarNumber has the smallest limit in this class, 20.
				_carNumber = value.SubStr(20); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "CarNumber", oldValue, _carNumber);
					OnMappingPropertyChanged("CarNumber", oldValue, _carNumber);
				}
			} 
		}
		/// <summary>
		/// 批次完成时间 
		/// </summary>
		[ColumnMapping( Name = "ComplateTime")]
		public Nullable<System.DateTime> ComplateTime 
		{ 
			get { return _complateTime; } 
			set 
			{ 
				var oldValue = _complateTime; 
				// ComplateTime and ComplateUser are separate setters, so marking a batch complete
				// needs both to be assigned.
				_complateTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "ComplateTime", oldValue, _complateTime);
					OnMappingPropertyChanged("ComplateTime", oldValue, _complateTime);
				}
			} 
		}
		/// <summary>
		/// 完成操作人 
		/// </summary>
		[ColumnMapping( Name = "ComplateUser")]
		public Nullable<int> ComplateUser 
		{ 
			get { return _complateUser; } 
			set 
			{ 
				var oldValue = _complateUser; 
				_complateUser = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "ComplateUser", oldValue, _complateUser);
					OnMappingPropertyChanged("ComplateUser", oldValue, _complateUser);
				}
			} 
		}
		/// <summary>
		/// 创建时间 
		/// </summary>
		[ColumnMapping( Name = "CreateTime")]
		public Nullable<System.DateTime> CreateTime 
		{ 
			get { return _createTime; } 
			set 
			{ 
				var oldValue = _createTime; 
				_createTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					// CreateTime is not filled in automatically; it keeps whatever the caller
					// assigns.
					OnPropertyChanged( "CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			} 
		}
		/// <summary>
		/// 创建人 
		/// </summary>
		[ColumnMapping( Name = "CreateUser")]
		public Nullable<int> CreateUser 
		{ 
			get { return _createUser; } 
			set 
			{ 
				var oldValue = _createUser; 
				_createUser = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			} 
		}
		/// <summary>
		/// 更新时间 
		/// </summary>
		[ColumnMapping( Name = "UpdateTime")]
		public Nullable<System.DateTime> UpdateTime 
		{ 
			get { return _updateTime; } 
			set 
			{ 
				var oldValue = _updateTime; 
				// No other setter updates UpdateTime or UpdateUser, so these change only when
				// assigned directly.
				_updateTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			} 
		}
		/// <summary>
		/// 更新人 
		/// </summary>
		[ColumnMapping( Name = "UpdateUser")]
		public Nullable<int> UpdateUser 
		{ 
			get { return _updateUser; } 
			set 
			{ 
				var oldValue = _updateUser; 
				_updateUser = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "UpdateUser", oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			} 
		}
		/// <summary>
		/// 删除时间 
		/// </summary>
		[ColumnMapping( Name = "DeleteTime")]
		public Nullable<System.DateTime> DeleteTime 
		{ 
			get { return _deleteTime; } 
			set 
			{ 
				var oldValue = _deleteTime; 
				// DateTime equality compares Ticks only, so the same Ticks with a different Kind
				// raises nothing.
				_deleteTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			} 
		}
		/// <summary>
		/// 删除人 
		/// </summary>
		[ColumnMapping( Name = "DeleteUser")]
		public Nullable<int> DeleteUser 
		{ 
			get { return _deleteUser; } 
			set 
			{ 
				var oldValue = _deleteUser; 
				_deleteUser = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			} 
		}
		/// <summary>
		/// 批次类型 
		/// </summary>
		[ColumnMapping( Name = "BatchType")]
		public Nullable<int> BatchType 
		{ 
			get { return _batchType; } 
			set 
			{ 
				var oldValue = _batchType; 
				// The batch type is an unvalidated integer, compared numerically like the other
				// integer columns.
				_batchType = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "BatchType", oldValue, _batchType);
					OnMappingPropertyChanged("BatchType", oldValue, _batchType);
				}
			} 
		}
		#endregion 	 
   } 
}
