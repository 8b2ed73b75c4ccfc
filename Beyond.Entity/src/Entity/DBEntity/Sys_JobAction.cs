/*
 * Maps one row of the Sys_JobAction table, keyed by the AutoIncrement JobID and ordered by JobID
 * descending by default, to an object for the Hqew.DMSFrame mapper. Each column is a nullable
 * private field behind a property whose setter keeps the previous value and stores the new one.
 * The setter calls the BaseEntity change hooks when the new value is null or differs from the old,
 * and RelateObject and Message pass through SubStr first. Nothing here schedules, retries or
 * counts: the failure count, failure time and plan time change only when a caller assigns them.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Sys_JobAction 对象
    /// </summary>
    [Serializable()]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "Sys_JobAction", PrimaryKey = "JobID", DefaultOrderBy = " JobID Desc")]
    public class Sys_JobAction : BaseEntity
    {

        #region 变量

        /// <summary>
        /// JobID and RelateID are long? while the other numeric columns are int? or short?, so only
        /// these two hold values beyond the int range.
        /// </summary>
        private System.Nullable<long> _jobID;
        private System.Nullable<System.DateTime> _createTime;
        private System.Nullable<int> _createUser;
        private System.Nullable<int> _actionType;
        private System.Nullable<long> _relateID;
        private string _relateObject;
        private System.Nullable<short> _statusFlag;
        private System.Nullable<int> _failureTimes;
        private System.Nullable<System.DateTime> _failureTime;
        private System.Nullable<System.DateTime> _planTime;
        private string _message;

        #endregion

        #region 属性

        /// <summary>
        /// 工作任务编号
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "JobID", AutoIncrement = true)]
        public System.Nullable<long> JobID
        {
            // As the key marked AutoIncrement, JobID raises only OnPropertyChanged; every other
            // setter in this class also calls OnMappingPropertyChanged.
            set
            {
                object old = this._jobID;
                this._jobID = value;
                // For long? the boxed old value goes through Equals(object): old 100 and new 100
                // raise nothing, old null and new 100 raise the event, and null always raises it.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("JobID", old, this._jobID);
                }
            }
            get
            {
                return this._jobID;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateTime")]
        public System.Nullable<System.DateTime> CreateTime
        {
            set
            {
                object old = this._createTime;
                this._createTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateTime", old, this._createTime);
                    OnMappingPropertyChanged("CreateTime", old, this._createTime);
                }
            }
            get
            {
                return this._createTime;
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateUser")]
        public System.Nullable<int> CreateUser
        {
            set
            {
                object old = this._createUser;
                this._createUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateUser", old, this._createUser);
                    OnMappingPropertyChanged("CreateUser", old, this._createUser);
                }
            }
            get
            {
                return this._createUser;
            }
        }

        /// <summary>
        /// 工作任务类型
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ActionType")]
        public System.Nullable<int> ActionType
        {
            set
            {
                object old = this._actionType;
                this._actionType = value;
                // ActionType is an int? with no check against a set of known values here; any int
                // or null is stored as given.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ActionType", old, this._actionType);
                    OnMappingPropertyChanged("ActionType", old, this._actionType);
                }
            }
            get
            {
                return this._actionType;
            }
        }

        /// <summary>
        /// 关联编号
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "RelateID")]
        public System.Nullable<long> RelateID
        {
            set
            {
                object old = this._relateID;
                this._relateID = value;
                // RelateID and RelateObject are set independently; no setter keeps them in step.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("RelateID", old, this._relateID);
                    OnMappingPropertyChanged("RelateID", old, this._relateID);
                }
            }
            get
            {
                return this._relateID;
            }
        }

        /// <summary>
        /// 关联对象
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "RelateObject")]
        public string RelateObject
        {
            set
            {
                object old = this._relateObject;
                // RelateObject has the largest limit in this class, SubStr(2000), and the hooks
                // receive that result as the new value.
                this._relateObject = value.SubStr(2000);
                // The null test must come first: Equals on a null string would throw. It also
                // makes a null assignment raise both hooks even when the field was already null,
                // and the raw input, not the SubStr result, is what gets compared.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("RelateObject", old, this._relateObject);
                    OnMappingPropertyChanged("RelateObject", old, this._relateObject);
                }
            }
            get
            {
                return this._relateObject;
            }
        }

        /// <summary>
        /// 状态标识
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "StatusFlag")]
        public System.Nullable<short> StatusFlag
        {
            set
            {
                object old = this._statusFlag;
                this._statusFlag = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("StatusFlag", old, this._statusFlag);
                    OnMappingPropertyChanged("StatusFlag", old, this._statusFlag);
                }
            }
            get
            {
                return this._statusFlag;
            }
        }

        /// <summary>
        /// 失败重试次数
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "FailureTimes")]
        public System.Nullable<int> FailureTimes
        {
            // The setter only stores the given count; incrementing is up to the caller. For
            // example, reading 2 and assigning 3 raises both hooks once, and assigning 2 again
            // raises nothing.
            set
            {
                object old = this._failureTimes;
                this._failureTimes = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("FailureTimes", old, this._failureTimes);
                    OnMappingPropertyChanged("FailureTimes", old, this._failureTimes);
                }
            }
            get
            {
                return this._failureTimes;
            }
        }

        /// <summary>
        /// 失败重试时间
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "FailureTime")]
        public System.Nullable<System.DateTime> FailureTime
        {
            set
            {
                object old = this._failureTime;
                this._failureTime = value;
                // DateTime? values compare by ticks, so re-assigning the same retry time raises
                // nothing, while one tick of difference raises both hooks.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("FailureTime", old, this._failureTime);
                    OnMappingPropertyChanged("FailureTime", old, this._failureTime);
                }
            }
            get
            {
                return this._failureTime;
            }
        }

        /// <summary>
        /// 计划任务时间
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "PlanTime")]
        public System.Nullable<System.DateTime> PlanTime
        {
            // PlanTime is stored as given with no check that it lies after CreateTime or any other
            // time.
            set
            {
                object old = this._planTime;
                this._planTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("PlanTime", old, this._planTime);
                    OnMappingPropertyChanged("PlanTime", old, this._planTime);
                }
            }
            get
            {
                return this._planTime;
            }
        }

        /// <summary>
        /// 失败信息
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Message")]
        public string Message
        {
            set
            {
                object old = this._message;
                // Message goes through SubStr(500) before storing; a null assignment is handed to
                // SubStr as it is and the result stored, then null short-circuits the check below.
                this._message = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Message", old, this._message);
                    OnMappingPropertyChanged("Message", old, this._message);
                }
            }
            get
            {
                // Returns the field as stored, which is the SubStr result for Message, so nothing
                // in this class keeps the raw text.
                return this._message;
            }
        }


        #endregion

    }
}
