/*
 * Maps rows of Tst_LogisticsTransferDtl, the detail lines of a package transfer, keyed by the
 * auto-increment LogisticsTransferDtlID and listed by it in descending order. Each row links by
 * integer ID to a master record, a package and a board, and carries a code, a status flag, a
 * weight, and creation and completion stamps. The links are plain nullable IDs, and nothing here
 * loads the referenced rows. Setters follow the BaseEntity pattern: write the field, then report
 * the name, old value and new value when the value is null or differs.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 包裹转单。明细。
	/// </summary>
	[Serializable]
	[TableMapping( Name = "Tst_LogisticsTransferDtl", PrimaryKey = "LogisticsTransferDtlID", DefaultOrderBy = " LogisticsTransferDtlID Desc" )]
	public class Tst_LogisticsTransferDtl : Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Contructor

		public Tst_LogisticsTransferDtl()
			:base()
		{
		}


		#endregion
		#region Private Members
		/// <summary>
		/// Null until assigned; this is the only field whose setter does not call
		/// OnMappingPropertyChanged.
		/// </summary>
		private int? _logisticsTransferDtlID;
		private string _logisticsTransferDtlCode;
		private int? _logisticsTransferMstID;
		private int? _logisticsID;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _completeTime;
		private int? _completeUser;
		private decimal? _weight;
		private int? _logisticsTransferBoardID;
		#endregion
		#region Properties
		/// <summary>
		/// 包裹转单明细ID
		/// </summary>
		[ColumnMapping( Name = "LogisticsTransferDtlID", AutoIncrement = true )]
		public int? LogisticsTransferDtlID
		{
			get
			{
				return this._logisticsTransferDtlID;
			}
			set
			{
				var oldValue = this._logisticsTransferDtlID;
				this._logisticsTransferDtlID = value;
				// Null short-circuits the test, so clearing the key reports a change even if it
				// was already null.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "LogisticsTransferDtlID", oldValue, this._logisticsTransferDtlID ); }
			}
		}

		[ColumnMapping( Name = "LogisticsTransferDtlCode" )]
		public string LogisticsTransferDtlCode
		{
			get
			{
				return this._logisticsTransferDtlCode;
			}
			set
			{
				 var oldValue = this._logisticsTransferDtlCode;
				// The code is stored as SubStr(value, 50), and that result, not the raw argument,
				// is passed to both notifications.
				this._logisticsTransferDtlCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
				// The Equals test uses the raw argument against the stored result, so when the old
				// value is null, any non-null code is a change.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "LogisticsTransferDtlCode", oldValue, this._logisticsTransferDtlCode ); base.OnMappingPropertyChanged( "LogisticsTransferDtlCode", oldValue, this._logisticsTransferDtlCode ); }
			}
		}

		[ColumnMapping( Name = "LogisticsTransferMstID" )]
		public int? LogisticsTransferMstID
		{
			get
			{
				return this._logisticsTransferMstID;
			}
			set
			{
				 var oldValue = this._logisticsTransferMstID;
				this._logisticsTransferMstID = value;
				// Any int or null is accepted and reported here; the setter only stores the link
				// and does not look up the master row.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "LogisticsTransferMstID", oldValue, this._logisticsTransferMstID ); base.OnMappingPropertyChanged( "LogisticsTransferMstID", oldValue, this._logisticsTransferMstID ); }
			}
		}

		/// <summary>
		/// 包裹ID
		/// </summary>
		[ColumnMapping( Name = "LogisticsID" )]
		public int? LogisticsID
		{
			get
			{
				return this._logisticsID;
			}
			set
			{
				 var oldValue = this._logisticsID;
				this._logisticsID = value;
				// The package link uses the same int? rule: the same ID twice raises nothing, a
				// different ID or null raises both calls.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "LogisticsID", oldValue, this._logisticsID ); base.OnMappingPropertyChanged( "LogisticsID", oldValue, this._logisticsID ); }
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
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "StatusFlag", oldValue, this._statusFlag ); base.OnMappingPropertyChanged( "StatusFlag", oldValue, this._statusFlag ); }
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

		[ColumnMapping( Name = "CompleteTime" )]
		public DateTime? CompleteTime
		{
			get
			{
				return this._completeTime;
			}
			set
			{
				 var oldValue = this._completeTime;
				this._completeTime = value;
				// CompleteTime and CompleteUser are set separately, so a row can hold one without
				// the other until both are assigned.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "CompleteTime", oldValue, this._completeTime ); base.OnMappingPropertyChanged( "CompleteTime", oldValue, this._completeTime ); }
			}
		}

		[ColumnMapping( Name = "CompleteUser" )]
		public int? CompleteUser
		{
			get
			{
				return this._completeUser;
			}
			set
			{
				 var oldValue = this._completeUser;
				this._completeUser = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "CompleteUser", oldValue, this._completeUser ); base.OnMappingPropertyChanged( "CompleteUser", oldValue, this._completeUser ); }
			}
		}

		[ColumnMapping( Name = "Weight" )]
		public decimal? Weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				 var oldValue = this._weight;
				this._weight = value;
				// Decimal equality ignores scale, so changing Weight from 2.5 to 2.50 keeps the
				// new representation but sends no notification, whereas 2.5 to 2.6 sends both.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "Weight", oldValue, this._weight ); base.OnMappingPropertyChanged( "Weight", oldValue, this._weight ); }
			}
		}

		/// <summary>
		/// 分拨单(板)ID
		/// </summary>
		[ColumnMapping( Name = "LogisticsTransferBoardID" )]
		public int? LogisticsTransferBoardID
		{
			get
			{
				return this._logisticsTransferBoardID;
			}
			set
			{
				 var oldValue = this._logisticsTransferBoardID;
				this._logisticsTransferBoardID = value;
				// The board link follows the same rule as the other IDs: a null assignment is
				// always reported, and a repeated ID is not.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "LogisticsTransferBoardID", oldValue, this._logisticsTransferBoardID ); base.OnMappingPropertyChanged( "LogisticsTransferBoardID", oldValue, this._logisticsTransferBoardID ); }
			}
		}
		#endregion
	}
}
