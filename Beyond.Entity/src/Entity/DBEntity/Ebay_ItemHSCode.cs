/*
 * Maps one row of Ebay_ItemHSCode: an auto-increment ID key, an HSCode string, a decimal TaxRate,
 * and creation and deletion user and time columns. Each setter saves the old value, always assigns
 * the new one, and reports both through BaseEntity's notifications unless a non-null input equals
 * the old value. ID reports only through OnPropertyChanged, and the other columns also report
 * through OnMappingPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using System;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    
    [Serializable()]
    [TableMappingAttribute(Name="Ebay_ItemHSCode", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
    public class Ebay_ItemHSCode : BaseEntity
    {
        
        private System.Nullable<int> _iD;
        
        private string _hSCode;
        
        private System.Nullable<decimal> _taxRate;
        
        private System.Nullable<int> _createUser;
        
        private System.Nullable<System.DateTime> _createTime;
        
        private System.Nullable<int> _deleteUser;
        
        private System.Nullable<System.DateTime> _deleteTime;
        
        [ColumnMappingAttribute(Name="ID", AutoIncrement=true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                System.Nullable<int> old = this._iD;
                this._iD = value;
                // For the key, an equal non-null ID is silent and a null ID always reports, but
                // only OnPropertyChanged is raised.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("ID", old, this._iD);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="HSCode")]
        public string HSCode
        {
            get
            {
                return this._hSCode;
            }
            set
            {
                string old = this._hSCode;
                // HSCode stores the result of CommonExt.SubStr with a limit of 50, while the
                // comparison below still uses the input as passed in.
                this._hSCode = CommonExt.SubStr(value, 50);
                // Because old is the trimmed stored text and value is the raw input, they can
                // differ even when the same input is assigned twice, and both notifications fire
                // again.
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("HSCode", old, this._hSCode);
                    this.OnMappingPropertyChanged("HSCode", old, this._hSCode);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="TaxRate")]
        public System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._taxRate;
            }
            set
            {
                System.Nullable<decimal> old = this._taxRate;
                // The field is updated before the comparison, so an assignment that the check
                // treats as unchanged still replaces the stored decimal.
                this._taxRate = value;
                // Decimal equality ignores trailing zeros. Assigning 0.130m over a stored 0.13m
                // compares equal, so no notification is raised, yet the field now holds 0.130m
                // with its extra scale.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("TaxRate", old, this._taxRate);
                    this.OnMappingPropertyChanged("TaxRate", old, this._taxRate);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="CreateUser")]
        public System.Nullable<int> CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                System.Nullable<int> old = this._createUser;
                this._createUser = value;
                // CreateUser uses the usual rule: the first non-null value after null reports, and
                // re-assigning that value does not.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("CreateUser", old, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", old, this._createUser);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="CreateTime")]
        public System.Nullable<System.DateTime> CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                System.Nullable<System.DateTime> old = this._createTime;
                this._createTime = value;
                // CreateTime compares DateTime ticks and ignores Kind, so re-stamping the same
                // instant as UTC or local raises nothing.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("CreateTime", old, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", old, this._createTime);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="DeleteUser")]
        public System.Nullable<int> DeleteUser
        {
            get
            {
                return this._deleteUser;
            }
            set
            {
                System.Nullable<int> old = this._deleteUser;
                this._deleteUser = value;
                // Writing null over a null DeleteUser still raises both notifications, because
                // only a non-null input can be treated as unchanged.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("DeleteUser", old, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="DeleteTime")]
        public System.Nullable<System.DateTime> DeleteTime
        {
            get
            {
                return this._deleteTime;
            }
            set
            {
                System.Nullable<System.DateTime> old = this._deleteTime;
                this._deleteTime = value;
                // DeleteTime, like every column in this class, is set independently. No setter
                // here updates DeleteUser or any other property alongside it.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("DeleteTime", old, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
                }
            }
        }
    }
}
