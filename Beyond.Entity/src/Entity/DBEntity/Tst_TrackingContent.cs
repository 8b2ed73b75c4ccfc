/*
 * Holds one row of Tst_TrackingContent, keyed by the auto-increment TrackingContentID and ordered
 * by that key descending by default. Each setter stores the new value and notifies the BaseEntity
 * when the input is null or not Equal to the old value. The key setter calls only
 * OnPropertyChanged, and the rest also call OnMappingPropertyChanged. OrderCode, TrackingContent,
 * TrackingTag and TrackingCompany pass their input through SubStr with limits of 100, 200, 100 and
 * 200 before storing it.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Tst_TrackingContent
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TrackingContent", PrimaryKey = "TrackingContentID", DefaultOrderBy = " TrackingContentID Desc")]
    public class Tst_TrackingContent : BaseEntity
    {
        /// <summary>
        /// Every field starts null, and construction alone reports nothing to the base class.
        /// </summary>
        public Tst_TrackingContent()
        {}
        
        #region Model
        #region Model Property
		private int? _trackingContentID;
		[ColumnMapping(Name = "TrackingContentID", AutoIncrement = true)]
		public int? TrackingContentID
		{
			get { return this._trackingContentID; }
			set
			{
				var oldValue = this._trackingContentID;
				_trackingContentID = value;
                // Only OnPropertyChanged fires for the key, so assigning it is not reported as a
                // mapped column change; a null input always notifies.
                if (value == null || !value.Equals(oldValue))
                    OnPropertyChanged("TrackingContentID", oldValue, this._trackingContentID);
			}
		}

		private string _orderCode;
		[ColumnMapping(Name = "OrderCode", AutoIncrement = false)]
		public string OrderCode
		{
			get { return this._orderCode; }
			set
			{
				var oldValue = this._orderCode;
				// Tst_Trackings passes its OrderCode key through the same SubStr(100) call.
				_orderCode = value.SubStr(100);
                // The raw input, not the SubStr result, is compared with the stored old value.
                // When SubStr changes the input, reassigning that same input notifies again.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderCode", oldValue, this._orderCode);
                    OnMappingPropertyChanged("OrderCode", oldValue, this._orderCode); 
                }
			}
		}

		private DateTime? _trackingDate;
		[ColumnMapping(Name = "TrackingDate", AutoIncrement = false)]
		public DateTime? TrackingDate
		{
			get { return this._trackingDate; }
			set
			{
				var oldValue = this._trackingDate;
				_trackingDate = value;
                // A null input notifies even when TrackingDate was already null; equal non-null
                // dates raise nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingDate", oldValue, this._trackingDate);
                    OnMappingPropertyChanged("TrackingDate", oldValue, this._trackingDate); 
                }
			}
		}

		private string _trackingContent;
		[ColumnMapping(Name = "TrackingContent", AutoIncrement = false)]
		public string TrackingContent
		{
			get { return this._trackingContent; }
			set
			{
				var oldValue = this._trackingContent;
				// TrackingContent allows SubStr(200), twice the limit used for OrderCode and
				// TrackingTag.
				_trackingContent = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingContent", oldValue, this._trackingContent);
                    OnMappingPropertyChanged("TrackingContent", oldValue, this._trackingContent); 
                }
			}
		}

		private string _trackingTag;
		[ColumnMapping(Name = "TrackingTag", AutoIncrement = false)]
		public string TrackingTag
		{
			get { return this._trackingTag; }
			set
			{
				var oldValue = this._trackingTag;
				_trackingTag = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingTag", oldValue, this._trackingTag);
                    OnMappingPropertyChanged("TrackingTag", oldValue, this._trackingTag); 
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
				// The limit here is 200, while Tst_Trackings.TrackingCompany uses SubStr(100).
				_trackingCompany = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingCompany", oldValue, this._trackingCompany);
                    OnMappingPropertyChanged("TrackingCompany", oldValue, this._trackingCompany); 
                }
			}
		}

		private DateTime? _createTime;
		[ColumnMapping(Name = "CreateTime", AutoIncrement = false)]
		public DateTime? CreateTime
		{
			get { return this._createTime; }
			set
			{
				var oldValue = this._createTime;
				_createTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime); 
                }
			}
		}

		/// <summary>
		/// This entity stores CreateTime but has no update columns or CreateUser; after creation it
		/// records only the delete user and time.
		/// </summary>
		private int? _deleteUser;
		[ColumnMapping(Name = "DeleteUser", AutoIncrement = false)]
		public int? DeleteUser
		{
			get { return this._deleteUser; }
			set
			{
				var oldValue = this._deleteUser;
				_deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser); 
                }
			}
		}

		/// <summary>
		/// DeleteTime is independent of DeleteUser; setting one leaves the other untouched.
		/// </summary>
		private DateTime? _deleteTime;
		[ColumnMapping(Name = "DeleteTime", AutoIncrement = false)]
		public DateTime? DeleteTime
		{
			get { return this._deleteTime; }
			set
			{
				var oldValue = this._deleteTime;
				_deleteTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime); 
                }
			}
		}

        #endregion Model Property
        #endregion Model
    }

}
