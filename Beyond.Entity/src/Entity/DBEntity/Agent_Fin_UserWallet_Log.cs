/*
 * Maps one row of the Agent_Fin_UserWallet_Log table onto nine nullable properties, using the same
 * setter pattern: store the value, then notify the BaseEntity hooks with the column name and the
 * old and new values. UserWalletLogID is the auto-increment key and the default descending sort
 * column, and it is the only setter that skips OnMappingPropertyChanged. PayRelateCode is the only
 * text column, so it is the one value passed through SubStr.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Agent_Fin_UserWallet_Log:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Agent_Fin_UserWallet_Log", PrimaryKey = "UserWalletLogID", DefaultOrderBy = " UserWalletLogID Desc")]
    public class Agent_Fin_UserWallet_Log : BaseEntity
    {
        #region Model
        /// <summary>
        /// All nine fields are nullable, so a column that was never set can be told apart from zero
        /// or Guid.Empty.
        /// </summary>
        private long? _userWalletLogID;
        private int? _userID;
        private int? _payID;
        private decimal? _amount;
        private string _payRelateCode;
        private Guid? _payRelateGUID;
        private short? _payRelateType;
        private DateTime? _createTime;
        private int? _createUser;
        /// <summary>
        /// UserWalletLogID
        /// </summary>		
        [ColumnMapping(Name = "UserWalletLogID", AutoIncrement = true)]
        public long? UserWalletLogID
        {
            get { return _userWalletLogID; }
            set
            {
                var oldValue = _userWalletLogID;
                _userWalletLogID = value;
                // Unlike the other setters in this class, the key setter does not raise
                // OnMappingPropertyChanged.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserWalletLogID", oldValue, _userWalletLogID);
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
                // A null assignment always notifies, and a repeated equal value does not. For
                // example, setting UserID to 5 twice raises both hooks only once.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserID", oldValue, _userID);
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
        /// Amount
        /// </summary>		
        [ColumnMapping(Name = "Amount")]
        public decimal? Amount
        {
            get { return _amount; }
            set
            {
                var oldValue = _amount;
                // The amount is kept exactly as given, with no sign or range check, so a zero or
                // negative value is stored unchanged.
                _amount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Amount", oldValue, _amount);
                    OnMappingPropertyChanged("Amount", oldValue, _amount);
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
                // The stored value is SubStr(30) of the input, the same limit as PayRelateCode in
                // Agent_Fin_UserWalletTransaction.
                _payRelateCode = value.SubStr(30);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("PayRelateCode", oldValue, _payRelateCode);
                    OnMappingPropertyChanged("PayRelateCode", oldValue, _payRelateCode);
                }
            }
        }
        /// <summary>
        /// PayRelateGUID
        /// </summary>		
        [ColumnMapping(Name = "PayRelateGUID")]
        public Guid? PayRelateGUID
        {
            get { return _payRelateGUID; }
            set
            {
                var oldValue = _payRelateGUID;
                // Guid? values are compared by value through Equals, so assigning a different Guid
                // instance with the same value raises no hooks.
                _payRelateGUID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("PayRelateGUID", oldValue, _payRelateGUID);
                    OnMappingPropertyChanged("PayRelateGUID", oldValue, _payRelateGUID);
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
                _payRelateType = value;
                // PayRelateType is a short, so it can only hold values from -32768 to 32767, and
                // this class gives those numbers no meaning.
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
                // CreateTime is only stored here; no default is applied, so it stays null until a
                // caller sets it.
                _createTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        /// <summary>
        /// CreateUser
        /// </summary>		
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                // CreateUser is a separate int column, and nothing in this class ties it to
                // UserID, so the two can hold different values.
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        #endregion Model
    }
}
