/*
 * Holds one row of the Sys_CommomCatalog table as a BaseEntity. The TableMapping attribute names
 * the table, its CatalogID key and a default descending order on that key, and each ColumnMapping
 * attribute ties a property to a column of the same name. Every setter follows the same order: it
 * boxes the current field into old, stores the new value, and then raises change notifications
 * unless the new value is non-null and equal to old. String setters first pass the value through
 * SubStr with a per-column limit. The notifications go to methods inherited from BaseEntity, and
 * nothing in this class touches the database directly.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
		/// <summary>
		/// 实体：公共分类表(Sys_CommomCatalog)
		/// </summary>
		[Serializable]
        [TableMapping(Name = "Sys_CommomCatalog", PrimaryKey = "CatalogID", DefaultOrderBy = " CatalogID Desc")]
		public class Sys_CommomCatalog : BaseEntity
		{
		
		    #region 属性

		    /// <summary>
		    /// Backing field for the auto-increment key; as an Int32? it is null on a new instance
		    /// until something assigns it.
		    /// </summary>
		    private Int32? _catalogID;
            /// <summary>
            /// 【属性】：分类ID(CatalogID) 属性  
            /// </summary>
            [ColumnMapping(Name = "CatalogID", AutoIncrement=true)]
             public Int32? CatalogID
             {
                 // Getters return the field as stored and never raise notifications; only setters
                 // do.
                 get
                 {
                     return this._catalogID;
                 }
                 set
                 {
                     // old is boxed before the assignment below so that it still holds the
                     // previous value. If the two lines were swapped, every non-null assignment
                     // would compare equal to itself and no real change would be reported.
                     object old = this._catalogID; 
                         this._catalogID = value;
                     // The test passes when value is null or differs from old. Setting 5 over 5
                     // raises nothing, setting 5 over null or over 7 raises, and setting null
                     // raises even when the field was already null. For this key only
                     // OnPropertyChanged is called, not OnMappingPropertyChanged, unlike every
                     // other property of the class.
                     if(!(value!=null && value.Equals(old))) 
                     OnPropertyChanged("CatalogID", old, _catalogID);
                 }
             }
             /// <summary>
             /// Backing field for the catalog name; it holds the SubStr result, not necessarily the
             /// exact string that was assigned.
             /// </summary>
             private String _catalogName;
            /// <summary>
            /// 【属性】：分类名称(CatalogName) 属性  
            /// </summary>
            [ColumnMapping(Name = "CatalogName")]
             public String CatalogName
             {
                 get
                 {
                     return this._catalogName;
                 }
                 set
                 {
                     object old = this._catalogName; 
                         // The incoming value goes through SubStr with 100 before it is stored, so
                         // 100 is the limit for CatalogName. The other string columns here use
                         // their own limits: 10 for SubName, 200 for IDPath and 500 for NamePath.
                         this._catalogName =value.SubStr( 100);
                     // The equality test compares the raw incoming value with old, and old holds
                     // the earlier SubStr result. Whether a repeated assignment counts as
                     // unchanged therefore depends on what SubStr returned the first time.
                     if(!(value!=null && value.Equals(old))) {                  
                     // Both notifications receive the stored _catalogName rather than the raw
                     // value, so listeners see what was actually kept after SubStr.
                     OnPropertyChanged("CatalogName", old, _catalogName);
                     OnMappingPropertyChanged("CatalogName", old, _catalogName);}} 
        }
             /// <summary>
             /// Backing field for SubName, which has the smallest string limit in this class, 10,
             /// in the setter below.
             /// </summary>
             private String _subName;
            /// <summary>
            /// 【属性】：副名(SubName) 属性  
            /// </summary>
            [ColumnMapping(Name = "SubName")]
             public String SubName
             {
                 get
                 {
                     return this._subName;
                 }
                 set
                 {
                     object old = this._subName; 
                         this._subName =value.SubStr( 10);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("SubName", old, _subName);
                     OnMappingPropertyChanged("SubName", old, _subName);}} 
        }
             /// <summary>
             /// ParentID is a plain nullable number. Nothing in this class checks that it names an
             /// existing CatalogID or that it differs from the row's own key, so a cycle or a
             /// dangling parent can be stored.
             /// </summary>
             private Int32? _parentID;
            /// <summary>
            /// 【属性】：父分类ID(ParentID) 属性  
            /// </summary>
            [ColumnMapping(Name = "ParentID")]
             public Int32? ParentID
             {
                 get
                 {
                     return this._parentID;
                 }
                 set
                 {
                     object old = this._parentID; 
                         this._parentID = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("ParentID", old, _parentID);
                     OnMappingPropertyChanged("ParentID", old, _parentID);}} 
        }
             /// <summary>
             /// IDPath is stored independently of ParentID; the class never derives or rebuilds it
             /// when ParentID changes, so the two can disagree unless both are set together.
             /// </summary>
             private String _iDPath;
            /// <summary>
            /// 【属性】：分类ID路径(IDPath) 属性  
            /// </summary>
            [ColumnMapping(Name = "IDPath")]
             public String IDPath
             {
                 get
                 {
                     return this._iDPath;
                 }
                 set
                 {
                     object old = this._iDPath; 
                         // IDPath is limited through SubStr with 200, while NamePath below allows
                         // 500.
                         this._iDPath =value.SubStr( 200);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("IDPath", old, _iDPath);
                     OnMappingPropertyChanged("IDPath", old, _iDPath);}} 
        }
             /// <summary>
             /// Backing field for NamePath; like IDPath, it is not kept in step with ParentID or
             /// CatalogName by this class.
             /// </summary>
             private String _namePath;
            /// <summary>
            /// 【属性】：分类名称路径(NamePath) 属性  
            /// </summary>
            [ColumnMapping(Name = "NamePath")]
             public String NamePath
             {
                 get
                 {
                     return this._namePath;
                 }
                 set
                 {
                     object old = this._namePath; 
                         this._namePath =value.SubStr( 500);
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("NamePath", old, _namePath);
                     OnMappingPropertyChanged("NamePath", old, _namePath);}} 
        }
             /// <summary>
             /// The summary lists codes 1 and 2, but the Int16? property accepts any short value or
             /// null; no check against those codes is made here.
             /// </summary>
             private Int16? _catalogType;
            /// <summary>
            /// 【属性】：分类类型(CatalogType) 属性 
            ///  1;价格类型：用于分类价格类型的分类 2;港口：用于分类港口的分类 
            /// </summary>
            [ColumnMapping(Name = "CatalogType")]
             public Int16? CatalogType
             {
                 get
                 {
                     return this._catalogType;
                 }
                 set
                 {
                     object old = this._catalogType; 
                         this._catalogType = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("CatalogType", old, _catalogType);
                     OnMappingPropertyChanged("CatalogType", old, _catalogType);}} 
        }
             /// <summary>
             /// SortOrder is a plain number with no range check. The default order in TableMapping
             /// uses CatalogID, not this field, so any ordering by SortOrder has to be requested
             /// explicitly.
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
             /// HotFlag has three states: null, true and false. Under the setter's rule, assigning
             /// null raises both notifications every time, while assigning true over true raises
             /// nothing.
             /// </summary>
             private Boolean? _hotFlag;
            /// <summary>
            /// 【属性】：热门标识(HotFlag) 属性  
            /// </summary>
            [ColumnMapping(Name = "HotFlag")]
             public Boolean? HotFlag
             {
                 get
                 {
                     return this._hotFlag;
                 }
                 set
                 {
                     object old = this._hotFlag; 
                         this._hotFlag = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("HotFlag", old, _hotFlag);
                     OnMappingPropertyChanged("HotFlag", old, _hotFlag);}} 
        }
             /// <summary>
             /// The summary documents 0 and 1 for StatusFlag, but any Int16 value or null is stored
             /// as given.
             /// </summary>
             private Int16? _statusFlag;
            /// <summary>
            /// 【属性】：状态(StatusFlag) 属性 
            ///  0;无效 1;有效 
            /// </summary>
            [ColumnMapping(Name = "StatusFlag")]
             public Int16? StatusFlag
             {
                 get
                 {
                     return this._statusFlag;
                 }
                 set
                 {
                     object old = this._statusFlag; 
                         this._statusFlag = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("StatusFlag", old, _statusFlag);
                     OnMappingPropertyChanged("StatusFlag", old, _statusFlag);}} 
        }
             /// <summary>
             /// No setter here fills the audit fields CreateTime through DeleteUser from a clock or
             /// a user context; they hold only what is assigned to them.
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
                         // DateTime equality compares ticks only, so assigning a value with the
                         // same ticks but a different Kind counts as unchanged and raises no
                         // notification.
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
                     // CreateUser, UpdateUser and DeleteUser are bare Int32? numbers; the class
                     // does not check that they refer to anything.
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
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("UpdateUser", old, _updateUser);
                     OnMappingPropertyChanged("UpdateUser", old, _updateUser);}} 
        }
             /// <summary>
             /// DeleteTime is independent of StatusFlag and DeleteUser: setting it neither changes
             /// the status nor requires a deleting user.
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
                     // As in the other setters, old is captured before the field is overwritten so
                     // that both notifications below get the previous and the new value.
                     object old = this._deleteUser; 
                         this._deleteUser = value;
                     if(!(value!=null && value.Equals(old))) {                  
                     OnPropertyChanged("DeleteUser", old, _deleteUser);
                     OnMappingPropertyChanged("DeleteUser", old, _deleteUser);}} 
        }
        	
		#endregion
	}
}
