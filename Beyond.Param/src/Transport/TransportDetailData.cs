/*
 * Serves as the search parameter for transport detail queries. It is tagged with the stored
 * procedure mapping name Tst_TransportDetailView and builds on SPPagingEntity. Each setter
 * captures the old value, stores the new one, and then passes the property name with both values
 * to the base OnMappingPropertyChanged. That way the base class is notified of every assignment.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Beyond.Entity.DBEntity;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 转运单汇总菜单 - 转运明细信息
    /// </summary>
    [Serializable]
    [StoredProcedureMappingAttribute(Name = "Tst_TransportDetailView")]
    public class TransportDetailData : SPPagingEntity
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _beginDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _endDate;
        /// <summary>
        /// mas放行备注
        /// </summary>
        private string _msg;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate
        {
            get
            {
                return this._beginDate;
            }
            set
            {
                // The old value must be read before the field is overwritten. Reversing these two
                // lines would report the new value as both old and new.
                DateTime oldValue = this._beginDate;
                this._beginDate = value;
                base.OnMappingPropertyChanged("beginDate", oldValue, this._beginDate);
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // No equality check precedes the notification, so assigning the same date again
                // still reports a change.
                DateTime oldValue = this._endDate;
                this._endDate = value;
                base.OnMappingPropertyChanged("EndDate", oldValue, this._endDate);
            }
        }

        /// <summary>
        /// mas放行备注
        /// </summary>
        public string MSG
        {
            get { return _msg; }
            set
            {
                string oldValue = this._msg;
                this._msg = value;
                // The string may be null on either side of the notification, and it is passed on
                // as is.
                base.OnMappingPropertyChanged("MSG", oldValue, this._msg);
            }
        }
    }
}
