/*
 * Maps one Mem_UserRebate row, keyed by the auto-increment Id, onto nullable or string backing
 * fields whose setters report changes. A setter overwrites its field and then calls
 * OnPropertyChanged with the old and stored values, unless the incoming value is non-null and
 * equal to the old one. For every column but Id, the same values also go to
 * OnMappingPropertyChanged. FromSite is stored as the result of SubStr(300).
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_UserRebate EntityObject Class
	/// </summary>
	[Serializable, TableMappingAttribute(Name = "Mem_UserRebate", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class Mem_UserRebate : BaseEntity
	{        
		#region Model
		
        private int?  _id;
        private int?  _userId;
        private decimal?  _rebateAmount;
        private DateTime?  _firstVisitTime;
        private string  _fromSite;
        private DateTime?  _updateTime;
        /// <summary>
        /// UpdateUser is an int, the same shape as UserId; nothing in the setters ties it to
        /// UpdateTime, so each one is set on its own.
        /// </summary>
        private int?  _updateUser;
	
		/// <summary>
		/// 自增Id
		/// </summary>
		[ColumnMappingAttribute(Name = "Id", AutoIncrement = true)]
        public int? Id
		{
			set
			{	
			    var old = _id;
				// The field is written before the comparison, so it holds the new value even when
				// no event follows.
				_id = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("Id", old, _id);
				}
			}
			get{return _id;}
		}

     
		/// <summary>
		/// 会员ID
		/// </summary>
		[ColumnMappingAttribute(Name = "UserId")]
        public int? UserId
		{
			set
			{	
			    var old = _userId;
				_userId = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("UserId", old, _userId);
		            OnMappingPropertyChanged("UserId", old, _userId);
				}
			}
			get{return _userId;}
		}

     
		/// <summary>
		/// 返佣额度
		/// </summary>
		[ColumnMappingAttribute(Name = "RebateAmount")]
        public decimal? RebateAmount
		{
			set
			{	
			    var old = _rebateAmount;
				_rebateAmount = value;
				// Decimal equality ignores scale: 1.00 over 1.0 counts as equal and raises
				// nothing, yet the field now holds 1.00.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("RebateAmount", old, _rebateAmount);
		            OnMappingPropertyChanged("RebateAmount", old, _rebateAmount);
				}
			}
			get{return _rebateAmount;}
		}

     
		/// <summary>
		/// 首次访问时间
		/// </summary>
		[ColumnMappingAttribute(Name = "FirstVisitTime")]
        public DateTime? FirstVisitTime
		{
			set
			{	
			    var old = _firstVisitTime;
				_firstVisitTime = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("FirstVisitTime", old, _firstVisitTime);
		            OnMappingPropertyChanged("FirstVisitTime", old, _firstVisitTime);
				}
			}
			get{return _firstVisitTime;}
		}

     
		/// <summary>
		/// 来源网站
		/// </summary>
		[ColumnMappingAttribute(Name = "FromSite")]
        public string FromSite
		{
			set
			{	
			    var old = _fromSite;
				_fromSite = value.SubStr(300);
				// string.Equals(null) is false, so the first non-null FromSite after a null one
				// always raises both events; the events carry the SubStr result rather than the
				// raw value.
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("FromSite", old, _fromSite);
		            OnMappingPropertyChanged("FromSite", old, _fromSite);
				}
			}
			get{return _fromSite;}
		}

     
		/// <summary>
		/// 修改日期
		/// </summary>
		[ColumnMappingAttribute(Name = "UpdateTime")]
        public DateTime? UpdateTime
		{
			set
			{	
			    var old = _updateTime;
				_updateTime = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("UpdateTime", old, _updateTime);
		            OnMappingPropertyChanged("UpdateTime", old, _updateTime);
				}
			}
			get{return _updateTime;}
		}

     
		/// <summary>
		/// 操作人
		/// </summary>
		[ColumnMappingAttribute(Name = "UpdateUser")]
        public int? UpdateUser
		{
			set
			{	
			    var old = _updateUser;
				_updateUser = value;
				// Clearing UpdateUser to null raises both events every time, even when the field
				// was already null.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("UpdateUser", old, _updateUser);
		            OnMappingPropertyChanged("UpdateUser", old, _updateUser);
				}
			}
			get{return _updateUser;}
		}

		#endregion
	}
}
