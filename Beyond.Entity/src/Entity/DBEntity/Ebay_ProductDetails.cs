/*
 * Maps one row of Ebay_ProductDetails: an auto-increment Id plus five string columns. Each string
 * setter stores the result of CommonExt.SubStr, with a limit of 50 for LpNumber and Sku and 500
 * for EnName, CnName and LinkUrl. It then reports the old and stored values through
 * OnPropertyChanged and OnMappingPropertyChanged unless the non-null input equals the previous
 * stored value.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using System;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    
    [Serializable()]
    [TableMappingAttribute(Name="Ebay_ProductDetails", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
    public class Ebay_ProductDetails : BaseEntity
    {
        
        private System.Nullable<int> _id;
        
        private string _lpNumber;
        
        private string _sku;
        
        private string _enName;
        
        private string _cnName;
        
        private string _linkUrl;
        
        [ColumnMappingAttribute(Name="Id", AutoIncrement=true)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                System.Nullable<int> old = this._id;
                this._id = value;
                // Only the general notification is raised for the key: an equal non-null Id is
                // silent, and a null Id always reports.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Id", old, this._id);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="LpNumber")]
        public string LpNumber
        {
            get
            {
                return this._lpNumber;
            }
            set
            {
                string old = this._lpNumber;
                // LpNumber is compared before trimming is taken into account. If SubStr(value, 50)
                // differs from the input, re-assigning the same input reports again even though
                // the stored text does not change.
                this._lpNumber = CommonExt.SubStr(value, 50);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("LpNumber", old, this._lpNumber);
                    this.OnMappingPropertyChanged("LpNumber", old, this._lpNumber);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="Sku")]
        public string Sku
        {
            get
            {
                return this._sku;
            }
            set
            {
                string old = this._sku;
                this._sku = CommonExt.SubStr(value, 50);
                // string.Equals here is ordinal and case-sensitive, so changing "ab12" to "AB12"
                // counts as a change and raises both notifications.
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Sku", old, this._sku);
                    this.OnMappingPropertyChanged("Sku", old, this._sku);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="EnName")]
        public string EnName
        {
            get
            {
                return this._enName;
            }
            set
            {
                string old = this._enName;
                this._enName = CommonExt.SubStr(value, 500);
                // Assigning null always reports, because only a non-null input can be treated as
                // unchanged. What gets stored is whatever SubStr returns for null.
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("EnName", old, this._enName);
                    this.OnMappingPropertyChanged("EnName", old, this._enName);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="CnName")]
        public string CnName
        {
            get
            {
                return this._cnName;
            }
            set
            {
                string old = this._cnName;
                // CnName shares EnName's limit of 500, and the two names are set independently of
                // each other.
                this._cnName = CommonExt.SubStr(value, 500);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("CnName", old, this._cnName);
                    this.OnMappingPropertyChanged("CnName", old, this._cnName);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="LinkUrl")]
        public string LinkUrl
        {
            get
            {
                return this._linkUrl;
            }
            set
            {
                string old = this._linkUrl;
                this._linkUrl = CommonExt.SubStr(value, 500);
                // LinkUrl goes through the same SubStr call with a limit of 500. No format check
                // is made here, so any text is accepted and stored.
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("LinkUrl", old, this._linkUrl);
                    this.OnMappingPropertyChanged("LinkUrl", old, this._linkUrl);
                }
            }
        }
    }
}
