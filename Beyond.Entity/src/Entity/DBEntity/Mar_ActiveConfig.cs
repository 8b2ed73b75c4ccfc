/*
 * Maps one row of the Mar_ActiveConfig table onto a BaseEntity subclass, holding nullable fields
 * for PayID, activity name, a start and end time, a coupon code and delete columns. Each setter
 * stores the new value first and then passes old and new values to OnPropertyChanged. Every column
 * except the auto-increment ID also passes them to OnMappingPropertyChanged. ActivityName and
 * CouponCode are stored as the SubStr result for 50. No setter ties StartTime to EndTime or
 * DeleteUser to DeleteTime; each column changes on its own.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 促销表.
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "Mar_ActiveConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Mar_ActiveConfig : BaseEntity
    {
        #region 字段

        /// <summary>
        /// Every field starts as null; a new instance has no activity window and no delete marks
        /// until they are assigned.
        /// </summary>
        private int? _iD;
        private int? _payID;
        private string _activityName;
        private DateTime? _startTime;
        private DateTime? _endTime;
        private string _couponCode;
        private int? _deleteUser;
        private DateTime? _deleteTime;

        #endregion

        #region 属性

        /// <summary>
        /// Gets or sets ID.
        /// </summary>
        [ColumnMappingAttribute(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                var temp = _iD;
                _iD = value;
                // The key takes only the OnPropertyChanged call; it never reaches
                // OnMappingPropertyChanged, even when it changes from 1 to 2.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("ID", temp, _iD);
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets PayID.
        /// </summary>
        [ColumnMappingAttribute(Name = "PayID")]
        public int? PayID
        {
            get { return _payID; }
            set
            {
                var temp = _payID;
                _payID = value;
                // PayID is stored as given with no range check; 0 and negative numbers are
                // accepted as real values.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("PayID", temp, _payID);
                    OnMappingPropertyChanged("PayID", temp, _payID);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets ActivityName.
        /// </summary>
        [ColumnMappingAttribute(Name = "ActivityName")]
        public string ActivityName
        {
            get { return _activityName; }
            set
            {
                var temp = _activityName;
                // ActivityName goes through SubStr(50) before storing, and that result is the new
                // value passed on; the test below uses the raw input.
                _activityName = value.SubStr(50);
                // A null name always calls both methods; a repeated non-null name calls nothing
                // only if it equals the stored text exactly, compared ordinally.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("ActivityName", temp, _activityName);
                    OnMappingPropertyChanged("ActivityName", temp, _activityName);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets StartTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "StartTime")]
        public DateTime? StartTime
        {
            get { return _startTime; }
            set
            {
                var temp = _startTime;
                _startTime = value;
                // Clearing StartTime twice calls both methods twice, since any null assignment
                // passes the !HasValue test.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("StartTime", temp, _startTime);
                    OnMappingPropertyChanged("StartTime", temp, _startTime);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets EndTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "EndTime")]
        public DateTime? EndTime
        {
            get { return _endTime; }
            set
            {
                var temp = _endTime;
                _endTime = value;
                // No comparison with StartTime is made, so an EndTime earlier than StartTime is
                // stored and passed on like any other value.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("EndTime", temp, _endTime);
                    OnMappingPropertyChanged("EndTime", temp, _endTime);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CouponCode.
        /// </summary>
        [ColumnMappingAttribute(Name = "CouponCode")]
        public string CouponCode
        {
            get { return _couponCode; }
            set
            {
                var temp = _couponCode;
                // CouponCode shares the SubStr argument 50 with ActivityName; the two columns are
                // handled alike but separately.
                _couponCode = value.SubStr(50);
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("CouponCode", temp, _couponCode);
                    OnMappingPropertyChanged("CouponCode", temp, _couponCode);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets DeleteUser.
        /// </summary>
        [ColumnMappingAttribute(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var temp = _deleteUser;
                _deleteUser = value;
                // Setting DeleteUser does not touch DeleteTime; both must be assigned separately
                // to record who deleted and when.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("DeleteUser", temp, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets DeleteTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var temp = _deleteTime;
                _deleteTime = value;
                // DateTime equality ignores Kind, so the same instant with a different Kind
                // replaces the field but calls nothing.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("DeleteTime", temp, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);                   
                }
            }                   
        }	

        #endregion
    }
}
