/*
 * Holds one row of the Sys_CurrencyType table as a BaseEntity, keyed on CurrencyID, with a default
 * descending order on that key. Each setter boxes the previous value, stores the new one, and then
 * raises both OnPropertyChanged and OnMappingPropertyChanged unless the new value is non-null and
 * equal to the old. String values first pass through SubStr with a per-column limit.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
		/// <summary>
		/// 实体：货币类型(Sys_CurrencyType)
		/// </summary>
		[Serializable]
        [TableMapping(Name = "Sys_CurrencyType", PrimaryKey = "CurrencyID", DefaultOrderBy = " CurrencyID Desc")]
		public class Sys_CurrencyType : BaseEntity
		{
		
		    #region 属性

		    /// <summary>
		    /// CurrencyID has no AutoIncrement flag in its ColumnMapping. Unlike the auto-increment
		    /// keys of the catalog and dictionary entities, its setter raises
		    /// OnMappingPropertyChanged as well.
		    /// </summary>
		    private Int32? _currencyID;
            /// <summary>
            /// 【属性】：货币类型ID(CurrencyID) 属性  
            /// </summary>
            [ColumnMapping(Name = "CurrencyID")]
             public Int32? CurrencyID
             {
                 get
                 {
                     return this._currencyID;
                 }
                 set
                 {
                     object old = this._currencyID; 
                         this._currencyID = value;
                     // Assigning null always raises both notifications, even over a null field;
                     // assigning 3 over 3 raises nothing.
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CurrencyID", old, _currencyID);
                     OnMappingPropertyChanged("CurrencyID", old, _currencyID);}} 
        }
             private String _currencyName;
            /// <summary>
            /// 【属性】：货币类型名字(CurrencyName) 属性  
            /// </summary>
            [ColumnMapping(Name = "CurrencyName")]
             public String CurrencyName
             {
                 get
                 {
                     return this._currencyName;
                 }
                 set
                 {
                     object old = this._currencyName; 
                         // CurrencyName is limited through SubStr with 200, and Remark below with
                         // 400.
                         this._currencyName =value.SubStr( 200);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CurrencyName", old, _currencyName);
                     OnMappingPropertyChanged("CurrencyName", old, _currencyName);}} 
        }
             private String _remark;
            /// <summary>
            /// 【属性】：备注(Remark) 属性  
            /// </summary>
            [ColumnMapping(Name = "Remark")]
             public String Remark
             {
                 get
                 {
                     return this._remark;
                 }
                 set
                 {
                     object old = this._remark; 
                         // The notifications carry the stored _remark, the SubStr result, rather
                         // than the raw value that was passed in.
                         this._remark =value.SubStr( 400);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("Remark", old, _remark);
                     OnMappingPropertyChanged("Remark", old, _remark);}} 
        }
             private String _currencyCode;
            /// <summary>
            /// 【属性】：货币简写(CurrencyCode) 属性  
            /// </summary>
            [ColumnMapping(Name = "CurrencyCode")]
             public String CurrencyCode
             {
                 get
                 {
                     return this._currencyCode;
                 }
                 set
                 {
                     object old = this._currencyCode; 
                         // CurrencyCode has the tightest limit in the class, 3, passed to SubStr
                         // before storing.
                         this._currencyCode =value.SubStr( 3);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CurrencyCode", old, _currencyCode);
                     OnMappingPropertyChanged("CurrencyCode", old, _currencyCode);}} 
        }
             private String _currencyNo;
            /// <summary>
            /// 【属性】：货币数字编码(CurrencyNo) 属性  
            /// </summary>
            [ColumnMapping(Name = "CurrencyNo")]
             public String CurrencyNo
             {
                 get
                 {
                     return this._currencyNo;
                 }
                 set
                 {
                     object old = this._currencyNo; 
                         // CurrencyNo is a string limited to 4 through SubStr. Because it is not
                         // numeric, a value such as "008" keeps its leading zeros.
                         this._currencyNo =value.SubStr( 4);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CurrencyNo", old, _currencyNo);
                     OnMappingPropertyChanged("CurrencyNo", old, _currencyNo);}} 
        }
        	
		#endregion
	}
}
