/*
 * Maps one row of the Tst_Photograph table, named in its TableMapping attribute with Id as primary
 * key and a default order of Id descending. Each property stores its value in a private field and
 * then reports the change through OnPropertyChanged and, for every column except Id, also
 * OnMappingPropertyChanged, passing the column name with the old and new value. Reporting is
 * skipped only when the new value is non-null and equal to the old one. The two product text
 * setters pass the value through SubStr(250) before storing it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    using System;
    /// <summary>
    ///指纹拍照数据	
    ///</summary>
	[Serializable]
	[TableMapping(Name = "Tst_Photograph",PrimaryKey = "Id",DefaultOrderBy = " Id Desc")]
	public class Tst_Photograph:Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Model
		/// <summary>
		/// Id is marked AutoIncrement in its ColumnMapping, so the value is expected to come from
		/// the table rather than from callers.
		/// </summary>
		private Nullable<long> _id;
        /// <summary>
        ///  获取或设置 主键ID	
        ///</summary>
        [ColumnMapping(Name = "Id",AutoIncrement = true)]
        public Nullable<long> Id
        {
		    get{ return _id; }
		    set 
		    {
		        var _oldValue = _id;
		        _id = value;
		        // A null value always reports, even if the field was already null; a value reports
		        // when it differs. Example: old 5, new 5 gives no call; old 5, new 7 reports; old
		        // null, new null still reports.
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        // Unlike the other setters, Id calls only OnPropertyChanged and never
			        // OnMappingPropertyChanged.
			        this.OnPropertyChanged("Id", _oldValue, _id);
			    }
		    }
		}
		
		/// <summary>
		/// TransportClaimID and TransportFormMstID are nullable longs, so null is distinct from an
		/// ID of 0.
		/// </summary>
		private Nullable<long> _transportClaimID;
        /// <summary>
        ///  获取或设置 转运投诉主表ID	
        ///</summary>
        [ColumnMapping(Name = "TransportClaimID")]
        public Nullable<long> TransportClaimID
        {
		    get{ return _transportClaimID; }
		    set 
		    {
		        var _oldValue = _transportClaimID;
		        _transportClaimID = value;
		        // Nullable<long>.Equals with a boxed old value returns false when the old value is
		        // null and the new one is not, so going from null to 12 reports.
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        // OnPropertyChanged runs before OnMappingPropertyChanged here and in every
			        // setter below; keep that order when adding columns.
			        this.OnPropertyChanged("TransportClaimID", _oldValue, _transportClaimID);
			        this.OnMappingPropertyChanged("TransportClaimID", _oldValue, _transportClaimID);
			    }
		    }
		}
		
		private Nullable<long> _transportFormMstID;
        /// <summary>
        ///  获取或设置 转运清单ID	
        ///</summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public Nullable<long> TransportFormMstID
        {
		    get{ return _transportFormMstID; }
		    set 
		    {
		        var _oldValue = _transportFormMstID;
		        _transportFormMstID = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("TransportFormMstID", _oldValue, _transportFormMstID);
			        this.OnMappingPropertyChanged("TransportFormMstID", _oldValue, _transportFormMstID);
			    }
		    }
		}
		
		/// <summary>
		/// Holds the image format as free text; nothing here limits its length or values.
		/// </summary>
		private string _imageType;
        /// <summary>
        ///  获取或设置 图片格式	
        ///</summary>
        [ColumnMapping(Name = "ImageType")]
        public string ImageType
        {
		    get{ return _imageType; }
		    set 
		    {
		        var _oldValue = _imageType;
		        _imageType = value;
		        // string.Equals is ordinal and case-sensitive, so changing "jpg" to "JPG" reports
		        // a change, while setting the same "jpg" again does not.
		        if (value == null || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ImageType", _oldValue, _imageType);
			        this.OnMappingPropertyChanged("ImageType", _oldValue, _imageType);
			    }
		    }
		}
		
		/// <summary>
		/// ImageSize is a nullable int, so it holds values up to int.MaxValue; null means no size
		/// recorded.
		/// </summary>
		private Nullable<int> _imageSize;
        /// <summary>
        ///  获取或设置 图片大小	
        ///</summary>
        [ColumnMapping(Name = "ImageSize")]
        public Nullable<int> ImageSize
        {
		    get{ return _imageSize; }
		    set 
		    {
		        var _oldValue = _imageSize;
		        _imageSize = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ImageSize", _oldValue, _imageSize);
			        this.OnMappingPropertyChanged("ImageSize", _oldValue, _imageSize);
			    }
		    }
		}
		
		/// <summary>
		/// ImageUrl is stored as given, with no length cut, unlike the two product text columns.
		/// </summary>
		private string _imageUrl;
        /// <summary>
        ///  获取或设置 图片地址	
        ///</summary>
        [ColumnMapping(Name = "ImageUrl")]
        public string ImageUrl
        {
		    get{ return _imageUrl; }
		    set 
		    {
		        var _oldValue = _imageUrl;
		        _imageUrl = value;
		        if (value == null || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ImageUrl", _oldValue, _imageUrl);
			        this.OnMappingPropertyChanged("ImageUrl", _oldValue, _imageUrl);
			    }
		    }
		}
		
		/// <summary>
		/// Nothing in the setter checks the value against the codes in the summary; any int or null
		/// is stored.
		/// </summary>
		private Nullable<int> _imageServeType;
        /// <summary>
        ///  获取或设置 类型（1返货外观2返货内衬3投诉外观4投诉内衬5验货6问题外观7问题内衬）	
        ///</summary>
        [ColumnMapping(Name = "ImageServeType")]
        public Nullable<int> ImageServeType
        {
		    get{ return _imageServeType; }
		    set 
		    {
		        var _oldValue = _imageServeType;
		        _imageServeType = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ImageServeType", _oldValue, _imageServeType);
			        this.OnMappingPropertyChanged("ImageServeType", _oldValue, _imageServeType);
			    }
		    }
		}
		
		/// <summary>
		/// ProductGoodsId is a nullable int, narrower than the long IDs above.
		/// </summary>
		private Nullable<int> _productGoodsId;
        /// <summary>
        ///  获取或设置 货物ID	
        ///</summary>
        [ColumnMapping(Name = "ProductGoodsId")]
        public Nullable<int> ProductGoodsId
        {
		    get{ return _productGoodsId; }
		    set 
		    {
		        var _oldValue = _productGoodsId;
		        _productGoodsId = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ProductGoodsId", _oldValue, _productGoodsId);
			        this.OnMappingPropertyChanged("ProductGoodsId", _oldValue, _productGoodsId);
			    }
		    }
		}
		
		private string _productGoodsDesc;
        /// <summary>
        ///  获取或设置 货物描述	
        ///</summary>
        [ColumnMapping(Name = "ProductGoodsDesc")]
        public string ProductGoodsDesc
        {
		    get{ return _productGoodsDesc; }
		    set 
		    {
		        var _oldValue = _productGoodsDesc;
		        // The stored value is the result of SubStr(250), so the field can differ from what
		        // the caller passed in.
		        _productGoodsDesc = value.SubStr(250);
		        // The check compares the incoming value, not the stored SubStr result, with the
		        // old field, while the event carries the stored value as the new value.
		        if (value == null || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ProductGoodsDesc", _oldValue, _productGoodsDesc);
			        this.OnMappingPropertyChanged("ProductGoodsDesc", _oldValue, _productGoodsDesc);
			    }
		    }
		}
		
		private string _productGoodsName;
        /// <summary>
        ///  获取或设置 货物名称	
        ///</summary>
        [ColumnMapping(Name = "ProductGoodsName")]
        public string ProductGoodsName
        {
		    get{ return _productGoodsName; }
		    set 
		    {
		        var _oldValue = _productGoodsName;
		        // Follows the same store-then-compare pattern as ProductGoodsDesc: SubStr(250)
		        // result stored, raw value compared.
		        _productGoodsName = value.SubStr(250);
		        if (value == null || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("ProductGoodsName", _oldValue, _productGoodsName);
			        this.OnMappingPropertyChanged("ProductGoodsName", _oldValue, _productGoodsName);
			    }
		    }
		}
		
		/// <summary>
		/// CreateUser, UpdateUser and DeleteUser are nullable int user IDs; null means not set.
		/// </summary>
		private Nullable<int> _createUser;
        /// <summary>
        ///  获取或设置 创建人	
        ///</summary>
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
		    get{ return _createUser; }
		    set 
		    {
		        var _oldValue = _createUser;
		        _createUser = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("CreateUser", _oldValue, _createUser);
			        this.OnMappingPropertyChanged("CreateUser", _oldValue, _createUser);
			    }
		    }
		}
		
		private Nullable<DateTime> _createTime;
        /// <summary>
        ///  获取或设置 创建时间	
        ///</summary>
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
		    get{ return _createTime; }
		    set 
		    {
		        var _oldValue = _createTime;
		        _createTime = value;
		        // Nullable<DateTime>.Equals compares the full tick count, so two times that differ
		        // by any fraction of a second count as a change.
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("CreateTime", _oldValue, _createTime);
			        this.OnMappingPropertyChanged("CreateTime", _oldValue, _createTime);
			    }
		    }
		}
		
		private Nullable<int> _updateUser;
        /// <summary>
        ///  获取或设置 修改人	
        ///</summary>
        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<int> UpdateUser
        {
		    get{ return _updateUser; }
		    set 
		    {
		        var _oldValue = _updateUser;
		        _updateUser = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("UpdateUser", _oldValue, _updateUser);
			        this.OnMappingPropertyChanged("UpdateUser", _oldValue, _updateUser);
			    }
		    }
		}
		
		/// <summary>
		/// UpdateUser and UpdateTime are separate properties and are not kept in step by this
		/// class; a caller sets each one.
		/// </summary>
		private Nullable<DateTime> _updateTime;
        /// <summary>
        ///  获取或设置 修改时间	
        ///</summary>
        [ColumnMapping(Name = "UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
		    get{ return _updateTime; }
		    set 
		    {
		        var _oldValue = _updateTime;
		        _updateTime = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("UpdateTime", _oldValue, _updateTime);
			        this.OnMappingPropertyChanged("UpdateTime", _oldValue, _updateTime);
			    }
		    }
		}
		
		private Nullable<int> _deleteUser;
        /// <summary>
        ///  获取或设置 删除人	
        ///</summary>
        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<int> DeleteUser
        {
		    get{ return _deleteUser; }
		    set 
		    {
		        var _oldValue = _deleteUser;
		        _deleteUser = value;
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("DeleteUser", _oldValue, _deleteUser);
			        this.OnMappingPropertyChanged("DeleteUser", _oldValue, _deleteUser);
			    }
		    }
		}
		
		/// <summary>
		/// The class only stores DeleteUser and DeleteTime; it does not filter rows or act on them.
		/// </summary>
		private Nullable<DateTime> _deleteTime;
        /// <summary>
        ///  获取或设置 删除时间	
        ///</summary>
        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
		    get{ return _deleteTime; }
		    set 
		    {
		        var _oldValue = _deleteTime;
		        _deleteTime = value;
		        // As in every nullable setter, assigning null reports again each time, which also
		        // happens when clearing a delete time that was already null.
		        if (!value.HasValue || !value.Equals(_oldValue))
			    {
			        this.OnPropertyChanged("DeleteTime", _oldValue, _deleteTime);
			        this.OnMappingPropertyChanged("DeleteTime", _oldValue, _deleteTime);
			    }
		    }
		}
		
        #endregion Model

	}
}
