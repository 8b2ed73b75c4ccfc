/*
 * Maps one FMG_FileServer row onto a serializable BaseEntity, keyed by an auto-increment FS_ID and
 * ordered by it descending. Setters follow the same sequence as the other entities here: capture
 * the old value, store the new one, then notify. String columns pass through SubStr limits of 20
 * or 100 before they are stored. The key is the only column that raises just OnPropertyChanged;
 * every other column also raises OnMappingPropertyChanged.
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
	[TableMapping(Name = "FMG_FileServer", PrimaryKey = "FS_ID",DefaultOrderBy=" FS_ID Desc")]
	public class FMG_FileServer : BaseEntity
    {
  		
        /// <summary>
        /// The type of this key matches FS_ID in FMG_FileInfo, which stores it as a plain value.
        /// </summary>
        private int? _fS_ID; 
        private int? _fS_Type; 
        private string _fS_UserName; 
        private string _fS_Password; 
        private string _fS_Connect; 
        private string _fS_Note; 
        private string _fS_HttpPrefix; 

		///<summary>标识列</summary>
		[ColumnMapping(Name = "FS_ID", AutoIncrement = true)]
        public int? FS_ID
        {
            get { return this._fS_ID; }
            set
            {
                var oldValue = this._fS_ID;
                this._fS_ID = value;
                // A null key assigned over a null key still raises the event, because a null new
                // value always fails the equality guard.
                if (!(value!=null && value.Equals(oldValue)))
                {
                    // Only the plain change event fires for this AutoIncrement key. Every
                    // AutoIncrement column in these entities follows that pattern.
                    this.OnPropertyChanged("FS_ID", oldValue, this._fS_ID);
                }
            }
        }
        
		///<summary>服务器类型(1.win文件共享2.http)</summary>
		[ColumnMapping(Name = "FS_Type")]
        public int? FS_Type
        {
            get { return this._fS_Type; }
            set
            {
                var oldValue = this._fS_Type;
                // The type is stored as any int; the setter does not limit it to the codes listed
                // in the summary.
                this._fS_Type = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_Type", oldValue, this._fS_Type);
                    this.OnMappingPropertyChanged("FS_Type", oldValue, this._fS_Type);
                }
            }
        }
        
		///<summary>登录账号</summary>
		[ColumnMapping(Name = "FS_UserName")]
        public string FS_UserName
        {
            get { return this._fS_UserName; }
            set
            {
                var oldValue = this._fS_UserName;
                // The login name is limited by SubStr(20), and handlers receive that result as the
                // new value.
                this._fS_UserName = value.SubStr(20);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_UserName", oldValue, this._fS_UserName);
                    this.OnMappingPropertyChanged("FS_UserName", oldValue, this._fS_UserName);
                }
            }
        }
        
		///<summary>登录密码</summary>
		[ColumnMapping(Name = "FS_Password")]
        public string FS_Password
        {
            get { return this._fS_Password; }
            set
            {
                var oldValue = this._fS_Password;
                // The password is stored and passed to both change events exactly like any other
                // string column, using the SubStr(20) result.
                this._fS_Password = value.SubStr(20);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_Password", oldValue, this._fS_Password);
                    this.OnMappingPropertyChanged("FS_Password", oldValue, this._fS_Password);
                }
            }
        }
        
		///<summary>文件路径</summary>
		[ColumnMapping(Name = "FS_Connect")]
        public string FS_Connect
        {
            get { return this._fS_Connect; }
            set
            {
                var oldValue = this._fS_Connect;
                // FS_Connect, FS_Note and FS_HttpPrefix all share the SubStr(100) limit.
                this._fS_Connect = value.SubStr(100);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_Connect", oldValue, this._fS_Connect);
                    this.OnMappingPropertyChanged("FS_Connect", oldValue, this._fS_Connect);
                }
            }
        }
        
		///<summary>备注</summary>
		[ColumnMapping(Name = "FS_Note")]
        public string FS_Note
        {
            get { return this._fS_Note; }
            set
            {
                var oldValue = this._fS_Note;
                // The note uses the same capture, store and notify sequence with no extra checks.
                this._fS_Note = value.SubStr(100);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_Note", oldValue, this._fS_Note);
                    this.OnMappingPropertyChanged("FS_Note", oldValue, this._fS_Note);
                }
            }
        }
        
		///<summary>外部资源访问前缀</summary>
		[ColumnMapping(Name = "FS_HttpPrefix")]
        public string FS_HttpPrefix
        {
            get { return this._fS_HttpPrefix; }
            set
            {
                var oldValue = this._fS_HttpPrefix;
                // The prefix is stored as given apart from SubStr. Nothing in this entity joins it
                // with the file paths held in FMG_FileInfo.
                this._fS_HttpPrefix = value.SubStr(100);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FS_HttpPrefix", oldValue, this._fS_HttpPrefix);
                    this.OnMappingPropertyChanged("FS_HttpPrefix", oldValue, this._fS_HttpPrefix);
                }
            }
        }
        
   	}
}
