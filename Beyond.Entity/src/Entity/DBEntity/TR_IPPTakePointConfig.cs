/*
 * Maps one row of TR_IPPTakePointConfig, an enable flag with creator, modifier and remark data for
 * a take point id, onto a BaseEntity. Every setter stores the new value first, returns early only
 * when a non-null value equals the previous one, and otherwise passes old and new values to
 * OnPropertyChanged. Every setter except the ID key also passes them to OnMappingPropertyChanged.
 * Default ordering is descending ID.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using System.Xml.Serialization;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;
	[Serializable]
	[TableMapping(Name="TR_IPPTakePointConfig", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
	public class TR_IPPTakePointConfig : BaseEntity
	{
        #region Private Variables
        /// <summary>
        /// The field order differs from the property order (_takePointName is second here, but its
        /// property comes last), and nothing in this class depends on either order.
        /// </summary>
        private Int32? _iD;
		private Int32? _takePointID;
		private String _takePointName;
		private Boolean? _status;
		private Int32? _createID;
		private DateTime? _createTime;
		private Int32? _modifyID;
		private DateTime? _modifyTime;
		private String _remark;
		#endregion

		#region Public Properties

		/// <summary>
		/// ID is AutoIncrement, and like the other key properties it skips
		/// OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="ID", AutoIncrement = true)]
		public Int32? ID
		{
			get
			{
				return this._iD;
			}
			set
			{
				Int32? oldValue = this._iD;
				this._iD = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ID", oldValue, this._iD);
			}
		}

		[ColumnMapping(Name="TakePointID")]
		public Int32? TakePointID
		{
			get
			{
				return this._takePointID;
			}
			set
			{
				Int32? oldValue = this._takePointID;
				// TakePointID and TakePointName are set separately, and changing one neither
				// updates nor checks the other.
				this._takePointID = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("TakePointID", oldValue, this._takePointID);
				
				base.OnMappingPropertyChanged("TakePointID", oldValue, this._takePointID);
			}
		}
		/// <summary>
		/// true启用
		///false禁用
		/// </summary>
		[ColumnMapping(Name="Status")]
		public Boolean? Status
		{
			get
			{
				return this._status;
			}
			set
			{
				// Status is tri-state, with null kept apart from true and false. Setting false
				// over null notifies, because Equals with a null old value is false. Setting true
				// over true returns silently.
				Boolean? oldValue = this._status;
				this._status = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Status", oldValue, this._status);
				
				base.OnMappingPropertyChanged("Status", oldValue, this._status);
			}
		}

		[ColumnMapping(Name="CreateID")]
		public Int32? CreateID
		{
			get
			{
				return this._createID;
			}
			set
			{
				Int32? oldValue = this._createID;
				// CreateID and CreateTime are plain settable columns, so they can change after
				// creation and raise notifications like any other column.
				this._createID = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("CreateID", oldValue, this._createID);
				
				base.OnMappingPropertyChanged("CreateID", oldValue, this._createID);
			}
		}

		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				DateTime? oldValue = this._createTime;
				this._createTime = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("CreateTime", oldValue, this._createTime);
				
				base.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
			}
		}

		[ColumnMapping(Name="ModifyID")]
		public Int32? ModifyID
		{
			get
			{
				return this._modifyID;
			}
			set
			{
				Int32? oldValue = this._modifyID;
				// ModifyID and ModifyTime are not updated automatically when other properties
				// change, so the caller sets them.
				this._modifyID = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ModifyID", oldValue, this._modifyID);
				
				base.OnMappingPropertyChanged("ModifyID", oldValue, this._modifyID);
			}
		}

		[ColumnMapping(Name="ModifyTime")]
		public DateTime? ModifyTime
		{
			get
			{
				return this._modifyTime;
			}
			set
			{
				DateTime? oldValue = this._modifyTime;
				this._modifyTime = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ModifyTime", oldValue, this._modifyTime);
				
				base.OnMappingPropertyChanged("ModifyTime", oldValue, this._modifyTime);
			}
		}
		/// <summary>
		/// 备注信息
		/// </summary>
		[ColumnMapping(Name="Remark")]
		public String Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				String oldValue = this._remark;
                // Remark uses SubStr(100) here. The Remark in Tr_FreePostageInfo allows 500.
                this._remark = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Remark", oldValue, this._remark);
				
				base.OnMappingPropertyChanged("Remark", oldValue, this._remark);
			}
		}

		[ColumnMapping(Name="TakePointName")]
		public String TakePointName
		{
			get
			{
				return this._takePointName;
			}
			set
			{
				String oldValue = this._takePointName;
                // TakePointName uses the same limit of 100 as Remark.
                this._takePointName = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("TakePointName", oldValue, this._takePointName);
				
				base.OnMappingPropertyChanged("TakePointName", oldValue, this._takePointName);
			}
		}
		#endregion

	}
}
