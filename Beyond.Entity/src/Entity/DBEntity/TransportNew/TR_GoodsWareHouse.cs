/*
 * Maps one TR_GoodsWareHouse row to an entity holding a product record's codes, names, brands,
 * price, weights, tax values, audit status and create, update and delete stamps. Every setter
 * saves the previous value and stores the new one as given. When it detects a change, it calls the
 * base-class hooks OnPropertyChanged and OnMappingPropertyChanged with the column name, old value
 * and new value. How a change is detected depends on the property type: reference and nullable
 * types also report every null assignment, Id and CheckStatus also report every zero, and the
 * other value types report only real differences. Id reports only through OnPropertyChanged.
 */
using System;
using MariaDbSqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity.TransportNew
{
    /// <summary>
    /// 贸易商品库
    /// </summary>
     [Serializable]
    [TableMapping(Name = "TR_GoodsWareHouse", PrimaryKey = "Id")]
    public class TR_GoodsWareHouse : BaseEntity
  {
      /// <summary>
      /// Non-nullable, so a new instance starts with Id 0 rather than null.
      /// </summary>
      private int _Id;
      private string _UserCode;
      private string _ProductSkuCode;
      private string _CatalogCode;
      private string _TaxNo;
      private string _ProductName;
      private string _ProductEnName;
      private string _ApplyName;
      private string _ApplyEnName;
      private string _ChineseBrand;
      private string _EnglishBrand;
      private string _Type;
      private string _TypeUnit;
      /// <summary>
      /// Non-nullable decimal that starts at 0, so a price of 0 and a price never set look the
      /// same.
      /// </summary>
      private decimal _ProductUnitPrice;
      private string _Currency;
      /// <summary>
      /// The nullable decimals here start as null, so an unset LimitRate, NetWeight or GrossWeight
      /// stays distinguishable from 0.
      /// </summary>
      private decimal? _LimitRate;
      private decimal? _NetWeight;
      private decimal? _GrossWeight;
      private string _OriginCountry;
      private string _Composition;
      /// <summary>
      /// CheckStatus, CheckUser and CreateUser are plain ints starting at 0; CheckTime and
      /// CreateTime start at DateTime.MinValue.
      /// </summary>
      private int _CheckStatus;
      private int _CheckUser;
      private DateTime _CheckTime;
      private DateTime _CreateTime;
      private int _CreateUser;
      /// <summary>
      /// The update and delete columns are nullable, so null can stand for a row that was never
      /// updated or deleted.
      /// </summary>
      private DateTime? _UpdateTime;
      private int? _UpdateUser;
      private DateTime? _DeleteTime;
      private int? _DeleteUser;
      private int? _IsApplyByLevel;

      /// <summary>
      /// These backing fields sit next to their properties instead of in the block above, and they
      /// hold the state just the same.
      /// </summary>
      private string _LowValueTaxNo;
        [ColumnMapping(Name = "LowValueTaxNo")]
      public string LowValueTaxNo
      {   
          get{   return   _LowValueTaxNo;   }   
          set   
          {   
              var   oldValue   =   _LowValueTaxNo;   
              _LowValueTaxNo   =   value;   
              // Any null assignment notifies, even when the field was already null; a non-null
              // string notifies only when ordinal comparison finds a difference, so "abc" to "ABC"
              // notifies.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("LowValueTaxNo",   oldValue,   _LowValueTaxNo);   
                  OnMappingPropertyChanged( "LowValueTaxNo",   oldValue,   _LowValueTaxNo);      
              }   
          }   
      }
      private string _HeightValueTaxNo;
        [ColumnMapping(Name = "HeightValueTaxNo")]
      public string HeightValueTaxNo
      {   
          get{   return   _HeightValueTaxNo;   }   
          set   
          {   
              var   oldValue   =   _HeightValueTaxNo;   
              _HeightValueTaxNo   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("HeightValueTaxNo",   oldValue,   _HeightValueTaxNo);   
                  OnMappingPropertyChanged( "HeightValueTaxNo",   oldValue,   _HeightValueTaxNo);      
              }   
          }   
      }
      private decimal? _DefinedValue;
        [ColumnMapping(Name = "DefinedValue")]
      public decimal? DefinedValue
      {   
          get{   return   _DefinedValue;   }   
          set   
          {   
              var   oldValue   =   _DefinedValue;   
              _DefinedValue   =   value;   
              // Nullable decimal Equals compares numeric value, not scale, so changing 1.50 to 1.5
              // counts as no change and raises nothing, while 1.5 to 1.6 notifies.
              if(value == null  || !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("DefinedValue",   oldValue,   _DefinedValue);   
                  OnMappingPropertyChanged( "DefinedValue",   oldValue,   _DefinedValue);      
              }   
          }   
      }
      private decimal? _TaxPaidPrice;
        [ColumnMapping(Name = "TaxPaidPrice")]
      public decimal? TaxPaidPrice
      {   
          get{   return   _TaxPaidPrice;   }   
          set   
          {   
              var   oldValue   =   _TaxPaidPrice;   
              _TaxPaidPrice   =   value;   
              if(value == null  || !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("TaxPaidPrice",   oldValue,   _TaxPaidPrice);   
                  OnMappingPropertyChanged( "TaxPaidPrice",   oldValue,   _TaxPaidPrice);      
              }   
          }   
      }

      /// <summary>
      /// TaxPaidPriceBegin and TaxPaidPriceEnd are stored independently; no code here relates one
      /// to the other or to TaxPaidPrice.
      /// </summary>
      private decimal? _TaxPaidPriceBegin;
        [ColumnMapping(Name = "TaxPaidPriceBegin")]
      public decimal? TaxPaidPriceBegin
      {
          get { return _TaxPaidPriceBegin; }
          set
          {
              var oldValue = _TaxPaidPriceBegin;
              _TaxPaidPriceBegin = value;
              if (value == null || !value.Equals(oldValue))
              {
                  OnPropertyChanged("TaxPaidPriceBegin", oldValue, _TaxPaidPriceBegin);
                  OnMappingPropertyChanged("TaxPaidPriceBegin", oldValue, _TaxPaidPriceBegin);
              }
          }
      }
      private decimal? _TaxPaidPriceEnd;
        /// <summary>
        /// Like every column here, the mapped name matches the property name exactly.
        /// </summary>
        [ColumnMapping(Name = "TaxPaidPriceEnd")]
      public decimal? TaxPaidPriceEnd
      {
          get { return _TaxPaidPriceEnd; }
          set
          {
              var oldValue = _TaxPaidPriceEnd;
              _TaxPaidPriceEnd = value;
              if (value == null || !value.Equals(oldValue))
              {
                  OnPropertyChanged("TaxPaidPriceEnd", oldValue, _TaxPaidPriceEnd);
                  OnMappingPropertyChanged("TaxPaidPriceEnd", oldValue, _TaxPaidPriceEnd);
              }
          }
      }

      private decimal? _CalculateValue;
        /// <summary>
        /// CalculateValue is stored as given; nothing in this class computes it from the other
        /// price columns.
        /// </summary>
        [ColumnMapping(Name = "CalculateValue")]
      public decimal? CalculateValue
      {   
          get{   return   _CalculateValue;   }   
          set   
          {   
              var   oldValue   =   _CalculateValue;   
              _CalculateValue   =   value;   
              if(value == null  || !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CalculateValue",   oldValue,   _CalculateValue);   
                  OnMappingPropertyChanged( "CalculateValue",   oldValue,   _CalculateValue);      
              }   
          }   
      }

        /// <summary>
        /// AutoIncrement marks Id as a column whose value comes from the database.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
      public int Id
      {   
          get{   return   _Id;   }   
          set   
          {   
              var   oldValue   =   _Id;   
              _Id   =   value;   
              // The zero test makes every assignment of 0 notify. For example, setting 0 on a new
              // instance, where _Id is already 0, still raises OnPropertyChanged, while setting 5
              // twice raises it only the first time.
              if(value   ==   0   ||   !value.Equals(oldValue))   
              {   
                  // Only OnPropertyChanged is called for Id; OnMappingPropertyChanged never sees
                  // key changes.
                  OnPropertyChanged("Id",   oldValue,   _Id);   
              }   
          }   
      }

      
       /// <summary>
       /// OldUserCode has its own field and column; setting UserCode leaves it untouched, so any
       /// copying between the two happens outside this class.
       /// </summary>
       private string _OldUserCode;
        [ColumnMapping(Name = "OldUserCode")]
      public string OldUserCode
      {   
          get{   return   _OldUserCode;   }   
          set   
          {   
              var   oldValue   =   _OldUserCode;   
              _OldUserCode   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("OldUserCode",   oldValue,   _OldUserCode);   
                  OnMappingPropertyChanged( "OldUserCode",   oldValue,   _OldUserCode);      
              }   
          }   
      }
        [ColumnMapping(Name = "UserCode")]
      public string UserCode
      {   
          get{   return   _UserCode;   }   
          set   
          {   
              var   oldValue   =   _UserCode;   
              _UserCode   =   value;   
              // A null UserCode always notifies, even if the code was already null.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("UserCode",   oldValue,   _UserCode);   
                  OnMappingPropertyChanged( "UserCode",   oldValue,   _UserCode);      
              }   
          }   
      }
        [ColumnMapping(Name = "ProductSkuCode")]
      public string ProductSkuCode
      {   
          get{   return   _ProductSkuCode;   }   
          set   
          {   
              var   oldValue   =   _ProductSkuCode;   
              _ProductSkuCode   =   value;   
              // The comparison is exact and ordinal, so trailing spaces or case differences in a
              // SKU code count as a change.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ProductSkuCode",   oldValue,   _ProductSkuCode);   
                  OnMappingPropertyChanged( "ProductSkuCode",   oldValue,   _ProductSkuCode);      
              }   
          }   
      }
        [ColumnMapping(Name = "CatalogCode")]
      public string CatalogCode
      {   
          get{   return   _CatalogCode;   }   
          set   
          {   
              var   oldValue   =   _CatalogCode;   
              _CatalogCode   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CatalogCode",   oldValue,   _CatalogCode);   
                  OnMappingPropertyChanged( "CatalogCode",   oldValue,   _CatalogCode);      
              }   
          }   
      }
        [ColumnMapping(Name = "TaxNo")]
      public string TaxNo
      {   
          get{   return   _TaxNo;   }   
          set   
          {   
              var   oldValue   =   _TaxNo;   
              _TaxNo   =   value;   
              // TaxNo has no link in this class to LowValueTaxNo or HeightValueTaxNo; each is set
              // and reported on its own.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("TaxNo",   oldValue,   _TaxNo);   
                  OnMappingPropertyChanged( "TaxNo",   oldValue,   _TaxNo);      
              }   
          }   
      }
        [ColumnMapping(Name = "ProductName")]
      public string ProductName
      {   
          get{   return   _ProductName;   }   
          set   
          {   
              var   oldValue   =   _ProductName;   
              _ProductName   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ProductName",   oldValue,   _ProductName);   
                  OnMappingPropertyChanged( "ProductName",   oldValue,   _ProductName);      
              }   
          }   
      }
        [ColumnMapping(Name = "ProductEnName")]
      public string ProductEnName
      {   
          get{   return   _ProductEnName;   }   
          set   
          {   
              var   oldValue   =   _ProductEnName;   
              _ProductEnName   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ProductEnName",   oldValue,   _ProductEnName);   
                  OnMappingPropertyChanged( "ProductEnName",   oldValue,   _ProductEnName);      
              }   
          }   
      }
        [ColumnMapping(Name = "ApplyName")]
      public string ApplyName
      {   
          get{   return   _ApplyName;   }   
          set   
          {   
              var   oldValue   =   _ApplyName;   
              _ApplyName   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ApplyName",   oldValue,   _ApplyName);   
                  OnMappingPropertyChanged( "ApplyName",   oldValue,   _ApplyName);      
              }   
          }   
      }
        [ColumnMapping(Name = "ApplyEnName")]
      public string ApplyEnName
      {   
          get{   return   _ApplyEnName;   }   
          set   
          {   
              var   oldValue   =   _ApplyEnName;   
              _ApplyEnName   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ApplyEnName",   oldValue,   _ApplyEnName);   
                  OnMappingPropertyChanged( "ApplyEnName",   oldValue,   _ApplyEnName);      
              }   
          }   
      }
        [ColumnMapping(Name = "ChineseBrand")]
      public string ChineseBrand
      {   
          get{   return   _ChineseBrand;   }   
          set   
          {   
              var   oldValue   =   _ChineseBrand;   
              _ChineseBrand   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ChineseBrand",   oldValue,   _ChineseBrand);   
                  OnMappingPropertyChanged( "ChineseBrand",   oldValue,   _ChineseBrand);      
              }   
          }   
      }
        [ColumnMapping(Name = "EnglishBrand")]
      public string EnglishBrand
      {   
          get{   return   _EnglishBrand;   }   
          set   
          {   
              var   oldValue   =   _EnglishBrand;   
              _EnglishBrand   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("EnglishBrand",   oldValue,   _EnglishBrand);   
                  OnMappingPropertyChanged( "EnglishBrand",   oldValue,   _EnglishBrand);      
              }   
          }   
      }
        [ColumnMapping(Name = "Type")]
      public string Type
      {   
          get{   return   _Type;   }   
          set   
          {   
              var   oldValue   =   _Type;   
              _Type   =   value;   
              // The property named Type hides nothing from the base type here; it is an ordinary
              // string column named Type.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("Type",   oldValue,   _Type);   
                  OnMappingPropertyChanged( "Type",   oldValue,   _Type);      
              }   
          }   
      }
        [ColumnMapping(Name = "TypeUnit")]
      public string TypeUnit
      {   
          get{   return   _TypeUnit;   }   
          set   
          {   
              var   oldValue   =   _TypeUnit;   
              _TypeUnit   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("TypeUnit",   oldValue,   _TypeUnit);   
                  OnMappingPropertyChanged( "TypeUnit",   oldValue,   _TypeUnit);      
              }   
          }   
      }
        [ColumnMapping(Name = "ProductUnitPrice")]
      public decimal ProductUnitPrice
      {   
          get{   return   _ProductUnitPrice;   }   
          set   
          {   
              var   oldValue   =   _ProductUnitPrice;   
              _ProductUnitPrice   =   value;   
              // With no zero or null branch, assigning 0 when the price is already 0 raises
              // nothing, unlike Id and CheckStatus.
              if(!value.Equals(oldValue))   
              {   
                  OnPropertyChanged("ProductUnitPrice",   oldValue,   _ProductUnitPrice);   
                  OnMappingPropertyChanged( "ProductUnitPrice",   oldValue,   _ProductUnitPrice);      
              }   
          }   
      }
        [ColumnMapping(Name = "Currency")]
      public string Currency
      {   
          get{   return   _Currency;   }   
          set   
          {   
              var   oldValue   =   _Currency;   
              _Currency   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("Currency",   oldValue,   _Currency);   
                  OnMappingPropertyChanged( "Currency",   oldValue,   _Currency);      
              }   
          }   
      }
        [ColumnMapping(Name = "LimitRate")]
      public decimal? LimitRate
      {   
          get{   return   _LimitRate;   }   
          set   
          {   
              var   oldValue   =   _LimitRate;   
              _LimitRate   =   value;   
              // Assigning null always notifies; assigning 13 after 13.00 does not, because decimal
              // equality ignores scale.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("LimitRate",   oldValue,   _LimitRate);   
                  OnMappingPropertyChanged( "LimitRate",   oldValue,   _LimitRate);      
              }   
          }   
      }
        [ColumnMapping(Name = "NetWeight")]
      public decimal? NetWeight
      {   
          get{   return   _NetWeight;   }   
          set   
          {   
              var   oldValue   =   _NetWeight;   
              _NetWeight   =   value;   
              // NetWeight and GrossWeight are independent; nothing here requires gross to be at
              // least net.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("NetWeight",   oldValue,   _NetWeight);   
                  OnMappingPropertyChanged( "NetWeight",   oldValue,   _NetWeight);      
              }   
          }   
      }
        [ColumnMapping(Name = "GrossWeight")]
      public decimal? GrossWeight
      {   
          get{   return   _GrossWeight;   }   
          set   
          {   
              var   oldValue   =   _GrossWeight;   
              _GrossWeight   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("GrossWeight",   oldValue,   _GrossWeight);   
                  OnMappingPropertyChanged( "GrossWeight",   oldValue,   _GrossWeight);      
              }   
          }   
      }
        [ColumnMapping(Name = "OriginCountry")]
      public string OriginCountry
      {   
          get{   return   _OriginCountry;   }   
          set   
          {   
              var   oldValue   =   _OriginCountry;   
              _OriginCountry   =   value;   
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("OriginCountry",   oldValue,   _OriginCountry);   
                  OnMappingPropertyChanged( "OriginCountry",   oldValue,   _OriginCountry);      
              }   
          }   
      }
        [ColumnMapping(Name = "Composition")]
      public string Composition
      {   
          get{   return   _Composition;   }   
          set   
          {   
              var   oldValue   =   _Composition;   
              _Composition   =   value;   
              // Composition is stored at full length with no trimming or length limit in this
              // setter.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("Composition",   oldValue,   _Composition);   
                  OnMappingPropertyChanged( "Composition",   oldValue,   _Composition); 
              }   
          }   
      }
        [ColumnMapping(Name = "CheckStatus")]
      public int CheckStatus
      {   
          get{   return   _CheckStatus;   }   
          set   
          {   
              var   oldValue   =   _CheckStatus;   
              _CheckStatus   =   value;   
              // Like Id, CheckStatus notifies on every assignment of 0, but it also calls
              // OnMappingPropertyChanged. For example, setting 0 on a new instance raises both
              // hooks even though the field stays 0.
              if(value   ==   0   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CheckStatus",   oldValue,   _CheckStatus);   
                  OnMappingPropertyChanged( "CheckStatus",   oldValue,   _CheckStatus);      
              }   
          }   
      }
        [ColumnMapping(Name = "CheckUser")]
      public int CheckUser
      {   
          get{   return   _CheckUser;   }   
          set   
          {   
              var   oldValue   =   _CheckUser;   
              _CheckUser   =   value;   
              // CheckUser has no zero rule, so setting 0 on a new instance, whose field is already
              // 0, raises nothing.
              if(!value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CheckUser",   oldValue,   _CheckUser);   
                  OnMappingPropertyChanged( "CheckUser",   oldValue,   _CheckUser);      
              }   
          }   
      }
        [ColumnMapping(Name = "CheckTime")]
      public DateTime CheckTime
      {   
          get{   return   _CheckTime;   }   
          set   
          {   
              var   oldValue   =   _CheckTime;   
              _CheckTime   =   value;   
              // DateTime Equals compares ticks only, so the same ticks with a different
              // DateTimeKind count as unchanged.
              if(!value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CheckTime",   oldValue,   _CheckTime);   
                  OnMappingPropertyChanged( "CheckTime",   oldValue,   _CheckTime);      
              }   
          }   
      }
        [ColumnMapping(Name = "CreateTime")]
      public DateTime CreateTime
      {   
          get{   return   _CreateTime;   }   
          set   
          {   
              var   oldValue   =   _CreateTime;   
              _CreateTime   =   value;   
              // The field starts at DateTime.MinValue, so assigning DateTime.MinValue to a new
              // instance raises no notification, while any other time does.
              if(!value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CreateTime",   oldValue,   _CreateTime);   
                  OnMappingPropertyChanged( "CreateTime",   oldValue,   _CreateTime);      
              }   
          }   
      }
        [ColumnMapping(Name = "CreateUser")]
      public int CreateUser
      {   
          get{   return   _CreateUser;   }   
          set   
          {   
              var   oldValue   =   _CreateUser;   
              _CreateUser   =   value;   
              // Same rule as CheckUser: only a different integer notifies, so repeating the
              // current creator id is silent.
              if(!value.Equals(oldValue))   
              {   
                  OnPropertyChanged("CreateUser",   oldValue,   _CreateUser);   
                  OnMappingPropertyChanged( "CreateUser",   oldValue,   _CreateUser);      
              }   
          }   
      }
        [ColumnMapping(Name = "UpdateTime")]
      public DateTime? UpdateTime
      {   
          get{   return   _UpdateTime;   }   
          set   
          {   
              var   oldValue   =   _UpdateTime;   
              _UpdateTime   =   value;   
              // Clearing UpdateTime to null always notifies, even if it was already null.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("UpdateTime",   oldValue,   _UpdateTime);   
                  OnMappingPropertyChanged( "UpdateTime",   oldValue,   _UpdateTime);      
              }   
          }   
      }
        [ColumnMapping(Name = "UpdateUser")]
      public int? UpdateUser
      {   
          get{   return   _UpdateUser;   }   
          set   
          {   
              var   oldValue   =   _UpdateUser;   
              _UpdateUser   =   value;   
              // A nullable int compares by value, so setting 7 after 7 is silent, while null to 7
              // or 7 to null notifies.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("UpdateUser",   oldValue,   _UpdateUser);   
                  OnMappingPropertyChanged( "UpdateUser",   oldValue,   _UpdateUser);      
              }   
          }   
      }
        [ColumnMapping(Name = "DeleteTime")]
      public DateTime? DeleteTime
      {   
          get{   return   _DeleteTime;   }   
          set   
          {   
              var   oldValue   =   _DeleteTime;   
              _DeleteTime   =   value;   
              // DeleteTime follows the same nullable rule, so setting it to null always raises
              // both hooks.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("DeleteTime",   oldValue,   _DeleteTime);   
                  OnMappingPropertyChanged( "DeleteTime",   oldValue,   _DeleteTime);      
              }   
          }   
      }
        [ColumnMapping(Name = "DeleteUser")]
      public int? DeleteUser
      {   
          get{   return   _DeleteUser;   }   
          set   
          {   
              var   oldValue   =   _DeleteUser;   
              _DeleteUser   =   value;   
              // DeleteUser is independent of DeleteTime; nothing here requires both to be set
              // together.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("DeleteUser",   oldValue,   _DeleteUser);   
                  OnMappingPropertyChanged( "DeleteUser",   oldValue,   _DeleteUser);      
              }   
          }   
      }
        [ColumnMapping(Name = "IsApplyByLevel")]
      public int? IsApplyByLevel
      {   
          get{   return   _IsApplyByLevel;   }   
          set   
          {   
              var   oldValue   =   _IsApplyByLevel;   
              _IsApplyByLevel   =   value;   
              // IsApplyByLevel is a nullable int with no range check, so any integer or null is
              // stored, and null always notifies.
              if(value   ==   null   ||   !value.Equals(oldValue))   
              {   
                  OnPropertyChanged("IsApplyByLevel",   oldValue,   _IsApplyByLevel);   
                  OnMappingPropertyChanged( "IsApplyByLevel",   oldValue,   _IsApplyByLevel);      
              }   
          }   
      }
    }
}
