/*
 * Holds one row of the Sys_Dictionary table as a BaseEntity, keyed on the auto-increment DicID,
 * with a default descending order on that key. Each entry pairs a display name and an enum name
 * with a short DictionaryValue, and groups entries by DictionaryType. Every setter boxes the
 * previous value, stores the new one, and raises change notifications unless the new value is
 * non-null and equal to the old. String setters first pass the value through SubStr with a
 * per-column limit. The auto-increment key reports only OnPropertyChanged; every other property
 * also raises OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
		/// <summary>
		/// 实体：数据字典(Sys_Dictionary)
		/// </summary>
		[Serializable]
        [TableMapping(Name = "Sys_Dictionary", PrimaryKey = "DicID", DefaultOrderBy = " DicID Desc")]
		public class Sys_Dictionary : BaseEntity
		{
		
		    #region 属性

		    /// <summary>
		    /// Backing field for the auto-increment key; null on a new instance until assigned.
		    /// </summary>
		    private Int32? _dicID;
            /// <summary>
            /// 【属性】：ID(DicID) 属性  
            /// </summary>
            [ColumnMapping(Name = "DicID", AutoIncrement=true)]
             public Int32? DicID
             {
                 get
                 {
                     return this._dicID;
                 }
                 set
                 {
                     // old is boxed before the assignment so it still holds the previous key when
                     // compared below.
                     object old = this._dicID; 
                         this._dicID = value;
                     // The test passes for null or for a different value. Setting 12 over 12
                     // raises nothing, setting 12 over null raises, and setting null raises even
                     // when the field was already null. Only OnPropertyChanged follows here, not
                     // OnMappingPropertyChanged.
                     if(!(value!=null && value.Equals(old))) 
                     OnPropertyChanged("DicID", old, _dicID);
                 }
             }
             private String _displayName;
            /// <summary>
            /// 【属性】：显示名称(DisplayName) 属性  
            /// </summary>
            [ColumnMapping(Name = "DisplayName")]
             public String DisplayName
             {
                 get
                 {
                     return this._displayName;
                 }
                 set
                 {
                     object old = this._displayName; 
                         // DisplayName is limited through SubStr with 200, and EnumName below with
                         // 100.
                         this._displayName =value.SubStr( 200);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("DisplayName", old, _displayName);
                     OnMappingPropertyChanged("DisplayName", old, _displayName);}} 
        }
             private String _enumName;
            /// <summary>
            /// 【属性】：枚举项(EnumName) 属性  
            /// </summary>
            [ColumnMapping(Name = "EnumName")]
             public String EnumName
             {
                 get
                 {
                     return this._enumName;
                 }
                 set
                 {
                     object old = this._enumName; 
                         this._enumName =value.SubStr( 100);
                     if(!(value!=null && value.Equals(old))) {                  
                     // The equality test uses the raw incoming value, while old holds the earlier
                     // SubStr result. Both notifications, however, carry the stored _enumName.
                     OnPropertyChanged("EnumName", old, _enumName);
                     OnMappingPropertyChanged("EnumName", old, _enumName);}} 
        }
             /// <summary>
             /// DictionaryValue is an Int16?, so values range from -32768 to 32767, or null.
             /// Nothing here keeps it unique within a DictionaryType.
             /// </summary>
             private Int16? _dictionaryValue;
            /// <summary>
            /// 【属性】：值(DictionaryValue) 属性  
            /// </summary>
            [ColumnMapping(Name = "DictionaryValue")]
             public Int16? DictionaryValue
             {
                 get
                 {
                     return this._dictionaryValue;
                 }
                 set
                 {
                     object old = this._dictionaryValue; 
                         this._dictionaryValue = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("DictionaryValue", old, _dictionaryValue);
                     OnMappingPropertyChanged("DictionaryValue", old, _dictionaryValue);}} 
        }
             private String _memo;
            /// <summary>
            /// 【属性】：备注(Memo) 属性  
            /// </summary>
            [ColumnMapping(Name = "Memo")]
             public String Memo
             {
                 get
                 {
                     return this._memo;
                 }
                 set
                 {
                     object old = this._memo; 
                         // Memo has the largest string limit in the class, 1000, passed to SubStr
                         // before storing.
                         this._memo =value.SubStr( 1000);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("Memo", old, _memo);
                     OnMappingPropertyChanged("Memo", old, _memo);}} 
        }
             /// <summary>
             /// The summary lists codes 1 to 7, but any Int16 value or null is accepted; no check
             /// against those codes is made here.
             /// </summary>
             private Int16? _dictionaryType;
            /// <summary>
            /// 【属性】：数据字典类型(DictionaryType) 属性 
            ///  1;枚举 2;性别 3;状态 4;级别 5;学历 6;岗位类型 7;运行符号 
            /// </summary>
            [ColumnMapping(Name = "DictionaryType")]
             public Int16? DictionaryType
             {
                 get
                 {
                     return this._dictionaryType;
                 }
                 set
                 {
                     object old = this._dictionaryType; 
                         this._dictionaryType = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("DictionaryType", old, _dictionaryType);
                     OnMappingPropertyChanged("DictionaryType", old, _dictionaryType);}} 
        }
             /// <summary>
             /// IsEnum is an Int16?, not a Boolean. It has the documented values 0 and 1, but a
             /// value such as 2 is stored without complaint.
             /// </summary>
             private Int16? _isEnum;
            /// <summary>
            /// 【属性】：是否是枚举项(IsEnum) 属性 
            ///  0;否 1;是 
            /// </summary>
            [ColumnMapping(Name = "IsEnum")]
             public Int16? IsEnum
             {
                 get
                 {
                     return this._isEnum;
                 }
                 set
                 {
                     object old = this._isEnum; 
                         this._isEnum = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("IsEnum", old, _isEnum);
                     OnMappingPropertyChanged("IsEnum", old, _isEnum);}} 
        }
             /// <summary>
             /// SortOrder is a plain number with no range check; the default order in TableMapping
             /// uses DicID, not this field.
             /// </summary>
             private Int32? _sortOrder;
            /// <summary>
            /// 【属性】：排序(SortOrder) 属性  
            /// </summary>
            [ColumnMapping(Name = "SortOrder")]
             public Int32? SortOrder
             {
                 get
                 {
                     return this._sortOrder;
                 }
                 set
                 {
                     object old = this._sortOrder; 
                         this._sortOrder = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("SortOrder", old, _sortOrder);
                     OnMappingPropertyChanged("SortOrder", old, _sortOrder);}} 
        }
             /// <summary>
             /// DeleteTime and DeleteUser are independent of each other and of the other fields;
             /// setting one does not set or require the other.
             /// </summary>
             private DateTime? _deleteTime;
            /// <summary>
            /// 【属性】：删除时间(DeleteTime) 属性  
            /// </summary>
            [ColumnMapping(Name = "DeleteTime")]
             public DateTime? DeleteTime
             {
                 get
                 {
                     return this._deleteTime;
                 }
                 set
                 {
                     object old = this._deleteTime; 
                         this._deleteTime = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("DeleteTime", old, _deleteTime);
                     OnMappingPropertyChanged("DeleteTime", old, _deleteTime);}} 
        }
             private Int32? _deleteUser;
            /// <summary>
            /// 【属性】：删除人(DeleteUser) 属性  
            /// </summary>
            [ColumnMapping(Name = "DeleteUser")]
             public Int32? DeleteUser
             {
                 get
                 {
                     return this._deleteUser;
                 }
                 set
                 {
                     object old = this._deleteUser; 
                         this._deleteUser = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("DeleteUser", old, _deleteUser);
                     OnMappingPropertyChanged("DeleteUser", old, _deleteUser);}} 
        }
             /// <summary>
             /// No setter here fills the create and update audit fields from a clock or a user
             /// context; they hold only what is assigned.
             /// </summary>
             private DateTime? _createTime;
            /// <summary>
            /// 【属性】：创建时间(CreateTime) 属性  
            /// </summary>
            [ColumnMapping(Name = "CreateTime")]
             public DateTime? CreateTime
             {
                 get
                 {
                     return this._createTime;
                 }
                 set
                 {
                     object old = this._createTime; 
                         // DateTime equality compares ticks only, so assigning the same instant
                         // with a different Kind counts as unchanged and raises no notification.
                         this._createTime = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CreateTime", old, _createTime);
                     OnMappingPropertyChanged("CreateTime", old, _createTime);}} 
        }
             private Int32? _createUser;
            /// <summary>
            /// 【属性】：创建人(CreateUser) 属性  
            /// </summary>
            [ColumnMapping(Name = "CreateUser")]
             public Int32? CreateUser
             {
                 get
                 {
                     return this._createUser;
                 }
                 set
                 {
                     object old = this._createUser; 
                         this._createUser = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CreateUser", old, _createUser);
                     OnMappingPropertyChanged("CreateUser", old, _createUser);}} 
        }
             private DateTime? _updateTime;
            /// <summary>
            /// 【属性】：更新时间(UpdateTime) 属性  
            /// </summary>
            [ColumnMapping(Name = "UpdateTime")]
             public DateTime? UpdateTime
             {
                 get
                 {
                     return this._updateTime;
                 }
                 // Like every other setter, this one raises both notifications when null is
                 // assigned, even when the field was already null.
                 set
                 {
                     object old = this._updateTime; 
                         this._updateTime = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("UpdateTime", old, _updateTime);
                     OnMappingPropertyChanged("UpdateTime", old, _updateTime);}} 
        }
             private Int32? _updateUser;
            /// <summary>
            /// 【属性】：更新人(UpdateUser) 属性  
            /// </summary>
            [ColumnMapping(Name = "UpdateUser")]
             public Int32? UpdateUser
             {
                 get
                 {
                     return this._updateUser;
                 }
                 set
                 {
                     object old = this._updateUser; 
                         this._updateUser = value;
                     // UpdateUser is a bare Int32? and is not checked against any user record by
                     // this class.
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("UpdateUser", old, _updateUser);
                     OnMappingPropertyChanged("UpdateUser", old, _updateUser);}} 
        }
        	
		#endregion
	}
}
