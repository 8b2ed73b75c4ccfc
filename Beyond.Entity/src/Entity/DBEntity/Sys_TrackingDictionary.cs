/*
 * Maps one row of Sys_TrackingDictionary, keyed by the auto-increment ID and ordered by ID
 * descending by default. Each setter captures the old field value, stores the new one (strings
 * after SubStr with a per-column limit), and when the incoming value is null or differs from the
 * old one raises OnPropertyChanged and then OnMappingPropertyChanged; the ID setter raises only
 * OnPropertyChanged. The table has create and delete audit columns but no update pair, and no
 * setter touches any other property.
 */
using System;

using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///  实体定义 [Sys_TrackingDictionary]
    /// </summary>
    [Serializable]
    [TableMapping(Name="Sys_TrackingDictionary", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
    public class Sys_TrackingDictionary : BaseEntity
    {
        #region Model
		/// <summary>
		/// Backing fields for the nine mapped columns; the nullable ones start as null on a new
		/// instance.
		/// </summary>
		private int? _iD;
		private String _trackingCode;
		private String _trakingLocation;
		private String _trackingContent;
		private String _remark;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
        /// <summary>
        /// ID is the auto-increment key and, unlike the other columns, skips
        /// OnMappingPropertyChanged.
        /// </summary>
        [ColumnMappingAttribute(Name="ID", AutoIncrement=true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                var oldvalue = _iD;
			    _iD = value;
                // Null always counts as a change because the null test short-circuits Equals; ID 5
                // to 5 is silent, 5 to null raises with old 5 and new null.
                if(value==null || !value.Equals(oldvalue))            
                    OnPropertyChanged("ID", oldvalue, _iD);
            }
        }

        /// <summary>
        ///  🡺说明： 跟踪码
        /// </summary>
        [ColumnMappingAttribute(Name="TrackingCode")]
        public String TrackingCode
        {
            get { return _trackingCode; }
            set
            {
                var oldvalue = _trackingCode;
			    // TrackingCode stores SubStr(70) of the input, and that stored result, not the raw
			    // text, is passed to both hooks as the new value.
			    _trackingCode = value.SubStr(70);
                // The comparison is between the raw input and the old stored value, so if SubStr
                // alters an input, assigning it again still raises both hooks.
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("TrackingCode", oldvalue, _trackingCode);
                    OnMappingPropertyChanged("TrackingCode", oldvalue, _trackingCode);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 跟踪地点
        /// </summary>
        [ColumnMappingAttribute(Name="TrakingLocation")]
        public String TrakingLocation
        {
            get { return _trakingLocation; }
            set
            {
                var oldvalue = _trakingLocation;
			    // The property, the column and the name string passed to the hooks are all spelled
			    // TrakingLocation; renaming one without the others breaks the match. Its limit is
			    // 40.
			    _trakingLocation = value.SubStr(40);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("TrakingLocation", oldvalue, _trakingLocation);
                    OnMappingPropertyChanged("TrakingLocation", oldvalue, _trakingLocation);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 跟踪内容
        /// </summary>
        [ColumnMappingAttribute(Name="TrackingContent")]
        public String TrackingContent
        {
            get { return _trackingContent; }
            set
            {
                var oldvalue = _trackingContent;
			    // TrackingContent uses 200 and Remark below uses 500.
			    _trackingContent = value.SubStr(200);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("TrackingContent", oldvalue, _trackingContent);
                    OnMappingPropertyChanged("TrackingContent", oldvalue, _trackingContent);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 备注
        /// </summary>
        [ColumnMappingAttribute(Name="Remark")]
        public String Remark
        {
            get { return _remark; }
            set
            {
                var oldvalue = _remark;
			    _remark = value.SubStr(500);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("Remark", oldvalue, _remark);
                    OnMappingPropertyChanged("Remark", oldvalue, _remark);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 创建人
        /// </summary>
        [ColumnMappingAttribute(Name="CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldvalue = _createUser;
			    // CreateUser and DeleteUser are plain int? ids; setting one never touches its
			    // paired time column.
			    _createUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("CreateUser", oldvalue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldvalue, _createUser);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 创建时间
        /// </summary>
        [ColumnMappingAttribute(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldvalue = _createTime;
			    // DateTime? equality compares ticks, so a time one tick off the stored value
			    // raises both hooks.
			    _createTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("CreateTime", oldvalue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldvalue, _createTime);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 删除人
        /// </summary>
        [ColumnMappingAttribute(Name="DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldvalue = _deleteUser;
			    _deleteUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("DeleteUser", oldvalue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldvalue, _deleteUser);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 删除时间
        /// </summary>
        [ColumnMappingAttribute(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldvalue = _deleteTime;
			    // DeleteTime is an ordinary column; assigning it leaves every other property,
			    // including DeleteUser, unchanged.
			    _deleteTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("DeleteTime", oldvalue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldvalue, _deleteTime);
                }
            }
        }
        #endregion

    }
}
