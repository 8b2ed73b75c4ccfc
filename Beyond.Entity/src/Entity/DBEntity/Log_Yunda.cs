/*
 * Maps one row of the Log_Yunda table onto a BaseEntity subclass, with one nullable field per
 * column. Each setter stores the new value first and then passes old and new values to
 * OnPropertyChanged, and, for every column except the auto-increment ID, to
 * OnMappingPropertyChanged. Only TransportOrderCode passes through SubStr, with argument 14.
 * ToYunda and FromYunda are stored exactly as given, with no length handling in this class.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 接收韵达数据存储日志表.
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "Log_Yunda", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Log_Yunda : BaseEntity
    {
        #region 字段

        /// <summary>
        /// The key field stays null until something assigns it.
        /// </summary>
        private int? _iD;
        private string _transportOrderCode;
        private string _toYunda;
        private string _fromYunda;
        private DateTime? _createTime;
        private int? _createUser;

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
                // ID 0 then 0 makes no call, but null then null passes the check through !HasValue
                // and calls OnPropertyChanged again.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("ID", temp, _iD);
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets TransportOrderCode.
        /// </summary>
        [ColumnMappingAttribute(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var temp = _transportOrderCode;
                // The field and both change calls get the SubStr result for 14, while the equality
                // test below still uses the full incoming text.
                _transportOrderCode = value.SubStr(14);
                // string.Equals is ordinal and case-sensitive, so replacing "ab" with "AB" counts
                // as a change and calls both methods.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("TransportOrderCode", temp, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", temp, _transportOrderCode);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets ToYunda.
        /// </summary>
        [ColumnMappingAttribute(Name = "ToYunda")]
        public string ToYunda
        {
            get { return _toYunda; }
            set
            {
                var temp = _toYunda;
                // Unlike TransportOrderCode, this text is stored as given, with no SubStr step,
                // whatever its length.
                _toYunda = value;
                // The null test runs first and short-circuits, so value.Equals is never called on
                // a null reference when null is assigned.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("ToYunda", temp, _toYunda);
                    OnMappingPropertyChanged("ToYunda", temp, _toYunda);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets FromYunda.
        /// </summary>
        [ColumnMappingAttribute(Name = "FromYunda")]
        public string FromYunda
        {
            get { return _fromYunda; }
            set
            {
                var temp = _fromYunda;
                _fromYunda = value;
                // Same sequence as ToYunda: an empty string is a value, so "" then "" is silent,
                // but null then null calls both methods.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("FromYunda", temp, _fromYunda);
                    OnMappingPropertyChanged("FromYunda", temp, _fromYunda);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CreateTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var temp = _createTime;
                _createTime = value;
                // Assigning the same CreateTime twice makes no call the second time; clearing it
                // to null calls both methods every time.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("CreateTime", temp, _createTime);
                    OnMappingPropertyChanged("CreateTime", temp, _createTime);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CreateUser.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var temp = _createUser;
                _createUser = value;
                // CreateUser is an int? here, so 0 is a real value distinct from null in the
                // change test.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("CreateUser", temp, _createUser);
                    OnMappingPropertyChanged("CreateUser", temp, _createUser);                   
                }
            }                   
        }	

        #endregion
    }
}
