/*
 * Maps one row of the Tr_TransitWarehouseBatchRelation table onto a serializable BaseEntity
 * subclass, keyed by the auto-increment Id and ordered by Id descending by default. Each property
 * setter follows the same order: capture the old backing-field value, store the new one, then
 * raise change notifications with the old and stored values when the new value is null or differs
 * from the old. The Id setter raises only OnPropertyChanged, while every other setter also raises
 * OnMappingPropertyChanged with the same arguments. The two string properties store the result of
 * SubStr(50) rather than the raw argument.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// DB数据表映射实体
    /// <para>表名称：Tr_TransitWarehouseBatchRelation，Tr_TransitWarehouseBatchRelation</para>
    /// </summary>
    [Serializable]
    [TableMappingAttribute(
        Name = "Tr_TransitWarehouseBatchRelation",
        PrimaryKey = "Id",
        DefaultOrderBy = " Id Desc")]
    public class Tr_TransitWarehouseBatchRelation : BaseEntity
    {

        #region 成员变量

        /// <summary>
        /// Each backing field is nullable and has no initializer, so every column reads null on a
        /// freshly constructed instance; the properties below are the only code in this class that
        /// writes them.
        /// </summary>
        private int? _id;

        private int? _transitWarehouseBatchId;

        private string _batchNo;

        private long? _transportOrderId;

        private string _transportOrderCode;

        private DateTime? _joinTime;

        private int? _joinUser;

        private DateTime? _cancelTime;

        private int? _cancelUser;

        private int? _cancelStatus;

        private int? _codeType;

        private int? _batchType;

        #endregion

        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "Id",
            AutoIncrement = true
            )]
        public int? Id
        {
            // Returns the stored key as is, which is null until something assigns it.
            get { return this._id; }
            // The key setter calls OnPropertyChanged only; it is the one setter in this class
            // without OnMappingPropertyChanged, so copying it as a template for a new column would
            // drop that second call.
            set
            {
                // The previous value is read before the field is overwritten, because both the
                // equality test and the notification need it.
                var oldValue = this._id;
                // Storing before notifying means a handler that reads Id during the event already
                // sees the new value.
                this._id = value;
                // Null short-circuits to true, so assigning null fires even when the field was
                // already null; otherwise Nullable Equals compares the numbers: 7 over 7 stays
                // silent, 7 over 8 fires with old 8 and new 7, and 7 over null fires because a
                // null old value never equals a number.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Id", oldValue, this._id);
                }
            }
        }

        /// <summary>
        /// 转仓规划批次ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransitWarehouseBatchId"
            )]
        public int? TransitWarehouseBatchId
        {
            get { return this._transitWarehouseBatchId; }
            set
            {
                var oldValue = this._transitWarehouseBatchId;
                this._transitWarehouseBatchId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransitWarehouseBatchId", oldValue, this._transitWarehouseBatchId);
                    // The mapped notification goes out second, for every non-key column, carrying
                    // the same old and new values as OnPropertyChanged.
                    this.OnMappingPropertyChanged("TransitWarehouseBatchId", oldValue, this._transitWarehouseBatchId);
                }
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [ColumnMappingAttribute(
            Name = "BatchNo"
            )]
        public string BatchNo
        {
            get { return this._batchNo; }
            set
            {
                var oldValue = this._batchNo;
                 // The field receives SubStr(50) of the incoming string, while the test below
                 // compares the incoming string itself, so the compared value and the stored value
                 // are not the same expression.
                 this._batchNo =value.SubStr(50);
                // String Equals here is ordinal and case-sensitive: replacing b1 with B1 counts as
                // a change and notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    // Both notifications report the stored SubStr result as the new value, not the
                    // raw argument.
                    this.OnPropertyChanged("BatchNo", oldValue, this._batchNo);
                    this.OnMappingPropertyChanged("BatchNo", oldValue, this._batchNo);
                }
            }
        }

        /// <summary>
        /// 委外运单ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportOrderId"
            )]
        public long? TransportOrderId
        {
            get { return this._transportOrderId; }
            set
            {
                var oldValue = this._transportOrderId;
                this._transportOrderId = value;
                // TransportOrderId is a long?, so Equals compares 64-bit values; a null old value
                // never equals a non-null new one, so the first assignment on a fresh instance
                // always notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportOrderId", oldValue, this._transportOrderId);
                    this.OnMappingPropertyChanged("TransportOrderId", oldValue, this._transportOrderId);
                }
            }
        }

        /// <summary>
        /// 委外运单号
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportOrderCode"
            )]
        public string TransportOrderCode
        {
            get { return this._transportOrderCode; }
            set
            {
                var oldValue = this._transportOrderCode;
                 // Same pattern as BatchNo: the stored code is the SubStr(50) result, and the
                 // equality test uses the incoming string.
                 this._transportOrderCode =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportOrderCode", oldValue, this._transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode", oldValue, this._transportOrderCode);
                }
            }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        [ColumnMappingAttribute(
            Name = "JoinTime"
            )]
        public DateTime? JoinTime
        {
            get { return this._joinTime; }
            set
            {
                var oldValue = this._joinTime;
                this._joinTime = value;
                // DateTime Equals compares ticks only, so reassigning the same instant with a
                // different Kind counts as equal and raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("JoinTime", oldValue, this._joinTime);
                    this.OnMappingPropertyChanged("JoinTime", oldValue, this._joinTime);
                }
            }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        [ColumnMappingAttribute(
            Name = "JoinUser"
            )]
        public int? JoinUser
        {
            get { return this._joinUser; }
            set
            {
                var oldValue = this._joinUser;
                this._joinUser = value;
                // JoinUser follows the Id comparison rules but raises both notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("JoinUser", oldValue, this._joinUser);
                    this.OnMappingPropertyChanged("JoinUser", oldValue, this._joinUser);
                }
            }
        }

        /// <summary>
        /// 取消时间
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CancelTime"
            )]
        public DateTime? CancelTime
        {
            get { return this._cancelTime; }
            set
            {
                var oldValue = this._cancelTime;
                this._cancelTime = value;
                // CancelTime, CancelUser and CancelStatus are separate columns; no setter keeps
                // them in step, so setting one leaves the others unchanged.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CancelTime", oldValue, this._cancelTime);
                    this.OnMappingPropertyChanged("CancelTime", oldValue, this._cancelTime);
                }
            }
        }

        /// <summary>
        /// 取消人
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CancelUser"
            )]
        public int? CancelUser
        {
            get { return this._cancelUser; }
            set
            {
                var oldValue = this._cancelUser;
                this._cancelUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CancelUser", oldValue, this._cancelUser);
                    this.OnMappingPropertyChanged("CancelUser", oldValue, this._cancelUser);
                }
            }
        }

        /// <summary>
        /// 取消状态 0=未取消  1 = 已取消
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CancelStatus"
            )]
        public int? CancelStatus
        {
            get { return this._cancelStatus; }
            set
            {
                var oldValue = this._cancelStatus;
                this._cancelStatus = value;
                // Any int is accepted; the setter does not check it against the values listed in
                // the summary, so 5 is stored and notified like any other change.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CancelStatus", oldValue, this._cancelStatus);
                    this.OnMappingPropertyChanged("CancelStatus", oldValue, this._cancelStatus);
                }
            }
        }

        /// <summary>
        /// 条码类型 ：1、直送订单  2、委外条码  3、集运条码
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CodeType"
            )]
        public int? CodeType
        {
            get { return this._codeType; }
            set
            {
                var oldValue = this._codeType;
                this._codeType = value;
                // As with CancelStatus, there is no range check: the stored number is whatever the
                // caller passes.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CodeType", oldValue, this._codeType);
                    this.OnMappingPropertyChanged("CodeType", oldValue, this._codeType);
                }
            }
        }

        /// <summary>
        /// 批次类型
        /// </summary>
        [ColumnMappingAttribute(
            Name = "BatchType"
            )]
        public int? BatchType
        {
            get { return this._batchType; }
            set
            {
                var oldValue = this._batchType;
                this._batchType = value;
                // BatchType is the last mapped column and keeps the same capture, store, compare
                // and notify order as the other non-key setters.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("BatchType", oldValue, this._batchType);
                    this.OnMappingPropertyChanged("BatchType", oldValue, this._batchType);
                }
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Tr_TransitWarehouseBatchRelation() : base() { }

        #endregion
    }
}
