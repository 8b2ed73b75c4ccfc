/*
 * Maps one row of Tr_TransportSplItem onto a serializable BaseEntity subclass, keyed by the
 * auto-increment TransportSplItemId and ordered by that key descending by default. Every property
 * is nullable and uses one setter shape: keep the old field value, store the new one, then notify
 * when the new value is null or not equal to the old. The key setter raises only
 * OnPropertyChanged; the seven other setters raise it and then OnMappingPropertyChanged with the
 * same values. TransportSplMstId has the same name and type as the key of Tr_TransportSplMst, and
 * no property here is a string, so nothing passes through SubStr.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// DB数据表映射实体
    /// <para>表名称：Tr_TransportSplItem，Tr_TransportSplItem</para>
    /// </summary>
    [Serializable]
    [TableMappingAttribute(
        Name = "Tr_TransportSplItem",
        PrimaryKey = "TransportSplItemId",
        DefaultOrderBy = " TransportSplItemId Desc")]
    public class Tr_TransportSplItem : BaseEntity
    {

        #region 成员变量

        /// <summary>
        /// All eight backing fields start null; CreateTime and DeleteTime stay null until a caller
        /// sets them, as nothing in this class fills them in.
        /// </summary>
        private int? _transportSplItemId;

        private int? _transportSplMstId;

        private long? _transportFormItemID;

        private int? _productNumber;

        private DateTime? _deleteTime;

        private int? _deleteUser;

        private DateTime? _createTime;

        private int? _createUser;

        #endregion

        #region 属性

        /// <summary>
        /// 包拆分主表ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportSplItemId",
            AutoIncrement = true
            )]
        public int? TransportSplItemId
        {
            get { return this._transportSplItemId; }
            // Key setter: it has no OnMappingPropertyChanged call, unlike every other setter in
            // this class.
            set
            {
                var oldValue = this._transportSplItemId;
                this._transportSplItemId = value;
                // Example: with the field at 12, assigning 12 makes Equals true and raises
                // nothing; assigning null fires on the null test alone, even when the field was
                // null already.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportSplItemId", oldValue, this._transportSplItemId);
                }
            }
        }

        /// <summary>
        /// 包拆分表头ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportSplMstId"
            )]
        public int? TransportSplMstId
        {
            get { return this._transportSplMstId; }
            set
            {
                var oldValue = this._transportSplMstId;
                // Storing before notifying lets handlers read the new TransportSplMstId during the
                // event.
                this._transportSplMstId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportSplMstId", oldValue, this._transportSplMstId);
                    this.OnMappingPropertyChanged("TransportSplMstId", oldValue, this._transportSplMstId);
                }
            }
        }

        /// <summary>
        /// 内物ID（调用WMS）
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportFormItemID"
            )]
        public long? TransportFormItemID
        {
            get { return this._transportFormItemID; }
            set
            {
                var oldValue = this._transportFormItemID;
                // TransportFormItemID is a long? while the key fields are int?, so a value beyond
                // int range such as 3000000000 is kept whole here.
                this._transportFormItemID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportFormItemID", oldValue, this._transportFormItemID);
                    this.OnMappingPropertyChanged("TransportFormItemID", oldValue, this._transportFormItemID);
                }
            }
        }

        /// <summary>
        /// 一二级商品数量
        /// </summary>
        [ColumnMappingAttribute(
            Name = "ProductNumber"
            )]
        public int? ProductNumber
        {
            get { return this._productNumber; }
            set
            {
                var oldValue = this._productNumber;
                // No bound is enforced: 0 or a negative count is stored and reported like any
                // other value.
                this._productNumber = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ProductNumber", oldValue, this._productNumber);
                    this.OnMappingPropertyChanged("ProductNumber", oldValue, this._productNumber);
                }
            }
        }

        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMappingAttribute(
            Name = "DeleteTime"
            )]
        public DateTime? DeleteTime
        {
            get { return this._deleteTime; }
            set
            {
                var oldValue = this._deleteTime;
                this._deleteTime = value;
                // DeleteTime and DeleteUser are independent; setting one neither sets nor clears
                // the other.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }

        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMappingAttribute(
            Name = "DeleteUser"
            )]
        public int? DeleteUser
        {
            get { return this._deleteUser; }
            set
            {
                var oldValue = this._deleteUser;
                this._deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CreateTime"
            )]
        public DateTime? CreateTime
        {
            get { return this._createTime; }
            set
            {
                var oldValue = this._createTime;
                this._createTime = value;
                // DateTime equality compares ticks, so reassigning the same instant raises nothing
                // even if its Kind differs.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CreateUser"
            )]
        public int? CreateUser
        {
            get { return this._createUser; }
            set
            {
                var oldValue = this._createUser;
                this._createUser = value;
                // CreateUser is the last column, and its setter raises both notifications like the
                // other non-key setters.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Tr_TransportSplItem() : base() { }

        #endregion
    }
}
