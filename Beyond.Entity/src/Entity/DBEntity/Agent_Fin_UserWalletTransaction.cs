/*
 * Maps one row of the Agent_Fin_UserWalletTransaction table onto ten nullable properties, each
 * backed by a private field. Every setter stores the new value and then passes the column name,
 * the old value and the stored value to the BaseEntity change hooks. The TableMapping attribute
 * makes TransactionID the primary key and sorts by it descending by default. String columns are
 * passed through SubStr, with a limit set per column, before they are stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Agent_Fin_UserWalletTransaction:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Agent_Fin_UserWalletTransaction", PrimaryKey = "TransactionID", DefaultOrderBy = " TransactionID Desc")]
    public class Agent_Fin_UserWalletTransaction : BaseEntity
    {
        #region Model
        /// <summary>
        /// Every backing field is nullable and starts null, so a new instance has no column set
        /// until a setter runs.
        /// </summary>
        private long? _transactionID;
        private int? _userID;
        private int? _payID;
        private string _payName;
        private decimal? _amount;
        private decimal? _currentAmount;
        private string _memo;
        private string _payRelateCode;
        private short? _payRelateType;
        private DateTime? _createTime;

        /// <summary>
        /// TransactionID
        /// </summary>		
        [ColumnMapping(Name = "TransactionID", AutoIncrement = true)]
        public long? TransactionID
        {
            get { return _transactionID; }
            set
            {
                var oldValue = _transactionID;
                _transactionID = value;
                // A change is reported when the new value is null or differs from the old one.
                // Assigning null always reports, even if the field was already null. Assigning the
                // same non-null value twice reports only the first time; for example, setting 7
                // and then 7 again raises the hooks once.
                if (value == null || value.Equals(oldValue) == false)
                {
                    // The auto-increment key raises only OnPropertyChanged, while every other
                    // column in this class also raises OnMappingPropertyChanged.
                    OnPropertyChanged("TransactionID", oldValue, _transactionID);
                }
            }
        }
        /// <summary>
        /// UserID
        /// </summary>		
        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                var oldValue = _userID;
                _userID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserID", oldValue, _userID);
                    // Both hooks get the column name as a literal string, so renaming a property
                    // or column means changing these strings to match.
                    OnMappingPropertyChanged("UserID", oldValue, _userID);
                }
            }
        }
        /// <summary>
        /// PayID
        /// </summary>		
        [ColumnMapping(Name = "PayID")]
        public int? PayID
        {
            get { return _payID; }
            set
            {
                var oldValue = _payID;
                _payID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("PayID", oldValue, _payID);
                    OnMappingPropertyChanged("PayID", oldValue, _payID);
                }
            }
        }
        /// <summary>
        /// PayName
        /// </summary>		
        [ColumnMapping(Name = "PayName")]
        public string PayName
        {
            get { return _payName; }
            set
            {
                var oldValue = _payName;
                // The field holds SubStr(50) of the input rather than the raw input, and the hooks
                // receive that stored value as the new value.
                _payName = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("PayName", oldValue, _payName);
                    OnMappingPropertyChanged("PayName", oldValue, _payName);
                }
            }
        }
        /// <summary>
        /// Amount
        /// </summary>		
        [ColumnMapping(Name = "Amount")]
        public decimal? Amount
        {
            get { return _amount; }
            set
            {
                var oldValue = _amount;
                // Amount and CurrentAmount are stored exactly as given, with no range or sign
                // check, so zero and negative amounts are kept unchanged.
                _amount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Amount", oldValue, _amount);
                    OnMappingPropertyChanged("Amount", oldValue, _amount);
                }
            }
        }
        /// <summary>
        /// CurrentAmount
        /// </summary>		
        [ColumnMapping(Name = "CurrentAmount")]
        public decimal? CurrentAmount
        {
            get { return _currentAmount; }
            set
            {
                var oldValue = _currentAmount;
                _currentAmount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CurrentAmount", oldValue, _currentAmount);
                    OnMappingPropertyChanged("CurrentAmount", oldValue, _currentAmount);
                }
            }
        }
        /// <summary>
        /// Memo
        /// </summary>		
        [ColumnMapping(Name = "Memo")]
        public string Memo
        {
            get { return _memo; }
            set
            {
                var oldValue = _memo;
                // Memo is passed through SubStr with a limit of 100, which is twice the limit used
                // for PayName.
                _memo = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Memo", oldValue, _memo);
                    OnMappingPropertyChanged("Memo", oldValue, _memo);
                }
            }
        }
        /// <summary>
        /// PayRelateCode
        /// </summary>		
        [ColumnMapping(Name = "PayRelateCode")]
        public string PayRelateCode
        {
            get { return _payRelateCode; }
            set
            {
                var oldValue = _payRelateCode;
                // PayRelateCode uses a limit of 30, the same limit that Agent_Fin_UserWallet_Log
                // uses for its PayRelateCode column.
                _payRelateCode = value.SubStr(30);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("PayRelateCode", oldValue, _payRelateCode);
                    OnMappingPropertyChanged("PayRelateCode", oldValue, _payRelateCode);
                }
            }
        }
        /// <summary>
        /// PayRelateType
        /// </summary>		
        [ColumnMapping(Name = "PayRelateType")]
        public short? PayRelateType
        {
            get { return _payRelateType; }
            set
            {
                var oldValue = _payRelateType;
                // PayRelateType is a short, so it can only hold values from -32768 to 32767.
                // Nothing in this class says what those values mean.
                _payRelateType = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("PayRelateType", oldValue, _payRelateType);
                    OnMappingPropertyChanged("PayRelateType", oldValue, _payRelateType);
                }
            }
        }
        /// <summary>
        /// CreateTime
        /// </summary>		
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                // CreateTime is only stored as given; nothing in this class fills it in, so a new
                // instance keeps it null until a caller assigns it.
                _createTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        #endregion Model
    }
}
