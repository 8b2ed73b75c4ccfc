/*
 * Maps one Fin_UserWallet_Log row onto a serializable BaseEntity, keyed by an Int64
 * UserWalletLogID and ordered by it descending. Unlike the auto-increment keys of the other
 * entities here, this key has no AutoIncrement flag, and its setter raises both OnPropertyChanged
 * and OnMappingPropertyChanged like an ordinary column. A related payment can be referenced three
 * ways: by a code limited with SubStr(30), by a Guid, and by an Int16 type. All three are
 * independent fields. Every setter stores first and notifies only when the new value is null or
 * differs from the old one.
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
	[TableMapping(Name = "Fin_UserWallet_Log", PrimaryKey = "UserWalletLogID",DefaultOrderBy=" UserWalletLogID Desc")]
	public class Fin_UserWallet_Log : BaseEntity
    {
  		
        /// <summary>
        /// All fields start null, so an unassigned key stays null rather than zero.
        /// </summary>
        private Int64? _userWalletLogID; 
        private int? _userID; 
        private int? _payID; 
        private Decimal? _amount; 
        private string _payRelateCode; 
        private Guid? _payRelateGUID; 
        private Int16? _payRelateType; 
        private DateTime? _createTime; 
        private int? _createUser; 

		/// <summary>
		/// The key has no AutoIncrement flag, so it is handled like the other columns below.
		/// </summary>
		[ColumnMapping(Name = "UserWalletLogID")]
        public Int64? UserWalletLogID
        {
            get { return this._userWalletLogID; }
            set
            {
                var oldValue = this._userWalletLogID;
                this._userWalletLogID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("UserWalletLogID", oldValue, this._userWalletLogID);
                    // Unlike the AutoIncrement keys, this key also raises the mapping event.
                    this.OnMappingPropertyChanged("UserWalletLogID", oldValue, this._userWalletLogID);
                }
            }
        }
        
		/// <summary>
		/// The user id is stored as given, with no lookup.
		/// </summary>
		[ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return this._userID; }
            set
            {
                var oldValue = this._userID;
                this._userID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("UserID", oldValue, this._userID);
                    this.OnMappingPropertyChanged("UserID", oldValue, this._userID);
                }
            }
        }
        
		/// <summary>
		/// PayID is a bare int here, and this entity has no matching name column.
		/// </summary>
		[ColumnMapping(Name = "PayID")]
        public int? PayID
        {
            get { return this._payID; }
            set
            {
                var oldValue = this._payID;
                this._payID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayID", oldValue, this._payID);
                    this.OnMappingPropertyChanged("PayID", oldValue, this._payID);
                }
            }
        }
        
		/// <summary>
		/// Decimal equality ignores scale here too: 2.5m to 2.50m stores the new value without any
		/// event.
		/// </summary>
		[ColumnMapping(Name = "Amount")]
        public Decimal? Amount
        {
            get { return this._amount; }
            set
            {
                var oldValue = this._amount;
                this._amount = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Amount", oldValue, this._amount);
                    this.OnMappingPropertyChanged("Amount", oldValue, this._amount);
                }
            }
        }
        
		/// <summary>
		/// The reference code is limited by SubStr(30), and handlers receive that result.
		/// </summary>
		[ColumnMapping(Name = "PayRelateCode")]
        public string PayRelateCode
        {
            get { return this._payRelateCode; }
            set
            {
                var oldValue = this._payRelateCode;
                this._payRelateCode = value.SubStr(30);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayRelateCode", oldValue, this._payRelateCode);
                    this.OnMappingPropertyChanged("PayRelateCode", oldValue, this._payRelateCode);
                }
            }
        }
        
		/// <summary>
		/// The Guid reference is independent of PayRelateCode. Both, either or neither may be set,
		/// and neither setter checks the other.
		/// </summary>
		[ColumnMapping(Name = "PayRelateGUID")]
        public Guid? PayRelateGUID
        {
            get { return this._payRelateGUID; }
            set
            {
                var oldValue = this._payRelateGUID;
                this._payRelateGUID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayRelateGUID", oldValue, this._payRelateGUID);
                    this.OnMappingPropertyChanged("PayRelateGUID", oldValue, this._payRelateGUID);
                }
            }
        }
        
		/// <summary>
		/// The relate type is an Int16, so wider ints must be cast by the caller before assignment.
		/// </summary>
		[ColumnMapping(Name = "PayRelateType")]
        public Int16? PayRelateType
        {
            get { return this._payRelateType; }
            set
            {
                var oldValue = this._payRelateType;
                this._payRelateType = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PayRelateType", oldValue, this._payRelateType);
                    this.OnMappingPropertyChanged("PayRelateType", oldValue, this._payRelateType);
                }
            }
        }
        
		/// <summary>
		/// DateTime equality compares ticks only, so a change of DateTimeKind alone raises no
		/// event.
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return this._createTime; }
            set
            {
                var oldValue = this._createTime;
                this._createTime = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }
        
		/// <summary>
		/// The creator is stored as a plain int. Assigning null over null still raises both events,
		/// as in every setter here.
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return this._createUser; }
            set
            {
                var oldValue = this._createUser;
                this._createUser = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
        }
        
   	}
}
