/*
 * Holds one row of Tst_Trackings, keyed by the string OrderCode and ordered by it descending by
 * default. The key is not auto-increment. Unlike the auto-increment keys of the sibling entities,
 * its setter calls both OnPropertyChanged and OnMappingPropertyChanged. Each setter keeps the old
 * value and stores the new one, running string columns through SubStr with limits of 50, 100 or
 * 200. It then notifies when the input is null or not Equal to the old value.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Tst_Trackings
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_Trackings", PrimaryKey = "OrderCode", DefaultOrderBy = " OrderCode Desc")]
    public class Tst_Trackings : BaseEntity
    {
        /// <summary>
        /// Every field, including the OrderCode key, starts null; the key must be assigned before
        /// the row has an identity.
        /// </summary>
        public Tst_Trackings()
        {}
        
        #region Model
        #region Model Property
		/// <summary>
		/// The key is stored after SubStr(100), so a caller's value and the stored key can differ
		/// whenever SubStr alters the input.
		/// </summary>
		private string _orderCode;
		[ColumnMapping(Name = "OrderCode", AutoIncrement = false)]
		public string OrderCode
		{
			get { return this._orderCode; }
			set
			{
				var oldValue = this._orderCode;
				_orderCode = value.SubStr(100);
                // Because the key is not auto-increment, its change is also reported through
                // OnMappingPropertyChanged, unlike the ID setters of the other entities.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderCode", oldValue, this._orderCode);
                    OnMappingPropertyChanged("OrderCode", oldValue, this._orderCode); 
                }
			}
		}

		/// <summary>
		/// TrackingCode shares the 100 limit with OrderCode.
		/// </summary>
		private string _trackingCode;
		[ColumnMapping(Name = "TrackingCode", AutoIncrement = false)]
		public string TrackingCode
		{
			get { return this._trackingCode; }
			set
			{
				var oldValue = this._trackingCode;
				// The change test below uses the raw input; if SubStr(100) changes it, repeated
				// assignment of the same input keeps notifying.
				_trackingCode = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingCode", oldValue, this._trackingCode);
                    OnMappingPropertyChanged("TrackingCode", oldValue, this._trackingCode); 
                }
			}
		}

		private string _trackingCompany;
		[ColumnMapping(Name = "TrackingCompany", AutoIncrement = false)]
		public string TrackingCompany
		{
			get { return this._trackingCompany; }
			set
			{
				var oldValue = this._trackingCompany;
				// This limit is 100, half of the 200 used for TrackingCompany in
				// Tst_TrackingContent.
				_trackingCompany = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingCompany", oldValue, this._trackingCompany);
                    OnMappingPropertyChanged("TrackingCompany", oldValue, this._trackingCompany); 
                }
			}
		}

		/// <summary>
		/// A plain int? compared by value: 2 over 2 raises nothing, while null over 2 or 3 over 2
		/// notifies.
		/// </summary>
		private int? _trackingStatus;
		[ColumnMapping(Name = "TrackingStatus", AutoIncrement = false)]
		public int? TrackingStatus
		{
			get { return this._trackingStatus; }
			set
			{
				var oldValue = this._trackingStatus;
				_trackingStatus = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingStatus", oldValue, this._trackingStatus);
                    OnMappingPropertyChanged("TrackingStatus", oldValue, this._trackingStatus); 
                }
			}
		}

		/// <summary>
		/// TrackingCurrentTag is limited to 100, the same as TrackingTag in Tst_TrackingContent.
		/// </summary>
		private string _trackingCurrentTag;
		[ColumnMapping(Name = "TrackingCurrentTag", AutoIncrement = false)]
		public string TrackingCurrentTag
		{
			get { return this._trackingCurrentTag; }
			set
			{
				var oldValue = this._trackingCurrentTag;
				_trackingCurrentTag = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingCurrentTag", oldValue, this._trackingCurrentTag);
                    OnMappingPropertyChanged("TrackingCurrentTag", oldValue, this._trackingCurrentTag); 
                }
			}
		}

		/// <summary>
		/// TrackingCount is stored as given; nothing here derives it from the content rows or
		/// increments it.
		/// </summary>
		private int? _trackingCount;
		[ColumnMapping(Name = "TrackingCount", AutoIncrement = false)]
		public int? TrackingCount
		{
			get { return this._trackingCount; }
			set
			{
				var oldValue = this._trackingCount;
				_trackingCount = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingCount", oldValue, this._trackingCount);
                    OnMappingPropertyChanged("TrackingCount", oldValue, this._trackingCount); 
                }
			}
		}

		/// <summary>
		/// The property and column keep the name UseriD exactly as mapped, so changing its spelling
		/// changes the column name the mapping uses.
		/// </summary>
		private int? _useriD;
		[ColumnMapping(Name = "UseriD", AutoIncrement = false)]
		public int? UseriD
		{
			get { return this._useriD; }
			set
			{
				var oldValue = this._useriD;
				_useriD = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UseriD", oldValue, this._useriD);
                    OnMappingPropertyChanged("UseriD", oldValue, this._useriD); 
                }
			}
		}

		private string _userCode;
		[ColumnMapping(Name = "UserCode", AutoIncrement = false)]
		public string UserCode
		{
			get { return this._userCode; }
			set
			{
				var oldValue = this._userCode;
				// UserCode has the shorter 50 limit.
				_userCode = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UserCode", oldValue, this._userCode);
                    OnMappingPropertyChanged("UserCode", oldValue, this._userCode); 
                }
			}
		}

		/// <summary>
		/// Nothing here ties TrackingFirstDate to TrackingLastDate or checks their order.
		/// </summary>
		private DateTime? _trackingFirstDate;
		[ColumnMapping(Name = "TrackingFirstDate", AutoIncrement = false)]
		public DateTime? TrackingFirstDate
		{
			get { return this._trackingFirstDate; }
			set
			{
				var oldValue = this._trackingFirstDate;
				_trackingFirstDate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingFirstDate", oldValue, this._trackingFirstDate);
                    OnMappingPropertyChanged("TrackingFirstDate", oldValue, this._trackingFirstDate); 
                }
			}
		}

		private string _trackingFirstContent;
		[ColumnMapping(Name = "TrackingFirstContent", AutoIncrement = false)]
		public string TrackingFirstContent
		{
			get { return this._trackingFirstContent; }
			set
			{
				var oldValue = this._trackingFirstContent;
				// First and last content each allow SubStr(200), matching TrackingContent in
				// Tst_TrackingContent.
				_trackingFirstContent = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingFirstContent", oldValue, this._trackingFirstContent);
                    OnMappingPropertyChanged("TrackingFirstContent", oldValue, this._trackingFirstContent); 
                }
			}
		}

		/// <summary>
		/// A value that differs from the old one only in DateTime Kind compares equal by ticks and
		/// raises nothing.
		/// </summary>
		private DateTime? _trackingLastDate;
		[ColumnMapping(Name = "TrackingLastDate", AutoIncrement = false)]
		public DateTime? TrackingLastDate
		{
			get { return this._trackingLastDate; }
			set
			{
				var oldValue = this._trackingLastDate;
				_trackingLastDate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingLastDate", oldValue, this._trackingLastDate);
                    OnMappingPropertyChanged("TrackingLastDate", oldValue, this._trackingLastDate); 
                }
			}
		}

		private string _trackingLastContent;
		[ColumnMapping(Name = "TrackingLastContent", AutoIncrement = false)]
		public string TrackingLastContent
		{
			get { return this._trackingLastContent; }
			set
			{
				var oldValue = this._trackingLastContent;
				// As with the other string columns, a null input skips Equals and always notifies.
				_trackingLastContent = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingLastContent", oldValue, this._trackingLastContent);
                    OnMappingPropertyChanged("TrackingLastContent", oldValue, this._trackingLastContent); 
                }
			}
		}

		/// <summary>
		/// TrackingCreateTime and TrackingUpdateTime are separate columns; setting one does not
		/// touch the other.
		/// </summary>
		private DateTime? _trackingCreateTime;
		[ColumnMapping(Name = "TrackingCreateTime", AutoIncrement = false)]
		public DateTime? TrackingCreateTime
		{
			get { return this._trackingCreateTime; }
			set
			{
				var oldValue = this._trackingCreateTime;
				_trackingCreateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingCreateTime", oldValue, this._trackingCreateTime);
                    OnMappingPropertyChanged("TrackingCreateTime", oldValue, this._trackingCreateTime); 
                }
			}
		}

		private DateTime? _trackingUpdateTime;
		[ColumnMapping(Name = "TrackingUpdateTime", AutoIncrement = false)]
		public DateTime? TrackingUpdateTime
		{
			get { return this._trackingUpdateTime; }
			set
			{
				var oldValue = this._trackingUpdateTime;
				_trackingUpdateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingUpdateTime", oldValue, this._trackingUpdateTime);
                    OnMappingPropertyChanged("TrackingUpdateTime", oldValue, this._trackingUpdateTime); 
                }
			}
		}

		/// <summary>
		/// TrackingDeleteUser and TrackingDeleteTime are set independently, so keeping them
		/// consistent is left to callers.
		/// </summary>
		private int? _trackingDeleteUser;
		[ColumnMapping(Name = "TrackingDeleteUser", AutoIncrement = false)]
		public int? TrackingDeleteUser
		{
			get { return this._trackingDeleteUser; }
			set
			{
				var oldValue = this._trackingDeleteUser;
				_trackingDeleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingDeleteUser", oldValue, this._trackingDeleteUser);
                    OnMappingPropertyChanged("TrackingDeleteUser", oldValue, this._trackingDeleteUser); 
                }
			}
		}

		private DateTime? _trackingDeleteTime;
		[ColumnMapping(Name = "TrackingDeleteTime", AutoIncrement = false)]
		public DateTime? TrackingDeleteTime
		{
			get { return this._trackingDeleteTime; }
			set
			{
				var oldValue = this._trackingDeleteTime;
				_trackingDeleteTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingDeleteTime", oldValue, this._trackingDeleteTime);
                    OnMappingPropertyChanged("TrackingDeleteTime", oldValue, this._trackingDeleteTime); 
                }
			}
		}

		/// <summary>
		/// WarehouseOutTime is stored as given with the same null-or-changed notification rule.
		/// </summary>
		private DateTime? _warehouseOutTime;
		[ColumnMapping(Name = "WarehouseOutTime", AutoIncrement = false)]
		public DateTime? WarehouseOutTime
		{
			get { return this._warehouseOutTime; }
			set
			{
				var oldValue = this._warehouseOutTime;
				_warehouseOutTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehouseOutTime", oldValue, this._warehouseOutTime);
                    OnMappingPropertyChanged("WarehouseOutTime", oldValue, this._warehouseOutTime); 
                }
			}
		}

		private string _channelCode;
		[ColumnMapping(Name = "ChannelCode", AutoIncrement = false)]
		public string ChannelCode
		{
			get { return this._channelCode; }
			set
			{
				var oldValue = this._channelCode;
				// ChannelCode uses the 50 limit, like UserCode.
				_channelCode = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ChannelCode", oldValue, this._channelCode);
                    OnMappingPropertyChanged("ChannelCode", oldValue, this._channelCode); 
                }
			}
		}

		private string _aftershipID;
		[ColumnMapping(Name = "AftershipID", AutoIncrement = false)]
		public string AftershipID
		{
			get { return this._aftershipID; }
			set
			{
				var oldValue = this._aftershipID;
				// AftershipID is also limited by SubStr(50), and its change test again uses the
				// raw input rather than the stored result.
				_aftershipID = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AftershipID", oldValue, this._aftershipID);
                    OnMappingPropertyChanged("AftershipID", oldValue, this._aftershipID); 
                }
			}
		}
        #endregion Model Property
        #endregion Model
    }

}
