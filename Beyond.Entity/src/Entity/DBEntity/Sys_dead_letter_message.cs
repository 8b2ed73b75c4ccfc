/*
 * Holds one row of the Sys_dead_letter_message table as a change-tracked entity. Each of its
 * eleven nullable properties is bound to a column by ColumnMapping and is backed by a private
 * field. Every setter runs the same sequence: it saves the current field, stores the incoming
 * value, and then raises BaseEntity's OnPropertyChanged and OnMappingPropertyChanged, in that
 * order, if the incoming value is null or differs from the saved one. Both notifications carry the
 * property name, the old value and the new value. The class has no other logic, so it applies no
 * defaults, range checks or length limits.
 */
using System;
using System.Collections.Generic;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Sys_dead_letter_message数据实体
    /// </summary>
    [Serializable, TableMapping(Name = "Sys_dead_letter_message", PrimaryKey = "id", DefaultOrderBy = " id Desc")]
    public class Sys_dead_letter_message : BaseEntity
    {
        #region 属性声明

        /// <summary>
        /// Every backing field starts as null, so a newly constructed entity reports null for all
        /// eleven columns until a setter assigns them.
        /// </summary>
        private long? _iD = null;
        private string _biz_key = null;
        private string _exchange = null;
        private string _queue = null;
        private string _routing_key = null;
        private string _data = null;
        private int? _retry_status = null;
        private int? _retry_num = null;
        private DateTime? _create_time = null;
        private DateTime? _update_time = null;
        private DateTime? _last_retry_time = null;
        #endregion

        #region 属性定义

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "id")]
        public long? ID
        {
            get { return _iD; }
            set
            {
                // The old value has to be read before the assignment below. Afterwards _iD already
                // holds the new value, and both notifications would report it as the old value and
                // the new value at once.
                long? oldValue = _iD;

                _iD = value;

                // Assigning null raises both notifications every time, even when the field was
                // already null. A non-null value raises them only when Equals reports a
                // difference. For example, setting 5 while the field holds 5 raises nothing, and
                // setting 6 raises both with old 5 and new 6.
                if (value == null || !value.Equals(oldValue))
                {
                    // The notifications fire after the field is updated, so a handler that reads
                    // ID sees the new value. Unlike the AutoIncrement keys elsewhere, this primary
                    // key also goes through OnMappingPropertyChanged.
                    this.OnPropertyChanged("ID", oldValue, _iD);
                    this.OnMappingPropertyChanged("ID", oldValue, _iD);
                }
            }
        }

        [ColumnMapping(Name = "biz_key")]
        public string Biz_key
        {
            get { return _biz_key; }
            set
            {
                string oldValue = _biz_key;

                _biz_key = value;

                // string.Equals compares ordinally and is case-sensitive. Changing only the letter
                // case of Biz_key therefore counts as a change and raises both notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Biz_key", oldValue, _biz_key);
                    this.OnMappingPropertyChanged("Biz_key", oldValue, _biz_key);
                }
            }
        }

        [ColumnMapping(Name = "exchange")]
        public string Exchange
        {
            get { return _exchange; }
            set
            {
                string oldValue = _exchange;

                _exchange = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Exchange", oldValue, _exchange);
                    this.OnMappingPropertyChanged("Exchange", oldValue, _exchange);
                }
            }
        }

        [ColumnMapping(Name = "queue")]
        public string Queue
        {
            get { return _queue; }
            set
            {
                string oldValue = _queue;

                _queue = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Queue", oldValue, _queue);
                    this.OnMappingPropertyChanged("Queue", oldValue, _queue);
                }
            }
        }

        [ColumnMapping(Name = "routing_key")]
        public string Routing_key
        {
            get { return _routing_key; }
            set
            {
                string oldValue = _routing_key;

                _routing_key = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Routing_key", oldValue, _routing_key);
                    this.OnMappingPropertyChanged("Routing_key", oldValue, _routing_key);
                }
            }
        }

        [ColumnMapping(Name = "data")]
        public string Data
        {
            get { return _data; }
            set
            {
                string oldValue = _data;

                // Data is stored exactly as assigned. This setter applies no SubStr or other
                // length cap, so a payload of any size reaches the field and the notifications
                // unchanged.
                _data = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Data", oldValue, _data);
                    this.OnMappingPropertyChanged("Data", oldValue, _data);
                }
            }
        }

        [ColumnMapping(Name = "retry_status")]
        public int? Retry_status
        {
            get { return _retry_status; }
            set
            {
                int? oldValue = _retry_status;

                _retry_status = value;

                // Retry_status and Retry_num are plain nullable ints with no range check, so zero,
                // negative or any other int is stored and announced as given.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Retry_status", oldValue, _retry_status);
                    this.OnMappingPropertyChanged("Retry_status", oldValue, _retry_status);
                }
            }
        }

        [ColumnMapping(Name = "retry_num")]
        public int? Retry_num
        {
            get { return _retry_num; }
            set
            {
                int? oldValue = _retry_num;

                _retry_num = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Retry_num", oldValue, _retry_num);
                    this.OnMappingPropertyChanged("Retry_num", oldValue, _retry_num);
                }
            }
        }

        [ColumnMapping(Name = "create_time")]
        public DateTime? Create_time
        {
            get { return _create_time; }
            set
            {
                DateTime? oldValue = _create_time;

                _create_time = value;

                // DateTime equality compares only the tick count and ignores Kind. Assigning a
                // value with the same ticks but a different Kind counts as unchanged and raises no
                // notification.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Create_time", oldValue, _create_time);
                    this.OnMappingPropertyChanged("Create_time", oldValue, _create_time);
                }
            }
        }
         
        [ColumnMapping(Name = "update_time")]
        public DateTime? Update_time
        {
            get { return _update_time; }
            set
            {
                DateTime? oldValue = _update_time;

                _update_time = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Update_time", oldValue, _update_time);
                    this.OnMappingPropertyChanged("Update_time", oldValue, _update_time);
                }
            }
        }
        
        [ColumnMapping(Name = "last_retry_time")]
        public DateTime? Last_retry_time
        {
            get { return _last_retry_time; }
            set
            {
                DateTime? oldValue = _last_retry_time;

                // Last_retry_time is set independently of Retry_num and Update_time; nothing in
                // this setter changes those fields as well.
                _last_retry_time = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Last_retry_time", oldValue, _last_retry_time);
                    this.OnMappingPropertyChanged("Last_retry_time", oldValue, _last_retry_time);
                }
            }
        }

        #endregion
    }
}
