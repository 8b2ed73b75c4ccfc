/*
 * Maps one row of Tst_KJYCode, with the auto-increment ID as key and descending ID as the default
 * order, using the same BaseEntity change-reporting setters as the other entities. KJYCode passes
 * through SubStr with a limit of 20 before it is stored. IsReceive and ReceiveTime are separate
 * nullable columns, each set on its own.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 快件翼的预报单号
	/// </summary>
	[Serializable]
	[TableMapping( Name = "Tst_KJYCode", PrimaryKey = "ID", DefaultOrderBy = " ID Desc" )]
	public class Tst_KJYCode : Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Contructor

		public Tst_KJYCode()
			:base()
		{
		}


		#endregion
		#region Private Members
		private int? _iD;
		private string _kJYCode;
		private bool? _isReceive;
		private DateTime? _receiveTime;
		private DateTime? _createTime;
		private int? _createUser;
		#endregion
		#region Properties
		/// <summary>
		/// Only OnPropertyChanged fires for the key; OnMappingPropertyChanged is called just by the
		/// non-key setters.
		/// </summary>
		[ColumnMapping( Name = "ID", AutoIncrement = true )]
		public int? ID
		{
			get
			{
				return this._iD;
			}
			set
			{
				var oldValue = this._iD;
				this._iD = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ID", oldValue, this._iD ); }
			}
		}

		/// <summary>
		/// 预报单号
		/// </summary>
		[ColumnMapping( Name = "KJYCode" )]
		public string KJYCode
		{
			get
			{
				return this._kJYCode;
			}
			set
			{
				 var oldValue = this._kJYCode;
				// The SubStr(value, 20) result is what gets stored and reported, while the Equals
				// check below still uses the untrimmed argument.
				this._kJYCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 20);
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "KJYCode", oldValue, this._kJYCode ); base.OnMappingPropertyChanged( "KJYCode", oldValue, this._kJYCode ); }
			}
		}

		/// <summary>
		/// 是否被领取
		/// </summary>
		[ColumnMapping( Name = "IsReceive" )]
		public bool? IsReceive
		{
			get
			{
				return this._isReceive;
			}
			set
			{
				 var oldValue = this._isReceive;
				this._isReceive = value;
				// For a bool?, setting true over true raises nothing, while assigning null raises
				// the change every time.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "IsReceive", oldValue, this._isReceive ); base.OnMappingPropertyChanged( "IsReceive", oldValue, this._isReceive ); }
			}
		}

		/// <summary>
		/// 领取时间
		/// </summary>
		[ColumnMapping( Name = "ReceiveTime" )]
		public DateTime? ReceiveTime
		{
			get
			{
				return this._receiveTime;
			}
			set
			{
				 var oldValue = this._receiveTime;
				this._receiveTime = value;
				// DateTime Equals compares ticks and ignores Kind, so a Utc and a Local value with
				// equal ticks count as unchanged.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ReceiveTime", oldValue, this._receiveTime ); base.OnMappingPropertyChanged( "ReceiveTime", oldValue, this._receiveTime ); }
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
				// oldValue is captured before the field is overwritten so both notifications can
				// report both sides of the change.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "CreateUser", oldValue, this._createUser ); base.OnMappingPropertyChanged( "CreateUser", oldValue, this._createUser ); }
			}
		}
		#endregion
	}
}
