/*
 * Maps one row of Sys_UnitType, whose primary key UnitID is a string with no AutoIncrement flag.
 * Each setter captures the old value, stores the new one (strings after SubStr(10)), and when the
 * incoming value is null or unequal to the old one raises OnPropertyChanged and then
 * OnMappingPropertyChanged. Unlike the numeric auto-increment keys, the UnitID setter raises both
 * hooks. No setter reads or changes another property.
 */
using System;

using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.SystemBase
{
    /// <summary>
    ///  实体定义 [Sys_UnitType]
    /// </summary>
    [Serializable]
    [TableMapping(Name="Sys_UnitType", PrimaryKey="UnitID", DefaultOrderBy=" UnitID Desc")]
    public class Sys_UnitType : BaseEntity
    {
        #region Model
		/// <summary>
		/// Backing fields; UnitID and UnitName are strings, the rest nullable values that start as
		/// null.
		/// </summary>
		private String _unitID;
		private String _unitName;
		private Boolean? _isEnable;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private int? _orders;
        /// <summary>
        ///  说明： UID，主键.数据库中是中
		///	外键ref[Sys_UnitType,UnitID]对应本表ref[UnitID]
        /// </summary>
        [ColumnMappingAttribute(Name="UnitID")]
        public String UnitID
        {
            get { return _unitID; }
            set
            {
                var oldvalue = _unitID;
			    // The stored key is SubStr(10) of the input, so if SubStr alters a value, the key
			    // held and passed to the hooks differs from the text assigned.
			    _unitID = value.SubStr(10);
                // Comparison uses the raw input against the old stored key: assigning null always
                // raises both hooks, and assigning the same text as the stored key raises nothing.
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UnitID", oldvalue, _unitID);
                    OnMappingPropertyChanged("UnitID", oldvalue, _unitID);
                }
            }
        }

        /// <summary>
        ///  说明： 名称
        /// </summary>
        [ColumnMappingAttribute(Name="UnitName")]
        public String UnitName
        {
            get { return _unitName; }
            set
            {
                var oldvalue = _unitName;
			    // UnitName also uses a limit of 10, the same as the key.
			    _unitName = value.SubStr(10);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UnitName", oldvalue, _unitName);
                    OnMappingPropertyChanged("UnitName", oldvalue, _unitName);
                }
            }
        }

        /// <summary>
        ///  说明： 是否启用.ture:启用;false:未启用以输入框录入
        /// </summary>
        [ColumnMappingAttribute(Name="IsEnable")]
        public Boolean? IsEnable
        {
            get { return _isEnable; }
            set
            {
                var oldvalue = _isEnable;
			    // IsEnable is a three-state bool?: true to true and false to false are silent,
			    // every other transition, including null to null, raises the hooks.
			    _isEnable = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("IsEnable", oldvalue, _isEnable);
                    OnMappingPropertyChanged("IsEnable", oldvalue, _isEnable);
                }
            }
        }

        /// <summary>
        ///  说明： 创建人-此处
		///	外键ref[Sys_User,Id]对应本表ref[CreateUser]
        /// </summary>
        [ColumnMappingAttribute(Name="CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldvalue = _createUser;
			    // CreateUser and UpdateUser are plain int? ids; neither setter sets its paired
			    // time column.
			    _createUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("CreateUser", oldvalue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldvalue, _createUser);
                }
            }
        }

        /// <summary>
        ///  说明： 创建时间
        /// </summary>
        [ColumnMappingAttribute(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldvalue = _createTime;
			    // DateTime? equality compares ticks, so any difference of one tick or more raises
			    // both hooks.
			    _createTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("CreateTime", oldvalue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldvalue, _createTime);
                }
            }
        }

        /// <summary>
        ///  说明： 修改人-此处
		///	外键ref[Sys_User,Id]对应本表ref[UpdateUser]
        /// </summary>
        [ColumnMappingAttribute(Name="UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldvalue = _updateUser;
			    _updateUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UpdateUser", oldvalue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldvalue, _updateUser);
                }
            }
        }

        /// <summary>
        ///  说明： 修改时间<
        /// </summary>
        [ColumnMappingAttribute(Name="UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldvalue = _updateTime;
			    _updateTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UpdateTime", oldvalue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldvalue, _updateTime);
                }
            }
        }

        /// <summary>
        ///  说明： 排序
        /// </summary>
        [ColumnMappingAttribute(Name="Orders")]
        public int? Orders
        {
            get { return _orders; }
            set
            {
                var oldvalue = _orders;
			    // Orders is a plain int? with no range check; the TableMapping default order is
			    // UnitID descending, not this column.
			    _orders = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("Orders", oldvalue, _orders);
                    // As in every setter here, OnMappingPropertyChanged follows OnPropertyChanged
                    // with the same name, old value and stored value.
                    OnMappingPropertyChanged("Orders", oldvalue, _orders);
                }
            }
        }
        #endregion

    }
}
