/*
 * Maps one Fin_UserWalletTransaction row onto a serializable BaseEntity, keyed by an
 * auto-increment Int64 TransactionID and ordered by it descending. The three decimal columns
 * Amount, CurrentAmount and Balance are stored independently. The entity does no arithmetic
 * between them, so any consistency among them depends on the code that fills them. String columns
 * pass through SubStr limits from 14 to 100. The key raises only OnPropertyChanged; every other
 * column also raises OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///  实体类
    /// </summary>
	[Serializable]
	[TableMapping(Name = "Fin_UserWalletTransaction", PrimaryKey = "TransactionID",DefaultOrderBy=" TransactionID Desc")]
	public class Fin_UserWalletTransaction : BaseEntity
    {
  		
        /// <summary>
        /// Every field is nullable and starts null, including the money columns, which are not zero
        /// until assigned.
        /// </summary>
        private Int64? _transactionID; 
        private int? _userID; 
        private int? _payID; 
        private string _payName; 
        private Decimal? _amount; 
        private Decimal? _currentAmount; 
        private string _memo; 
        private string _payRelateCode; 
        private Int16? _payRelateType; 
        private DateTime? _createTime; 
        private Decimal? _balance; 
        private string _transportOrder; 

		/// <summary>
		/// As an AutoIncrement key, TransactionID raises only the plain change event.
		/// </summary>
		[ColumnMapping(Name = "TransactionID", AutoIncrement = true)]
        public Int64? TransactionID
        {
            get { return this._transactionID; }
            set
            {
                var oldValue = this._transactionID;
                this._transactionID = value;
                // Assigning null over null still fires here, as in every setter in these entities.
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("TransactionID", oldValue, this._transactionID);
                }
            }
        }
        
		///<summary>用户ID(指出账方)</summary>
		[ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return this._userID; }
            set
            {
                var oldValue = this._userID;
                // The user id is stored as a plain int with no check against any user table.
                this._userID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("UserID", oldValue, this._userID);
                    this.OnMappingPropertyChanged("UserID", oldValue, this._userID);
                }
            }
        }
        
		///<summary>支付类型</summary>
		[ColumnMapping(Name = "PayID")]
        public int? PayID
        {
            get { return this._payID; }
            set
            {
                var oldValue = this._payID;
                // PayID and PayName are separate columns. Setting one never updates the other.
                this._payID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayID", oldValue, this._payID);
                    this.OnMappingPropertyChanged("PayID", oldValue, this._payID);
                }
            }
        }
        
		///<summary>支付名称</summary>
		[ColumnMapping(Name = "PayName")]
        public string PayName
        {
            get { return this._payName; }
            set
            {
                var oldValue = this._payName;
                // The payment name is limited by SubStr(50).
                this._payName = value.SubStr(50);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayName", oldValue, this._payName);
                    this.OnMappingPropertyChanged("PayName", oldValue, this._payName);
                }
            }
        }
        
		///<summary>交易金额</summary>
		[ColumnMapping(Name = "Amount")]
        public Decimal? Amount
        {
            get { return this._amount; }
            set
            {
                var oldValue = this._amount;
                // Decimal equality compares numeric value and ignores scale. Changing 1.0m to
                // 1.00m stores 1.00 but raises no event, because the two values are equal.
                this._amount = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Amount", oldValue, this._amount);
                    this.OnMappingPropertyChanged("Amount", oldValue, this._amount);
                }
            }
        }
        
		///<summary>交易后余额</summary>
		[ColumnMapping(Name = "CurrentAmount")]
        public Decimal? CurrentAmount
        {
            get { return this._currentAmount; }
            set
            {
                var oldValue = this._currentAmount;
                // The post-transaction amount is assigned directly, never computed from Amount or
                // Balance.
                this._currentAmount = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("CurrentAmount", oldValue, this._currentAmount);
                    this.OnMappingPropertyChanged("CurrentAmount", oldValue, this._currentAmount);
                }
            }
        }
        
		///<summary>备注</summary>
		[ColumnMapping(Name = "Memo")]
        public string Memo
        {
            get { return this._memo; }
            set
            {
                var oldValue = this._memo;
                // The memo is limited by SubStr(100).
                this._memo = value.SubStr(100);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Memo", oldValue, this._memo);
                    this.OnMappingPropertyChanged("Memo", oldValue, this._memo);
                }
            }
        }
        
		///<summary>支付关联关联单号</summary>
		[ColumnMapping(Name = "PayRelateCode")]
        public string PayRelateCode
        {
            get { return this._payRelateCode; }
            set
            {
                var oldValue = this._payRelateCode;
                // The reference code is limited by SubStr(30), the same limit Fin_UserWallet_Log
                // uses for its column of that name.
                this._payRelateCode = value.SubStr(30);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayRelateCode", oldValue, this._payRelateCode);
                    this.OnMappingPropertyChanged("PayRelateCode", oldValue, this._payRelateCode);
                }
            }
        }
        
		///<summary>支付关联类型,例如:订单 发货单</summary>
		[ColumnMapping(Name = "PayRelateType")]
        public Int16? PayRelateType
        {
            get { return this._payRelateType; }
            set
            {
                var oldValue = this._payRelateType;
                // A caller holding an int must cast it to Int16. In an unchecked context,
                // (short)40000 wraps to -25536 before it reaches this setter.
                this._payRelateType = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayRelateType", oldValue, this._payRelateType);
                    this.OnMappingPropertyChanged("PayRelateType", oldValue, this._payRelateType);
                }
            }
        }
        
		///<summary>创建时间</summary>
		[ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return this._createTime; }
            set
            {
                var oldValue = this._createTime;
                // Nothing fills the creation time automatically; it stays null until assigned.
                this._createTime = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }
        
		///<summary>当前钱包余额</summary>
		[ColumnMapping(Name = "Balance")]
        public Decimal? Balance
        {
            get { return this._balance; }
            set
            {
                var oldValue = this._balance;
                // Balance is a separate decimal column. The same scale rule applies, so 5.0m to
                // 5.00m raises no event.
                this._balance = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Balance", oldValue, this._balance);
                    this.OnMappingPropertyChanged("Balance", oldValue, this._balance);
                }
            }
        }
        
		///<summary>运送单号</summary>
		[ColumnMapping(Name = "TransportOrder")]
        public string TransportOrder
        {
            get { return this._transportOrder; }
            set
            {
                var oldValue = this._transportOrder;
                // The transport order number has the shortest limit in this class, SubStr(14).
                this._transportOrder = value.SubStr(14);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("TransportOrder", oldValue, this._transportOrder);
                    this.OnMappingPropertyChanged("TransportOrder", oldValue, this._transportOrder);
                }
            }
        }
        
   	}
}
