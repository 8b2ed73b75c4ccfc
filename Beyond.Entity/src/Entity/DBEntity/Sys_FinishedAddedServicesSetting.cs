/*
 * Maps a row of Sys_FinishedAddedServicesSetting, keyed and ordered descending by the
 * auto-increment FinishedID. Alongside product, warehouse, channel and country ids, it holds two
 * byte? columns, SetProject and SetValue, which the entity only stores and reports. Every setter
 * stores its value, with ChannelCode passed through SubStr at a limit of 20. It then raises
 * OnPropertyChanged and, for every column except the key, OnMappingPropertyChanged with the old
 * and new values. Its audit columns cover creation and deletion only.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 表实体： Sys_FinishedAddedServicesSetting
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "Sys_FinishedAddedServicesSetting", PrimaryKey = "FinishedID", DefaultOrderBy = " FinishedID Desc")]
    public class Sys_FinishedAddedServicesSetting : BaseEntity
    {
        
        #region Model Property
		private int? _finishedID;
		private int? _productID;
		private int? _wareHouseId;
		private string _channelCode;
		private int? _countryId;
		/// <summary>
		/// SetProject and SetValue are byte?, so each holds 0 to 255 or null; a wider integer
		/// cannot be assigned without an explicit cast by the caller.
		/// </summary>
		private byte? _setProject;
		private byte? _setValue;

		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;

        /// <summary>
        /// FinishedID
        /// </summary>
		[ColumnMappingAttribute(Name = "FinishedID",AutoIncrement=true)]
        public int? FinishedID
        {
            get { return _finishedID; }
            set
            {
                var oldValue = _finishedID;
                _finishedID = value;
                // Null always raises, while a non-null id raises only when it differs; for
                // example, 3 to 3 raises nothing and null to 3 raises (null, 3).
                if (value == null || value.Equals(oldValue) == false)
                {
                    // As the auto-increment key, FinishedID gets only OnPropertyChanged and no
                    // mapping notification.
                    OnPropertyChanged("FinishedID", oldValue, _finishedID);
                }
            }
        }
        
        /// <summary>
        /// ProductID
        /// </summary>
		[ColumnMappingAttribute(Name = "ProductID")]
        public int? ProductID
        {
            get { return _productID; }
            set
            {
                var oldValue = _productID;
                _productID = value;
                // int? Equals compares the numeric value, so reassigning the same ProductID raises
                // nothing.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ProductID", oldValue, _productID);
                    OnMappingPropertyChanged("ProductID", oldValue, _productID);
                }
            }
        }
        
        /// <summary>
        /// WareHouseId
        /// </summary>
		[ColumnMappingAttribute(Name = "WareHouseId")]
        public int? WareHouseId
        {
            get { return _wareHouseId; }
            set
            {
                var oldValue = _wareHouseId;
                _wareHouseId = value;
                // WareHouseId and CountryId are plain ids copied straight in; the entity does not
                // check them against each other or against ProductID.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("WareHouseId", oldValue, _wareHouseId);
                    OnMappingPropertyChanged("WareHouseId", oldValue, _wareHouseId);
                }
            }
        }
        
        /// <summary>
        /// ChannelCode
        /// </summary>
		[ColumnMappingAttribute(Name = "ChannelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set
            {
                var oldValue = _channelCode;
                // ChannelCode here goes through SubStr with a limit of 20, double the limit the
                // same-named column gets in BusinessBatchNumber and BagCodeRuleConfig.
                _channelCode = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                    OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
                }
            }
        }
        
        /// <summary>
        /// CountryId
        /// </summary>
		[ColumnMappingAttribute(Name = "CountryId")]
        public int? CountryId
        {
            get { return _countryId; }
            set
            {
                var oldValue = _countryId;
                _countryId = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CountryId", oldValue, _countryId);
                    OnMappingPropertyChanged("CountryId", oldValue, _countryId);
                }
            }
        }
        
        /// <summary>
        /// SetProject
        /// </summary>
		[ColumnMappingAttribute(Name = "SetProject")]
        public byte? SetProject
        {
            get { return _setProject; }
            set
            {
                var oldValue = _setProject;
                _setProject = value;
                // Equality for byte? is by value: setting SetProject to 1 twice raises once, while
                // setting it to null raises every time.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SetProject", oldValue, _setProject);
                    OnMappingPropertyChanged("SetProject", oldValue, _setProject);
                }
            }
        }
        
        /// <summary>
        /// SetValue
        /// </summary>
		[ColumnMappingAttribute(Name = "SetValue")]
        public byte? SetValue
        {
            get { return _setValue; }
            set
            {
                var oldValue = _setValue;
                _setValue = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    // The old and new bytes are reported in the same call order as every other
                    // column, property change first and then mapping change.
                    OnPropertyChanged("SetValue", oldValue, _setValue);
                    OnMappingPropertyChanged("SetValue", oldValue, _setValue);
                }
            }
        }
        
        /// <summary>
        /// CreateTime
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // CreateTime is not filled in automatically; it stays null unless a caller assigns
                // it.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        
        /// <summary>
        /// CreateUser
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        
        /// <summary>
        /// DeleteTime
        /// </summary>
		[ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    // The deletion columns are plain values here; setting DeleteTime does not
                    // touch DeleteUser or any other field.
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        
        /// <summary>
        /// DeleteUser
        /// </summary>
		[ColumnMappingAttribute(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        
        #endregion Model Property
    }
}
