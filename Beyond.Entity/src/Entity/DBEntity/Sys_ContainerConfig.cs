using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 容器类型配置表 
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "Sys_ContainerConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public partial class Sys_ContainerConfig : BaseEntity
    {
		#region Private Fields
        /// <summary>
        /// Each record maps to the Sys_ContainerConfig table (container type configuration), keyed
        /// on ID and listed newest first by default. Setters store the value first, then report it.
        /// A null assignment always counts as a change.
        /// </summary>
        private int? _iD;
        private string _containerName;
        private string _containerTypeCode;
        private string _containerTypeName;
        private decimal? _length;
        private decimal? _width;
        private decimal? _height;
        private decimal? _weight;
        private string _volume;
        private string _spec;
        private bool? _status;
        private string _remark;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;
		#endregion
		
        #region Public Properties
		/// <summary>
		/// The auto-increment key raises only OnPropertyChanged and not OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="ID", AutoIncrement=true)]
        public int? ID 
		{
			get{return _iD;}
			set
			{
                object old = _iD; _iD = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("ID", old, _iD);
			}
		}

		[ColumnMapping(Name="ContainerName")]
        public string ContainerName 
		{
			get{return _containerName;}
			set
			{
                object old = _containerName; _containerName = value.SubStr(100);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("ContainerName", old, _containerName);
                OnMappingPropertyChanged("ContainerName", old, _containerName);
			}
		}

		/// <summary>
        /// 容器类型编码 
        /// </summary>
		[ColumnMapping(Name="ContainerTypeCode")]
        public string ContainerTypeCode 
		{
			get{return _containerTypeCode;}
			set
			{
                // The type code is passed through SubStr(10), and the type name through
                // SubStr(100). As elsewhere, the raw value rather than the stored one is compared
                // with the old value.
                object old = _containerTypeCode; _containerTypeCode = value.SubStr(10);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("ContainerTypeCode", old, _containerTypeCode);
                OnMappingPropertyChanged("ContainerTypeCode", old, _containerTypeCode);
			}
		}

		/// <summary>
        /// 容器类型名称 
        /// </summary>
		[ColumnMapping(Name="ContainerTypeName")]
        public string ContainerTypeName 
		{
			get{return _containerTypeName;}
			set
			{
                object old = _containerTypeName; _containerTypeName = value.SubStr(100);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("ContainerTypeName", old, _containerTypeName);
                OnMappingPropertyChanged("ContainerTypeName", old, _containerTypeName);
			}
		}

		/// <summary>
        /// 包箱货物最长限制 
        /// </summary>
		[ColumnMapping(Name="Length")]
        public decimal? Length 
		{
			get{return _length;}
			set
			{
                // Length, Width, Height and Weight are nullable decimals. Null means no limit was
                // set, and the setters do not check whether a value is negative or zero.
                object old = _length; _length = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Length", old, _length);
                OnMappingPropertyChanged("Length", old, _length);
			}
		}

		/// <summary>
        /// 包箱内部宽度 
        /// </summary>
		[ColumnMapping(Name="Width")]
        public decimal? Width 
		{
			get{return _width;}
			set
			{
                // A null width stored here always raises a change, even if the field was already
                // null.
                object old = _width; _width = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Width", old, _width);
                OnMappingPropertyChanged("Width", old, _width);
			}
		}

		/// <summary>
        /// 包箱内部高度 
        /// </summary>
		[ColumnMapping(Name="Height")]
        public decimal? Height 
		{
			get{return _height;}
			set
			{
                object old = _height; _height = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Height", old, _height);
                OnMappingPropertyChanged("Height", old, _height);
			}
		}

		/// <summary>
        /// 包装箱最大限制重量 
        /// </summary>
		[ColumnMapping(Name="Weight")]
        public decimal? Weight 
		{
			get{return _weight;}
			set
			{
                // A weight that is equal to the old one and not null is not reported.
                object old = _weight; _weight = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Weight", old, _weight);
                OnMappingPropertyChanged("Weight", old, _weight);
			}
		}

		/// <summary>
        /// 包箱最大体积 
        /// </summary>
		[ColumnMapping(Name="Volume")]
        public string Volume 
		{
			get{return _volume;}
			set
			{
                // Volume is a string limited by SubStr(100), not a decimal. It is not computed
                // from Length, Width and Height by this class, so the two can disagree.
                object old = _volume; _volume = value.SubStr(100);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("Volume", old, _volume);
                OnMappingPropertyChanged("Volume", old, _volume);
			}
		}

		/// <summary>
        /// 规格说明 
        /// </summary>
		[ColumnMapping(Name="Spec")]
        public string Spec 
		{
			get{return _spec;}
			set
			{
                // The spec description shares the 100 limit used by the names.
                object old = _spec; _spec = value.SubStr(100);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("Spec", old, _spec);
                OnMappingPropertyChanged("Spec", old, _spec);
			}
		}

		/// <summary>
        /// 是否激活 
        /// </summary>
		[ColumnMapping(Name="Status")]
        public bool? Status 
		{
			get{return _status;}
			set
			{
                // Status is a nullable bool. Null, false and true are three separate stored
                // states, and setting null always raises a change.
                object old = _status; _status = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Status", old, _status);
                OnMappingPropertyChanged("Status", old, _status);
			}
		}

		[ColumnMapping(Name="Remark")]
        public string Remark 
		{
			get{return _remark;}
			set
			{
                // Remark is the longest limited text here, at SubStr(500).
                object old = _remark; _remark = value.SubStr(500);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("Remark", old, _remark);
                OnMappingPropertyChanged("Remark", old, _remark);
			}
		}

		[ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime 
		{
			get{return _createTime;}
			set
			{
                object old = _createTime; _createTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("CreateTime", old, _createTime);
                OnMappingPropertyChanged("CreateTime", old, _createTime);
			}
		}

		[ColumnMapping(Name="CreateUser")]
        public int? CreateUser 
		{
			get{return _createUser;}
			set
			{
                object old = _createUser; _createUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("CreateUser", old, _createUser);
                OnMappingPropertyChanged("CreateUser", old, _createUser);
			}
		}

		[ColumnMapping(Name="UpdateTime")]
        public DateTime? UpdateTime 
		{
			get{return _updateTime;}
			set
			{
                object old = _updateTime; _updateTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("UpdateTime", old, _updateTime);
                OnMappingPropertyChanged("UpdateTime", old, _updateTime);
			}
		}

		[ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser 
		{
			get{return _updateUser;}
			set
			{
                object old = _updateUser; _updateUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("UpdateUser", old, _updateUser);
                OnMappingPropertyChanged("UpdateUser", old, _updateUser);
			}
		}

		[ColumnMapping(Name="DeleteTime")]
        public DateTime? DeleteTime 
		{
			get{return _deleteTime;}
			set
			{
                // DeleteTime and DeleteUser sit alongside the create and update pairs. A row keeps
                // its data when these are set.
                object old = _deleteTime; _deleteTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("DeleteTime", old, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", old, _deleteTime);
			}
		}

		[ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser 
		{
			get{return _deleteUser;}
			set
			{
                object old = _deleteUser; _deleteUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("DeleteUser", old, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
			}
		}
		#endregion
    }
}
