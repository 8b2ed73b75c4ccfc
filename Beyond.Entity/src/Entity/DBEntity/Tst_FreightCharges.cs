/*
 * Maps one row of the Tst_FreightCharges table as a BaseEntity subclass, with the auto-increment
 * ChargesID as key and descending ChargesID as the default order. Each column is a nullable
 * private field behind a property whose ColumnMapping attribute names the column, so an unassigned
 * column stays null instead of becoming zero or false. Every setter first stores the new value and
 * then reports a change to the base class, passing the column name, the previous value and the
 * stored value. The key setter calls only OnPropertyChanged, while all the other setters also call
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 运费配置
	/// </summary>
	[Serializable]
	[TableMapping( Name = "Tst_FreightCharges", PrimaryKey = "ChargesID", DefaultOrderBy = " ChargesID Desc" )]
	public class Tst_FreightCharges : Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Contructor

		public Tst_FreightCharges()
			:base()
		{
		}


		#endregion
		#region Private Members
		private int? _chargesID;
		private int? _groupID;
		private int? _customsID;
		private decimal? _firstWeight;
		private decimal? _continueWeight;
		private bool? _isEnable;
		private string _history;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private bool? _deleteFlag;
		#endregion
		#region Properties
		/// <summary>
		/// The key setter raises OnPropertyChanged alone and never reaches
		/// OnMappingPropertyChanged, unlike the other setters in this class.
		/// </summary>
		[ColumnMapping( Name = "ChargesID", AutoIncrement = true )]
		public int? ChargesID
		{
			get
			{
				return this._chargesID;
			}
			set
			{
				var oldValue = this._chargesID;
				this._chargesID = value;
				// Assigning null always raises the change, even when the field was already null,
				// because value == null short-circuits before Equals runs; a number raises it only
				// when it differs, so setting 5 over 5 does nothing.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ChargesID", oldValue, this._chargesID ); }
			}
		}

		[ColumnMapping( Name = "GroupID" )]
		public int? GroupID
		{
			get
			{
				return this._groupID;
			}
			set
			{
				 var oldValue = this._groupID;
				this._groupID = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "GroupID", oldValue, this._groupID ); base.OnMappingPropertyChanged( "GroupID", oldValue, this._groupID ); }
			}
		}

		/// <summary>
		/// 海关
		/// </summary>
		[ColumnMapping( Name = "CustomsID" )]
		public int? CustomsID
		{
			get
			{
				return this._customsID;
			}
			set
			{
				 var oldValue = this._customsID;
				this._customsID = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "CustomsID", oldValue, this._customsID ); base.OnMappingPropertyChanged( "CustomsID", oldValue, this._customsID ); }
			}
		}

		[ColumnMapping( Name = "FirstWeight" )]
		public decimal? FirstWeight
		{
			get
			{
				return this._firstWeight;
			}
			set
			{
				 var oldValue = this._firstWeight;
				this._firstWeight = value;
				// Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 stores the
				// new value but raises no notification; 1.0 to 1.5 raises both.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "FirstWeight", oldValue, this._firstWeight ); base.OnMappingPropertyChanged( "FirstWeight", oldValue, this._firstWeight ); }
			}
		}

		[ColumnMapping( Name = "ContinueWeight" )]
		public decimal? ContinueWeight
		{
			get
			{
				return this._continueWeight;
			}
			set
			{
				 var oldValue = this._continueWeight;
				this._continueWeight = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ContinueWeight", oldValue, this._continueWeight ); base.OnMappingPropertyChanged( "ContinueWeight", oldValue, this._continueWeight ); }
			}
		}

		/// <summary>
		/// 是否启用
		/// </summary>
		[ColumnMapping( Name = "IsEnable" )]
		public bool? IsEnable
		{
			get
			{
				return this._isEnable;
			}
			set
			{
				 var oldValue = this._isEnable;
				this._isEnable = value;
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "IsEnable", oldValue, this._isEnable ); base.OnMappingPropertyChanged( "IsEnable", oldValue, this._isEnable ); }
			}
		}

		/// <summary>
		/// 历史记录
		/// </summary>
		[ColumnMapping( Name = "History" )]
		public string History
		{
			get
			{
				return this._history;
			}
			set
			{
				 var oldValue = this._history;
				// The field keeps the result of SubStr(value, 2000), and that result is also what
				// the notifications receive as the new value.
				this._history = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 2000);
				// The test compares the raw argument, not the SubStr result, with the stored text,
				// and string Equals is ordinal and case-sensitive, so "abc" over "ABC" counts as a
				// change.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "History", oldValue, this._history ); base.OnMappingPropertyChanged( "History", oldValue, this._history ); }
			}
		}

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
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind raises nothing.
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

		[ColumnMapping( Name = "DeleteFlag" )]
		public bool? DeleteFlag
		{
			get
			{
				return this._deleteFlag;
			}
			set
			{
				 var oldValue = this._deleteFlag;
				this._deleteFlag = value;
				// The field is overwritten before the test, so the notifications run with the new
				// value already in place and oldValue as the only copy of the previous one.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "DeleteFlag", oldValue, this._deleteFlag ); base.OnMappingPropertyChanged( "DeleteFlag", oldValue, this._deleteFlag ); }
			}
		}
		#endregion
	}
}
