/*
 * Holds one row of the Tst_LogisticsTransferDtlView mapping as thirteen private fields. Each is
 * exposed by a property that only stores and returns its value. It derives from BaseEntity and is
 * serializable. Every field starts null, and no property is computed from another, so paired
 * values such as a time and its string form must be assigned separately.
 */
namespace Beyond.ViewEntity
{
	using System;
    
	using Hqew.DMSFrame.Entity.Attributes;
	
	
	/// <summary>
	/// 物流装箱交接明细
	/// </summary>
	[Serializable()]
	[TableMapping(Name="Tst_LogisticsTransferDtlView")]
	public class Tst_LogisticsTransferDtlView : Hqew.DMSFrame.Entity.BaseEntity{
		#region Model

		/// <summary>
		/// XuHao is the only long? here; the other numeric ids and counts are int?.
		/// </summary>
		private Nullable<long> _xuHao;
		
		private string _logisticsTransferMstCode;
		
		private Nullable<int> _logisticsTransferDtlID;
		
		private string _logisticsTransferDtlCode;
		
		private Nullable<int> _votes;
		
		/// <summary>
		/// TotalWeight is a decimal?, keeping exact fractional weights.
		/// </summary>
		private Nullable<decimal> _totalWeight;
		
		/// <summary>
		/// StatusFlag is a short?, so an int source needs an explicit cast and must stay within
		/// -32768 to 32767.
		/// </summary>
		private Nullable<short> _statusFlag;
		
		private Nullable<System.DateTime> _createTime;
		
		private Nullable<System.DateTime> _completeTime;
		
		/// <summary>
		/// CreateUser and CompleteUser are strings here, unlike the int? user fields in
		/// Tst_IssueTypeConfigView.
		/// </summary>
		private string _createUser;
		
		private string _completeUser;
		
		/// <summary>
		/// CompleteTimeStr and CreateTimeStr are not derived from CompleteTime and CreateTime.
		/// Setting a DateTime leaves its string null unless a caller fills it too.
		/// </summary>
		private string _completeTimeStr;
		
		private string _createTimeStr;

		public Nullable<long> XuHao
		{
			get
			{
				return this._xuHao;
			}
			set
			{
				this._xuHao = value;
			}
		}
		public string LogisticsTransferMstCode
		{
			get
			{
				return this._logisticsTransferMstCode;
			}
			set
			{
				this._logisticsTransferMstCode = value;
			}
		}
		public Nullable<int> LogisticsTransferDtlID
		{
			get
			{
				return this._logisticsTransferDtlID;
			}
			set
			{
				this._logisticsTransferDtlID = value;
			}
		}
		public string LogisticsTransferDtlCode
		{
			get
			{
				return this._logisticsTransferDtlCode;
			}
			set
			{
				this._logisticsTransferDtlCode = value;
			}
		}
		public Nullable<int> Votes
		{
			get
			{
				return this._votes;
			}
			set
			{
				this._votes = value;
			}
		}
		public Nullable<decimal> TotalWeight
		{
			get
			{
				return this._totalWeight;
			}
			set
			{
				this._totalWeight = value;
			}
		}
		public Nullable<short> StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{
				this._statusFlag = value;
			}
		}
		public Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this._createTime = value;
			}
		}
		public Nullable<System.DateTime> CompleteTime
		{
			get
			{
				return this._completeTime;
			}
			set
			{
				this._completeTime = value;
			}
		}
		public string CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				this._createUser = value;
			}
		}
		public string CompleteUser
		{
			get
			{
				return this._completeUser;
			}
			set
			{
				this._completeUser = value;
			}
		}
		public string CompleteTimeStr
		{
			get
			{
				return this._completeTimeStr;
			}
			set
			{
				this._completeTimeStr = value;
			}
		}
		public string CreateTimeStr
		{
			get
			{
				return this._createTimeStr;
			}
			set
			{
				this._createTimeStr = value;
			}
		}
		#endregion
	}

}
