/*
 * Holds one row of Tst_ShelfTemp, a shelf with a name, decimal dimensions, a row and column
 * position, a status flag, and create, update and delete audit columns. It is keyed by the
 * auto-increment ShelfID and ordered by it descending by default. Each setter stores the value and
 * then reports old and new values through OnPropertyChanged when the value is null or differs from
 * the stored one. Every property except ShelfID is also reported through OnMappingPropertyChanged.
 * Only ShelfName is passed through SubStr, with a limit of 20.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 货架临时表实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_ShelfTemp", PrimaryKey = "ShelfID", DefaultOrderBy = " ShelfID Desc")]
    public class Tst_ShelfTemp : BaseEntity
    {
        #region 构造函数

        /// <summary>
        /// The constructor sets nothing, so StatusFlag and every other column start out null rather
        /// than at any status value.
        /// </summary>
        public Tst_ShelfTemp()
        {
        }

        #endregion

        #region 字段成员
        private Nullable<Int32> _shelfID;
        private string _shelfName;
        /// <summary>
        /// The dimensions are decimals, so fractional sizes are kept exactly, without binary
        /// rounding.
        /// </summary>
        private Nullable<decimal> _length;
        private Nullable<decimal> _width;
        private Nullable<decimal> _height;
        private Nullable<Int32> _row;
        private Nullable<Int32> _column;
        /// <summary>
        /// StatusFlag is an Int16, so its values must fit in a short.
        /// </summary>
        private Nullable<Int16> _statusFlag;
        private Nullable<DateTime> _createTime;
        private Nullable<Int32> _createUser;
        private Nullable<DateTime> _updateTime;
        private Nullable<Int32> _updateUser;
        private Nullable<Int32> _deleteUser;
        private Nullable<DateTime> _deleteTime;

        #endregion


        /// <summary>
        /// 货架ID
        ///</summary> 
        [ColumnMapping(Name = "ShelfID", AutoIncrement = true)]
        public Nullable<Int32> ShelfID
        {
			// ShelfID, the auto-increment key, reports only through OnPropertyChanged.
			set
			{
				var oldValue = this._shelfID;
				this._shelfID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ShelfID", oldValue, this._shelfID);
				}
			}
			get { return this._shelfID;}
        }
        /// <summary>
        /// 货架名
        ///</summary> 
        [ColumnMapping(Name = "ShelfName")]
        public string ShelfName
        {
			set
			{
				var oldValue = this._shelfName;
				// The equality test below uses the raw argument while the field holds the
				// SubStr(20) result. A name that SubStr changes therefore notifies on every
				// reassignment.
				this._shelfName = value.SubStr(20);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ShelfName", oldValue, this._shelfName);
					OnMappingPropertyChanged("ShelfName", oldValue, this._shelfName);
				}
			}
			get { return this._shelfName;}
        }
        /// <summary>
        /// 长度
        ///</summary> 
        [ColumnMapping(Name = "Length")]
        public Nullable<decimal> Length
        {
			set
			{
				var oldValue = this._length;
				// Decimal equality ignores scale. Setting 1.00 over 1.0 stores 1.00 but raises no
				// notification, because the values compare equal.
				this._length = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Length", oldValue, this._length);
					OnMappingPropertyChanged("Length", oldValue, this._length);
				}
			}
			get { return this._length;}
        }
        /// <summary>
        /// 厚度
        ///</summary> 
        [ColumnMapping(Name = "Width")]
        public Nullable<decimal> Width
        {
			set
			{
				var oldValue = this._width;
				this._width = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Width", oldValue, this._width);
					OnMappingPropertyChanged("Width", oldValue, this._width);
				}
			}
			get { return this._width;}
        }
        /// <summary>
        /// 高度
        ///</summary> 
        [ColumnMapping(Name = "Height")]
        public Nullable<decimal> Height
        {
			set
			{
				var oldValue = this._height;
				this._height = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Height", oldValue, this._height);
					OnMappingPropertyChanged("Height", oldValue, this._height);
				}
			}
			get { return this._height;}
        }
        /// <summary>
        /// 排
        ///</summary> 
        [ColumnMapping(Name = "Row")]
        public Nullable<Int32> Row
        {
			set
			{
				var oldValue = this._row;
				// Row and Column are stored as given, with no check that they are positive or
				// within any shelf size.
				this._row = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Row", oldValue, this._row);
					OnMappingPropertyChanged("Row", oldValue, this._row);
				}
			}
			get { return this._row;}
        }
        /// <summary>
        /// 列
        ///</summary> 
        [ColumnMapping(Name = "Column")]
        public Nullable<Int32> Column
        {
			set
			{
				var oldValue = this._column;
				this._column = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Column", oldValue, this._column);
					OnMappingPropertyChanged("Column", oldValue, this._column);
				}
			}
			get { return this._column;}
        }
        /// <summary>
        /// 状态标记：1未入库、2已入库、3已出库、4为锁定
        ///</summary> 
        [ColumnMapping(Name = "StatusFlag")]
        public Nullable<Int16> StatusFlag
        {
			set
			{
				var oldValue = this._statusFlag;
				// Nothing here keeps StatusFlag within the documented codes. Any short, such as 0
				// or 9, is stored and reported.
				this._statusFlag = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
				}
			}
			get { return this._statusFlag;}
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
				// DateTime equality compares ticks only. Assigning the same instant with a
				// different Kind stores the new Kind without raising any notification.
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
        /// 更新日期
        ///</summary> 
        [ColumnMapping(Name = "UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
			set
			{
				var oldValue = this._updateTime;
				// UpdateTime is not set automatically when other columns change; it holds only
				// what a caller assigns.
				this._updateTime = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
				}
			}
			get { return this._updateTime;}
        }
        /// <summary>
        /// 更新人
        ///</summary> 
        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<Int32> UpdateUser
        {
			set
			{
				var oldValue = this._updateUser;
				this._updateUser = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
				}
			}
			get { return this._updateUser;}
        }

        /// <summary>
        /// 删除人
        ///</summary> 
        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<Int32> DeleteUser
        {
			set
			{
				var oldValue = this._deleteUser;
				this._deleteUser = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
				}
			}
			get { return this._deleteUser;}
        }
        /// <summary>
        /// 删除时间
        ///</summary> 
        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
			set
			{
				var oldValue = this._deleteTime;
				// Clearing DeleteTime to null always notifies, even when it is already null,
				// because null fails the non-null half of the test.
				this._deleteTime = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
				}
			}
			get { return this._deleteTime;}
        }    
    }
}
