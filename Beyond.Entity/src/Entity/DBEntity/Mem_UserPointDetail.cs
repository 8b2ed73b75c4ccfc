/*
 * Holds one row of the Mem_UserPointDetail table as an object that reports its own changes: the
 * class attribute names the table, its PointID key and the default descending order, and each
 * property's attribute names its column. Every setter first overwrites its field. It then passes
 * the column name, the old value and the stored value to OnPropertyChanged from BaseEntity, unless
 * the incoming value is non-null and equal to the old one. Every column except the auto-increment
 * PointID also passes the same three values to OnMappingPropertyChanged. Memo is the only string
 * column, and it is stored as the result of SubStr(150), not as the raw input.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_UserPointDetail EntityObject Class
	/// </summary>
	[Serializable, TableMappingAttribute(Name = "Mem_UserPointDetail", PrimaryKey = "PointID", DefaultOrderBy = " PointID Desc")]
	public class Mem_UserPointDetail : BaseEntity
	{        
		#region Model
		
        /// <summary>
        /// All eight backing fields are nullable or strings, so each column reads null until it is
        /// assigned or loaded.
        /// </summary>
        private long?  _pointID;
        private int?  _userID;
        private Guid?  _userGUID;
        private int?  _ruleID;
        private int?  _points;
        private int?  _currentPoints;
        private string  _memo;
        private DateTime?  _createTime;
	
		/// <summary>
		/// 会员积分ID
		/// </summary>
		[ColumnMappingAttribute(Name = "PointID", AutoIncrement = true)]
        public long? PointID
		{
			set
			{	
			    var old = _pointID;
				_pointID = value;
				// Events fire when value is null or differs from old: 7 over 5 reports (5, 7), 5
				// over 5 reports nothing, and null over null still reports (null, null) because
				// the null check short-circuits before Equals is reached.
				if (!(value!=null && value.Equals(old)))
				{
		            // The auto-increment key reports only here; unlike the other columns it never
		            // reaches OnMappingPropertyChanged.
		            OnPropertyChanged("PointID", old, _pointID);
				}
			}
			get{return _pointID;}
		}

     
		/// <summary>
		/// 用户ID
		/// </summary>
		[ColumnMappingAttribute(Name = "UserID")]
        public int? UserID
		{
			set
			{	
			    var old = _userID;
				_userID = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("UserID", old, _userID);
		            OnMappingPropertyChanged("UserID", old, _userID);
				}
			}
			get{return _userID;}
		}

     
		/// <summary>
		/// 用户GUID
		/// </summary>
		[ColumnMappingAttribute(Name = "UserGUID")]
        public Guid? UserGUID
		{
			set
			{	
			    var old = _userGUID;
				_userGUID = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("UserGUID", old, _userGUID);
		            OnMappingPropertyChanged("UserGUID", old, _userGUID);
				}
			}
			get{return _userGUID;}
		}

     
		/// <summary>
		/// 积分规则ID
		/// </summary>
		[ColumnMappingAttribute(Name = "RuleID")]
        public int? RuleID
		{
			set
			{	
			    var old = _ruleID;
				_ruleID = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("RuleID", old, _ruleID);
		            OnMappingPropertyChanged("RuleID", old, _ruleID);
				}
			}
			get{return _ruleID;}
		}

     
		/// <summary>
		/// 此次发生积分数
		/// </summary>
		[ColumnMappingAttribute(Name = "Points")]
        public int? Points
		{
			set
			{	
			    var old = _points;
				_points = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("Points", old, _points);
		            OnMappingPropertyChanged("Points", old, _points);
				}
			}
			get{return _points;}
		}

     
		/// <summary>
		/// 此次发生后当前积分
		/// </summary>
		[ColumnMappingAttribute(Name = "CurrentPoints")]
        public int? CurrentPoints
		{
			set
			{	
			    var old = _currentPoints;
				_currentPoints = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("CurrentPoints", old, _currentPoints);
		            OnMappingPropertyChanged("CurrentPoints", old, _currentPoints);
				}
			}
			get{return _currentPoints;}
		}

     
		/// <summary>
		/// 说明
		/// </summary>
		[ColumnMappingAttribute(Name = "Memo")]
        public string Memo
		{
			set
			{	
			    var old = _memo;
				// The check below compares the raw value, while old holds the SubStr result, so if
				// SubStr altered the text, assigning the same raw text again still raises both
				// events.
				_memo = value.SubStr(150);
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("Memo", old, _memo);
		            OnMappingPropertyChanged("Memo", old, _memo);
				}
			}
			get{return _memo;}
		}

     
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
		{
			set
			{	
			    var old = _createTime;
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged: the field still takes it, but no event
				// reports the switch.
				_createTime = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("CreateTime", old, _createTime);
		            OnMappingPropertyChanged("CreateTime", old, _createTime);
				}
			}
			get{return _createTime;}
		}

		#endregion
	}
}
