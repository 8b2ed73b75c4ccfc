/*
 * Maps one row of the FMG_FileInfo table onto a serializable BaseEntity, keyed by a nullable Guid
 * and ordered by that key descending by default. Every property uses the same setter sequence. It
 * saves the old field value, stores the new one (string columns first pass through SubStr with a
 * per-column limit), then raises OnPropertyChanged followed by OnMappingPropertyChanged with the
 * column name, old value and stored value. FS_ID has the same column name and int? type as the key
 * of FMG_FileServer. The business type and reference number columns also appear in FMG_SynPicture,
 * where the reference number is an Int64 instead of a string.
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
	[TableMapping(Name = "FMG_FileInfo", PrimaryKey = "FI_ID",DefaultOrderBy=" FI_ID Desc")]
	public class FMG_FileInfo : BaseEntity
    {
  		
        /// <summary>
        /// Each backing field starts null, so a new entity holds no values until setters run.
        /// Inside this class only the matching property writes each field, which keeps the change
        /// events in step with what is stored.
        /// </summary>
        private Guid? _fI_ID; 
        private string _fI_Name; 
        private string _fI_OriginalPath; 
        private string _fI_ShowPath; 
        private int? _fS_ID; 
        private int? _fI_BusinessType; 
        private string _fI_ReferenceNo; 
        private DateTime? _fI_CreateTime; 
        private int? _fI_CreateUserID; 
        private DateTime? _fI_UpdateTime; 
        private int? _fI_UpdateUserID; 

		///<summary>文件编号</summary>
		[ColumnMapping(Name = "FI_ID")]
        public Guid? FI_ID
        {
            // The getter only returns the field and raises nothing, so reading a property never
            // counts as a change.
            get { return this._fI_ID; }
            set
            {
                // The old value is captured before the assignment so the handlers receive the
                // previous key. The new value is already stored when they run, so reading FI_ID
                // inside a handler returns it.
                var oldValue = this._fI_ID;
                this._fI_ID = value;
                // Events are skipped only when the new value is non-null and equal to the old one.
                // With a Guid g: null then g fires, g then g is silent, g then null fires, and
                // null then null still fires because a null value fails the guard at once.
                if (!(value!=null && value.Equals(oldValue)))
                {
                    // The plain change event always comes before the mapping event. This key
                    // column raises both, while the AutoIncrement keys in the other entities raise
                    // only the first.
                    this.OnPropertyChanged("FI_ID", oldValue, this._fI_ID);
                    this.OnMappingPropertyChanged("FI_ID", oldValue, this._fI_ID);
                }
            }
        }
        
		///<summary>文件名</summary>
		[ColumnMapping(Name = "FI_Name")]
        public string FI_Name
        {
            get { return this._fI_Name; }
            set
            {
                var oldValue = this._fI_Name;
                // What gets stored, and what handlers receive as the new value, is the result of
                // SubStr(100), not the raw argument.
                this._fI_Name = value.SubStr(100);
                // String Equals here is ordinal and case-sensitive, so changing "a.png" to "A.png"
                // raises both events.
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_Name", oldValue, this._fI_Name);
                    this.OnMappingPropertyChanged("FI_Name", oldValue, this._fI_Name);
                }
            }
        }
        
		///<summary>服务器原始路径</summary>
		[ColumnMapping(Name = "FI_OriginalPath")]
        public string FI_OriginalPath
        {
            get { return this._fI_OriginalPath; }
            set
            {
                var oldValue = this._fI_OriginalPath;
                // Uses the same sequence with a limit of 200 for the server-side path.
                this._fI_OriginalPath = value.SubStr(200);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_OriginalPath", oldValue, this._fI_OriginalPath);
                    this.OnMappingPropertyChanged("FI_OriginalPath", oldValue, this._fI_OriginalPath);
                }
            }
        }
        
		///<summary>外部显示相对路径</summary>
		[ColumnMapping(Name = "FI_ShowPath")]
        public string FI_ShowPath
        {
            get { return this._fI_ShowPath; }
            set
            {
                var oldValue = this._fI_ShowPath;
                // FI_ShowPath is stored independently of FI_OriginalPath, also with a limit of
                // 200. Setting one never changes the other.
                this._fI_ShowPath = value.SubStr(200);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_ShowPath", oldValue, this._fI_ShowPath);
                    this.OnMappingPropertyChanged("FI_ShowPath", oldValue, this._fI_ShowPath);
                }
            }
        }
        
		///<summary>文件服务器</summary>
		[ColumnMapping(Name = "FS_ID")]
        public int? FS_ID
        {
            get { return this._fS_ID; }
            set
            {
                var oldValue = this._fS_ID;
                // The setter stores the server id as given and does no lookup, so nothing here
                // checks that a matching FMG_FileServer row exists.
                this._fS_ID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_ID", oldValue, this._fS_ID);
                    this.OnMappingPropertyChanged("FS_ID", oldValue, this._fS_ID);
                }
            }
        }
        
		///<summary>业务类型`1.会员头像2.会员身份证图片3.二维码4.应聘者简历</summary>
		[ColumnMapping(Name = "FI_BusinessType")]
        public int? FI_BusinessType
        {
            get { return this._fI_BusinessType; }
            set
            {
                var oldValue = this._fI_BusinessType;
                // Any int is stored without a range check, including values outside the codes
                // listed in the summary.
                this._fI_BusinessType = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_BusinessType", oldValue, this._fI_BusinessType);
                    this.OnMappingPropertyChanged("FI_BusinessType", oldValue, this._fI_BusinessType);
                }
            }
        }
        
		///<summary>业务对应编号</summary>
		[ColumnMapping(Name = "FI_ReferenceNo")]
        public string FI_ReferenceNo
        {
            get { return this._fI_ReferenceNo; }
            set
            {
                var oldValue = this._fI_ReferenceNo;
                // This table keeps the reference number as text, limited by SubStr(50).
                this._fI_ReferenceNo = value.SubStr(50);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_ReferenceNo", oldValue, this._fI_ReferenceNo);
                    this.OnMappingPropertyChanged("FI_ReferenceNo", oldValue, this._fI_ReferenceNo);
                }
            }
        }
        
		///<summary>创建时间</summary>
		[ColumnMapping(Name = "FI_CreateTime")]
        public DateTime? FI_CreateTime
        {
            get { return this._fI_CreateTime; }
            set
            {
                var oldValue = this._fI_CreateTime;
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind stores the new value but raises no event.
                this._fI_CreateTime = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_CreateTime", oldValue, this._fI_CreateTime);
                    this.OnMappingPropertyChanged("FI_CreateTime", oldValue, this._fI_CreateTime);
                }
            }
        }
        
		///<summary>创建人</summary>
		[ColumnMapping(Name = "FI_CreateUserID")]
        public int? FI_CreateUserID
        {
            get { return this._fI_CreateUserID; }
            set
            {
                var oldValue = this._fI_CreateUserID;
                // The creator id is a plain nullable int with no link to the update fields below.
                this._fI_CreateUserID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_CreateUserID", oldValue, this._fI_CreateUserID);
                    this.OnMappingPropertyChanged("FI_CreateUserID", oldValue, this._fI_CreateUserID);
                }
            }
        }
        
		///<summary>修改时间</summary>
		[ColumnMapping(Name = "FI_UpdateTime")]
        public DateTime? FI_UpdateTime
        {
            get { return this._fI_UpdateTime; }
            set
            {
                var oldValue = this._fI_UpdateTime;
                // The entity never fills the update time or update user from the create fields or
                // from the clock. Both stay null until a caller assigns them.
                this._fI_UpdateTime = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_UpdateTime", oldValue, this._fI_UpdateTime);
                    this.OnMappingPropertyChanged("FI_UpdateTime", oldValue, this._fI_UpdateTime);
                }
            }
        }
        
		///<summary>修改人</summary>
		[ColumnMapping(Name = "FI_UpdateUserID")]
        public int? FI_UpdateUserID
        {
            get { return this._fI_UpdateUserID; }
            set
            {
                var oldValue = this._fI_UpdateUserID;
                // Follows the same rule as every other column here: assigning null when the field
                // is already null still raises both events.
                this._fI_UpdateUserID = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_UpdateUserID", oldValue, this._fI_UpdateUserID);
                    this.OnMappingPropertyChanged("FI_UpdateUserID", oldValue, this._fI_UpdateUserID);
                }
            }
        }
        
   	}
}
