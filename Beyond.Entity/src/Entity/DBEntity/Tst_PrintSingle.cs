/*
 * Holds one row of Tst_PrintSingle, keyed by the auto-increment SingleID and ordered by it
 * descending by default. Each setter stores the value and then reports old and new values through
 * OnPropertyChanged when the value is null or differs from the stored one. Every property except
 * SingleID is also reported through OnMappingPropertyChanged. SingleCode and Title pass through
 * SubStr(11) and SubStr(50) before they are stored, and the numeric columns are stored exactly as
 * given.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 打印的通联单实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_PrintSingle", PrimaryKey = "SingleID", DefaultOrderBy = " SingleID Desc")]
    public class Tst_PrintSingle : BaseEntity
    {
        #region 构造函数

        public Tst_PrintSingle()
        {
        }

        #endregion

        #region 字段成员
        private Nullable<Int32> _singleID;
        private string _singleCode;
        private string _title;
        private Nullable<Int32> _quantity;
        private Nullable<DateTime> _createTime;
        private Nullable<Int32> _createUser;
        /// <summary>
        /// Quantity and Riders are nullable integers with no range check anywhere in the class.
        /// </summary>
        private Nullable<Int32> _riders;

        #endregion


        /// <summary>
        /// 通联单ID
        ///</summary> 
        [ColumnMapping(Name = "SingleID", AutoIncrement = true)]
        public Nullable<Int32> SingleID
        {
			// SingleID notifies only through OnPropertyChanged, unlike every other column in this
			// class.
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
				// The change test below compares the raw argument, not this SubStr(11) result.
				// Re-assigning an argument that SubStr shortens therefore notifies again each
				// time.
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
        /// 数量
        ///</summary> 
        [ColumnMapping(Name = "Quantity")]
        public Nullable<Int32> Quantity
        {
			set
			{
				var oldValue = this._quantity;
				// Zero or negative quantities are stored and reported like any other value,
				// because nothing here rejects them.
				this._quantity = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Quantity", oldValue, this._quantity);
					OnMappingPropertyChanged("Quantity", oldValue, this._quantity);
				}
			}
			get { return this._quantity;}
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
        /// 骑士数量
        ///</summary> 
        [ColumnMapping(Name = "Riders")]
        public Nullable<Int32> Riders
        {
			set
			{
				var oldValue = this._riders;
				// Setting Riders to 2 when it is already 2 raises nothing. Setting it to null
				// raises both notifications even if it was already null.
				this._riders = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Riders", oldValue, this._riders);
					OnMappingPropertyChanged("Riders", oldValue, this._riders);
				}
			}
			get { return this._riders;}
        }    
    }
}
