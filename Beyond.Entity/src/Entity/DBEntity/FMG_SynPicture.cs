/*
 * Maps one FMG_SynPicture row onto a serializable BaseEntity, keyed by an auto-increment int ID
 * and ordered by it descending. The row ties a business type and a numeric reference number to a
 * picture URL, a status, a remark and a creation time. Each setter stores the value first and then
 * raises the change events. The key raises only OnPropertyChanged; the other columns also raise
 * OnMappingPropertyChanged.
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
	[TableMapping(Name = "FMG_SynPicture", PrimaryKey = "ID",DefaultOrderBy=" ID Desc")]
	public class FMG_SynPicture : BaseEntity
    {
  		
        /// <summary>
        /// All fields start null. Even Status has no default, so a new entity reports neither
        /// status code until one is assigned.
        /// </summary>
        private int? _iD; 
        private int? _fI_BusinessType; 
        private Int64? _fI_ReferenceNo; 
        private int? _status; 
        private string _pictureURL; 
        private string _remark; 
        private DateTime? _createTime; 

		/// <summary>
		/// The key is marked AutoIncrement, so its setter raises only the plain change event.
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return this._iD; }
            set
            {
                var oldValue = this._iD;
                this._iD = value;
                // A null key assigned over a null key still fires, because a null value always
                // fails the guard.
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("ID", oldValue, this._iD);
                }
            }
        }
        
		///<summary>业务类型</summary>
		[ColumnMapping(Name = "FI_BusinessType")]
        public int? FI_BusinessType
        {
            get { return this._fI_BusinessType; }
            set
            {
                var oldValue = this._fI_BusinessType;
                // The business type is stored without any range check.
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
        public Int64? FI_ReferenceNo
        {
            get { return this._fI_ReferenceNo; }
            set
            {
                var oldValue = this._fI_ReferenceNo;
                // The reference number here is an Int64, while FMG_FileInfo keeps it as a string.
                // Matching the two needs an explicit conversion, since C# does not compare a long
                // with a string.
                this._fI_ReferenceNo = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("FI_ReferenceNo", oldValue, this._fI_ReferenceNo);
                    this.OnMappingPropertyChanged("FI_ReferenceNo", oldValue, this._fI_ReferenceNo);
                }
            }
        }
        
		///<summary>状态，0待发送，1已发送</summary>
		[ColumnMapping(Name = "Status")]
        public int? Status
        {
            get { return this._status; }
            set
            {
                var oldValue = this._status;
                // Any int is accepted, not only the two states in the summary. Setting 0 over 0 is
                // silent, while setting null over null fires both events.
                this._status = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Status", oldValue, this._status);
                    this.OnMappingPropertyChanged("Status", oldValue, this._status);
                }
            }
        }
        
		///<summary>图片地址</summary>
		[ColumnMapping(Name = "PictureURL")]
        public string PictureURL
        {
            get { return this._pictureURL; }
            set
            {
                var oldValue = this._pictureURL;
                // The URL is limited by SubStr(200), and handlers receive that result.
                this._pictureURL = value.SubStr(200);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("PictureURL", oldValue, this._pictureURL);
                    this.OnMappingPropertyChanged("PictureURL", oldValue, this._pictureURL);
                }
            }
        }
        
		///<summary>备注</summary>
		[ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return this._remark; }
            set
            {
                var oldValue = this._remark;
                // The remark shares the 200 limit used for the URL.
                this._remark = value.SubStr(200);
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Remark", oldValue, this._remark);
                    this.OnMappingPropertyChanged("Remark", oldValue, this._remark);
                }
            }
        }
        
		///<summary>创建时间</summary>
		[ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return this._createTime; }
            set
            {
                var oldValue = this._createTime;
                // Nothing sets the creation time automatically, so it stays null until a caller
                // assigns it.
                this._createTime = value;
                if (!(value!=null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }
        
   	}
}
