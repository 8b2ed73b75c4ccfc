/*
 * Represents one Tst_ZFCode row: an SPCode string stored through SubStr(20), a nullable IsReceive
 * flag with its ReceiveTime, and creation audit fields, keyed by the auto-increment SPID. Each
 * setter records the old field, writes the new value and raises the BaseEntity change hooks when
 * the value is null or differs, and SPID raises only OnPropertyChanged. IsReceive and ReceiveTime
 * are independent, so marking a code as used does not stamp a time.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	///<summary>
	///直发口令表
	///</summary>
	[TableMappingAttribute(Name = "Tst_ZFCode", PrimaryKey = "SPID", DefaultOrderBy = " SPID Desc")]
	[Serializable]
	public class Tst_ZFCode : BaseEntity
	{

		#region Attributes

		/// <summary>
		/// The SPID key is an int?, and the default query order " SPID Desc" lists the highest key
		/// first.
		/// </summary>
		private int? _sPID;
		private string _sPCode;
		private bool? _isReceive;
		private DateTime? _receiveTime;
		private DateTime? _createTime;
		private int? _createUser;

		#endregion

		#region cat

		///<summary>
		///主键
		///</summary>
		[ColumnMappingAttribute(Name = "SPID", AutoIncrement = true)]
		public int? SPID
		{	
			get{ return _sPID; }
			set
			{ 
				var oldValue = _sPID; _sPID = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("SPID", oldValue, _sPID);
                    
				}
            }
		}

		///<summary>
		///口令Code
		///</summary>
		[ColumnMappingAttribute(Name = "SPCode")]
		public string SPCode
		{	
			get{ return _sPCode; }
			set
			{ 
				// SPCode comparison is ordinal and case-sensitive, so "ab12" and "AB12" are
				// different values.
				var oldValue = _sPCode; _sPCode = value.SubStr(20); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("SPCode", oldValue, _sPCode);
                    OnMappingPropertyChanged("SPCode", oldValue, _sPCode);
				}
            }
		}

		///<summary>
		///是否被使用
		///</summary>
		[ColumnMappingAttribute(Name = "IsReceive")]
		public bool? IsReceive
		{	
			get{ return _isReceive; }
			set
			{ 
				// IsReceive has three states (null, false, true); setting false on a fresh
				// instance counts as a change from null and fires both hooks.
				var oldValue = _isReceive; _isReceive = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("IsReceive", oldValue, _isReceive);
                    OnMappingPropertyChanged("IsReceive", oldValue, _isReceive);
				}
            }
		}

		///<summary>
		///使用时间
		///</summary>
		[ColumnMappingAttribute(Name = "ReceiveTime")]
		public DateTime? ReceiveTime
		{	
			get{ return _receiveTime; }
			set
			{ 
				// Setting ReceiveTime alone leaves IsReceive as it was; callers keep the two
				// consistent themselves.
				var oldValue = _receiveTime; _receiveTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("ReceiveTime", oldValue, _receiveTime);
                    OnMappingPropertyChanged("ReceiveTime", oldValue, _receiveTime);
				}
            }
		}

		[ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{	
			get{ return _createTime; }
			set
			{ 
				// CreateTime is never defaulted here, so a new instance keeps null until a caller
				// assigns a time.
				var oldValue = _createTime; _createTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
            }
		}

		///<summary>
		///创建人
		///</summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{	
			get{ return _createUser; }
			set
			{ 
				var oldValue = _createUser; _createUser = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
            }
		}

		#endregion

		#region ctor

		///<summary>
		/// Create
		///</summary>
		public Tst_ZFCode() { }

		#endregion
	}
}
