/*
 * Maps rows of Tst_LogisticsTrack, keyed by the auto-increment TrackStatusID and listed in
 * descending key order by default. Each row pairs a track status name with a short result value
 * and carries a status flag, a remark, and user and time columns for creation, update and
 * deletion. The fields are nullable, so an unassigned column remains null. Every setter writes its
 * field, then, if the new value is null or differs from the old one, calls OnPropertyChanged with
 * the name, old value and new value. Every setter except the key's follows that with
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 物流轨迹情况
	/// </summary>
	[Serializable]
	[TableMapping( Name = "Tst_LogisticsTrack", PrimaryKey = "TrackStatusID", DefaultOrderBy = " TrackStatusID Desc" )]
	public class Tst_LogisticsTrack : Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Contructor

		public Tst_LogisticsTrack()
			:base()
		{
		}


		#endregion
		#region Private Members
		private int? _trackStatusID;
		private string _trackStatusName;
		private string _trackStatusValue;
		private short? _statusFlag;
		private string _remark;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		#endregion
		#region Properties
		/// <summary>
		/// 轨迹状态ID
		/// </summary>
		[ColumnMapping( Name = "TrackStatusID", AutoIncrement = true )]
		public int? TrackStatusID
		{
			get
			{
				return this._trackStatusID;
			}
			set
			{
				var oldValue = this._trackStatusID;
				this._trackStatusID = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "TrackStatusID", oldValue, this._trackStatusID ); }
			}
		}

		/// <summary>
		/// 轨迹名称
		/// </summary>
		[ColumnMapping( Name = "TrackStatusName" )]
		public string TrackStatusName
		{
			get
			{
				return this._trackStatusName;
			}
			set
			{
				 var oldValue = this._trackStatusName;
				// Names pass through SubStr with a limit of 60, and the stored and reported value
				// is that result.
				this._trackStatusName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 60);
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "TrackStatusName", oldValue, this._trackStatusName ); base.OnMappingPropertyChanged( "TrackStatusName", oldValue, this._trackStatusName ); }
			}
		}

		/// <summary>
		/// 轨迹处理结果
		/// </summary>
		[ColumnMapping( Name = "TrackStatusValue" )]
		public string TrackStatusValue
		{
			get
			{
				return this._trackStatusValue;
			}
			set
			{
				 var oldValue = this._trackStatusValue;
				// TrackStatusValue has the smallest limit in this class, 10, and the field keeps
				// whatever SubStr returns for it.
				this._trackStatusValue = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 10);
				// The test compares the argument before SubStr with the stored result, so if
				// SubStr changed the text, assigning the same string again still counts as a
				// change.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "TrackStatusValue", oldValue, this._trackStatusValue ); base.OnMappingPropertyChanged( "TrackStatusValue", oldValue, this._trackStatusValue ); }
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		[ColumnMapping( Name = "StatusFlag" )]
		public short? StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{
				 var oldValue = this._statusFlag;
				this._statusFlag = value;
				// short? equality compares the numeric value, so 3 over 3 is ignored, while null
				// is reported every time.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "StatusFlag", oldValue, this._statusFlag ); base.OnMappingPropertyChanged( "StatusFlag", oldValue, this._statusFlag ); }
			}
		}

		[ColumnMapping( Name = "Remark" )]
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				 var oldValue = this._remark;
				// Remark is limited to 300 through SubStr, with the same raw-argument change test.
				this._remark = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 300);
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "Remark", oldValue, this._remark ); base.OnMappingPropertyChanged( "Remark", oldValue, this._remark ); }
			}
		}

		[ColumnMapping( Name = "CreateTime" )]
		public DateTime? CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				 var oldValue = this._createTime;
				this._createTime = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "CreateTime", oldValue, this._createTime ); base.OnMappingPropertyChanged( "CreateTime", oldValue, this._createTime ); }
			}
		}

		[ColumnMapping( Name = "CreateUser" )]
		public int? CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				 var oldValue = this._createUser;
				this._createUser = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "CreateUser", oldValue, this._createUser ); base.OnMappingPropertyChanged( "CreateUser", oldValue, this._createUser ); }
			}
		}

		[ColumnMapping( Name = "UpdateTime" )]
		public DateTime? UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				 var oldValue = this._updateTime;
				this._updateTime = value;
				// Update times use the same DateTime check as creation: equal ticks mean no
				// notification regardless of Kind.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "UpdateTime", oldValue, this._updateTime ); base.OnMappingPropertyChanged( "UpdateTime", oldValue, this._updateTime ); }
			}
		}

		[ColumnMapping( Name = "UpdateUser" )]
		public int? UpdateUser
		{
			get
			{
				return this._updateUser;
			}
			set
			{
				 var oldValue = this._updateUser;
				this._updateUser = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "UpdateUser", oldValue, this._updateUser ); base.OnMappingPropertyChanged( "UpdateUser", oldValue, this._updateUser ); }
			}
		}

		[ColumnMapping( Name = "DeleteUser" )]
		public int? DeleteUser
		{
			get
			{
				return this._deleteUser;
			}
			set
			{
				 var oldValue = this._deleteUser;
				this._deleteUser = value;
				// DeleteUser and DeleteTime have independent setters, and assigning one neither
				// sets nor clears the other.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "DeleteUser", oldValue, this._deleteUser ); base.OnMappingPropertyChanged( "DeleteUser", oldValue, this._deleteUser ); }
			}
		}

		[ColumnMapping( Name = "DeleteTime" )]
		public DateTime? DeleteTime
		{
			get
			{
				return this._deleteTime;
			}
			set
			{
				 var oldValue = this._deleteTime;
				this._deleteTime = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "DeleteTime", oldValue, this._deleteTime ); base.OnMappingPropertyChanged( "DeleteTime", oldValue, this._deleteTime ); }
			}
		}
		#endregion
	}
}
