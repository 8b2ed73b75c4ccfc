/*
 * Carries one wallet transaction for export: customer code and name, transaction type, time,
 * amount, the balance after it and a memo. Each is a plain property over a private field with no
 * logic. Under [Serializable], the runtime serializer writes fields rather than properties, so
 * renaming a backing field changes the serialized shape.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Fin_WalletTransactionExport")]
    public class Fin_WalletTransactionExport : BaseEntity
    {
        string _UserCode;
        /// <summary>
        /// 客户代码
        /// </summary>
        public string UserCode
        {
            get { return _UserCode; }
            set { this._UserCode = value; }
        }
        string _TrueName;
        /// <summary>
        /// 客户名
        /// </summary>
        public string TrueName
        {
            get { return _TrueName; }
            set { this._TrueName = value; }
        }
        string _PayName;
        /// <summary>
        /// 交易类型
        /// </summary>
        public string PayName
        {
            get { return _PayName; }
            set { this._PayName = value; }
        }
        DateTime? _CreateTime;
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _CreateTime; }
            set { this._CreateTime = value; }
        }
        /// <summary>
        /// Amount and CurrentAmount are separate nullable decimals, and nothing here ties the
        /// current balance to the transaction amount. The balance must be supplied as read, not
        /// derived.
        /// </summary>
        decimal? _Amount;
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal? Amount
        {
            get { return _Amount; }
            set { this._Amount = value; }
        }
        decimal? _CurrentAmount;
        /// <summary>
        /// 当前余额
        /// </summary>
        public decimal? CurrentAmount
        {
            get { return _CurrentAmount; }
            set { this._CurrentAmount = value; }
        }
        /// <summary>
        /// Memo is the first remark slot. It is a free string and may be null or empty.
        /// </summary>
        string _Memo;
        /// <summary>
        /// 备注1
        /// </summary>
        public string Memo
        {
            get { return _Memo; }
            set { this._Memo = value; }
        }
    }
}
