/*
 * Holds one row of the Tst_ChangeChannelApply table: a delivery code, a store code, an old and a
 * new channel code, a remark, a status, audit fields and a long id. It uses the same setter
 * pattern as Tst_Catalog. The setter writes the field, returns early only when a non-null value
 * equals the old one, and otherwise calls OnPropertyChanged and then OnMappingPropertyChanged; the
 * ChangeChannelID key calls only the first. String columns are stored as their SubStr result, with
 * a limit chosen per column.
 */
#region using

using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

#endregion

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 渠道变更
    /// </summary>
    [Serializable]
	[TableMapping(Name = "Tst_ChangeChannelApply", PrimaryKey = "ChangeChannelID", DefaultOrderBy = " ChangeChannelID Desc")]
    public class Tst_ChangeChannelApply : BaseEntity
	{
		#region Model

		/// <summary>
		/// Fields start null and are written by their setters before any equality check.
		/// _transportFormMstID is the only long column; the other ids are int.
		/// </summary>
		private int? _changeChannelID; 
		private string _deliveryCode;
		private string _storeCode;
        private string _oldChannelCode;
        private string _newChannelCode;
		private string _remark; 
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
        private int? _deleteUser;
		private DateTime? _deleteTime;
        private long? _transportFormMstID;

		/// <summary>
		/// 申请ID
		/// </summary>	
        [ColumnMapping(Name = "ChangeChannelID", AutoIncrement = true)]
		public int? ChangeChannelID
		{
			// The auto-increment key calls only OnPropertyChanged. Setting null always raises it,
			// while setting the same non-null number again does not.
			set
			{
				object oldValue = this._changeChannelID;
				this._changeChannelID = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("ChangeChannelID", oldValue, _changeChannelID);
			}
			get
			{
				return _changeChannelID;
			}
		}
		/// <summary>
		/// 交货单号
		/// </summary>		
        [ColumnMapping(Name = "DeliveryCode")]
		public string DeliveryCode
		{
			set
			{
                object oldValue = this._deliveryCode;
                // The field takes the SubStr(40) result, but the comparison uses the raw argument.
                // If SubStr alters a long code, repeating that code still raises both events.
                this._deliveryCode = value.SubStr(40);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
			}
			get
			{
				return _deliveryCode;
			}
		}
		/// <summary>
		/// 店铺编码
		/// </summary>		
        [ColumnMapping(Name = "StoreCode")]
		public string StoreCode
		{
			set
			{
                object oldValue = this._storeCode;
                this._storeCode = value.SubStr(10);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("StoreCode", oldValue, _storeCode);
                OnMappingPropertyChanged("StoreCode", oldValue, _storeCode);
			}
			get
			{
				return _storeCode;
			}
		}
		/// <summary>
		/// 老渠道
		/// </summary>		
        [ColumnMapping(Name = "OldChannelCode")]
		public string OldChannelCode
		{
			set
			{
                object oldValue = this._oldChannelCode;
                // Old and new channel codes are set independently; nothing here requires them to
                // differ, so setting both to the same code is stored and reported like any other
                // change.
                this._oldChannelCode = value.SubStr(10);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("OldChannelCode", oldValue, _oldChannelCode);
                OnMappingPropertyChanged("OldChannelCode", oldValue, _oldChannelCode);
			}
			get
			{
				return _oldChannelCode;
			}
		}
		/// <summary>
		/// 新渠道
		/// </summary>		
        [ColumnMapping(Name = "NewChannelCode")]
		public string NewChannelCode
		{
			set
			{
                object oldValue = this._newChannelCode;
                this._newChannelCode = value.SubStr(10);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("NewChannelCode", oldValue, _newChannelCode);
                OnMappingPropertyChanged("NewChannelCode", oldValue, _newChannelCode);
			}
			get
			{
				return _newChannelCode;
			}
		}
		/// <summary>
		/// 申请原因
		/// </summary>		
        [ColumnMapping(Name = "Remark")]
		public string Remark
		{
			set
			{
                object oldValue = this._remark;
                // The remark goes through SubStr(100); a null remark always raises both events.
                this._remark = value.SubStr(100);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("Remark", oldValue, _remark);
                OnMappingPropertyChanged("Remark", oldValue, _remark);
			}
			get
			{
				return _remark;
			}
		}
		/// <summary>
		/// 状态参照CodeMapping
		/// </summary>		
        [ColumnMapping(Name = "StatusFlag")]
		public short? StatusFlag
		{
			set
			{
				object oldValue = this._statusFlag;
				this._statusFlag = value;
                // Any short is accepted; the setter does not consult CodeMapping, so unknown
                // status numbers are stored as given.
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
			}
			get
			{
				return _statusFlag;
			}
		}
		/// <summary>
		/// 创建时间
		/// </summary>		
        [ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
				object oldValue = this._createTime;
				this._createTime = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			}
			get
			{
				return _createTime;
			}
		}
		/// <summary>
		/// 创建人
		/// </summary>		
        [ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			set
			{
				object oldValue = this._createUser;
				this._createUser = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("CreateUser", oldValue, _createUser);
                OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
			}
			get
			{
				return _createUser;
			}
		}
		/// <summary>
		/// 修改时间
		/// </summary>		
        [ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			set
			{
				object oldValue = this._updateTime;
				this._updateTime = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
			}
			get
			{
				return _updateTime;
			}
		}
		/// <summary>
		/// 修改人
		/// </summary>		
        [ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			set
			{
				object oldValue = this._updateUser;
				this._updateUser = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
			}
			get
			{
				return _updateUser;
			}
		}
		/// <summary>
		/// 删除人
		/// </summary>		
        [ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			set
			{
				object oldValue = this._deleteUser;
				this._deleteUser = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
			}
			get
			{
				return _deleteUser;
			}
		}
		/// <summary>
		/// 删除时间
		/// </summary>		
        [ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			set
			{
				// DeleteTime and DeleteUser are separate setters, so setting one leaves the other
				// as it was, possibly still null.
				object oldValue = this._deleteTime;
				this._deleteTime = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
			}
			get
			{
				return _deleteTime;
			}
		}
		/// <summary>
		/// 运送形式主体ID
		/// </summary>		
        [ColumnMapping(Name = "TransportFormMstID")]
		public long? TransportFormMstID
		{
			set
			{
				object oldValue = this._transportFormMstID;
				this._transportFormMstID = value;
                // The old value boxes as a long, so setting the same number again compares equal
                // and returns early without events.
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
			}
			get
			{
				return _transportFormMstID;
			}
		}
		#endregion Model

	}
}
