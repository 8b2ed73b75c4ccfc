/*
 * Holds one row of Tst_OtherChannelSingle, keyed by the auto-increment SingleID and ordered by it
 * descending by default. Each setter stores the value and then reports the old and new values
 * through OnPropertyChanged when the new value is null or differs from the stored one. Every
 * property except SingleID is also reported through OnMappingPropertyChanged. The three string
 * columns pass through SubStr with limits of 11, 50 and 20 before they are stored.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 其他渠道通联单实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_OtherChannelSingle", PrimaryKey = "SingleID", DefaultOrderBy = " SingleID Desc")]
    public class Tst_OtherChannelSingle : BaseEntity
    {
        #region 构造函数

        public Tst_OtherChannelSingle()
        {
        }

        #endregion

        #region 字段成员
        private Nullable<Int32> _singleID;
        private string _singleCode;
        private string _title;
        private Nullable<DateTime> _createTime;
        private Nullable<Int32> _createUser;
        private string _channelCode;

        #endregion


        /// <summary>
        /// 通联单ID
        ///</summary> 
        [ColumnMapping(Name = "SingleID", AutoIncrement = true)]
        public Nullable<Int32> SingleID
        {
			// SingleID reports only through OnPropertyChanged, so the key is the one column never
			// handed to OnMappingPropertyChanged.
			set
			{
				var oldValue = this._singleID;
				this._singleID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("SingleID", oldValue, this._singleID);
				}
			}
			get { return this._singleID;}
        }
        /// <summary>
        /// 通联单编号
        ///</summary> 
        [ColumnMapping(Name = "SingleCode")]
        public string SingleCode
        {
			set
			{
				var oldValue = this._singleCode;
				// SubStr(11) is applied before storing, while the test below still compares the
				// raw argument. An argument that SubStr alters therefore raises both notifications
				// every time it is reassigned.
				this._singleCode = value.SubStr(11);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("SingleCode", oldValue, this._singleCode);
					OnMappingPropertyChanged("SingleCode", oldValue, this._singleCode);
				}
			}
			get { return this._singleCode;}
        }
        /// <summary>
        /// 头部抬头
        ///</summary> 
        [ColumnMapping(Name = "Title")]
        public string Title
        {
			set
			{
				var oldValue = this._title;
				// Title is cut with SubStr(50). The notifications report that stored result as the
				// new value, even though the equality test looked at the unprocessed argument.
				this._title = value.SubStr(50);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Title", oldValue, this._title);
					OnMappingPropertyChanged("Title", oldValue, this._title);
				}
			}
			get { return this._title;}
        }
        /// <summary>
        /// 创建日期
        ///</summary> 
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
			set
			{
				var oldValue = this._createTime;
				// Null always passes the test below, so clearing CreateTime raises both
				// notifications even when it is already null.
				this._createTime = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, this._createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
				}
			}
			get { return this._createTime;}
        }
        /// <summary>
        /// 创建人
        ///</summary> 
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<Int32> CreateUser
        {
			set
			{
				var oldValue = this._createUser;
				this._createUser = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, this._createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
				}
			}
			get { return this._createUser;}
        }
        /// <summary>
        /// 批次码
        ///</summary> 
        [ColumnMapping(Name = "ChannelCode")]
        public string ChannelCode
        {
			set
			{
				var oldValue = this._channelCode;
				// ChannelCode uses SubStr(20), the same limit-then-compare order as the other
				// string columns here.
				this._channelCode = value.SubStr(20);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ChannelCode", oldValue, this._channelCode);
					OnMappingPropertyChanged("ChannelCode", oldValue, this._channelCode);
				}
			}
			get { return this._channelCode;}
        }    
    }
}
