/*
 * Holds one row of Sys_AppConfigSeting: an AppKey with its TextVlaue, a ParentID, an IsEnable flag
 * and a CreateTime, keyed by the auto-increment ID. Each setter stores the new value (strings
 * through SubStr(100)) and, when the value is null or differs from the old one, raises
 * OnPropertyChanged, plus OnMappingPropertyChanged for every column except ID.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 应用程序配置表(请不要直接修改表，使用代码生成器生成)
	/// </summary>
	[global::System.Serializable]
	[global::Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name="Sys_AppConfigSeting", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
	public class Sys_AppConfigSeting : global::Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Model

		/// <summary>
		/// Config values live in _textVlaue as strings; any numeric or boolean meaning has to be
		/// parsed by the reader, as nothing here converts them.
		/// </summary>
		private int? _iD;
		private string _appKey;
		private string _textVlaue;
		private int? _parentID;
		private bool? _isEnable;
		private DateTime? _createTime;

        /// <summary>
		/// id
        /// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ID",AutoIncrement=true)]
		public int? ID
        {
            get { return _iD; }
            set
            {
                var oldValue = _iD;
				_iD = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					// ID raises only OnPropertyChanged, never OnMappingPropertyChanged, alongside
					// the AutoIncrement flag on its column attribute.
					OnPropertyChanged("ID",oldValue, _iD);
                }
            }
        }
		/// <summary>
		/// 配置key（checkHangUpPresentRouting）
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="AppKey")]
		public string AppKey
        {
            get { return _appKey; }
            set
            {
                var oldValue = _appKey;
				// AppKey and TextVlaue share a limit of 100. The change test compares the raw
				// input, so when SubStr alters a long key, reassigning it still raises both
				// events.
				_appKey = value.SubStr(100);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("AppKey",oldValue, _appKey);
					OnMappingPropertyChanged("AppKey",oldValue, _appKey);
                }
            }
        }
		/// <summary>
		/// 配置值
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TextVlaue")]
		public string TextVlaue
        {
            get { return _textVlaue; }
            set
            {
                var oldValue = _textVlaue;
				// String Equals is ordinal and case-sensitive, so changing only letter case, such
				// as true to True, counts as a change.
				_textVlaue = value.SubStr(100);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("TextVlaue",oldValue, _textVlaue);
					OnMappingPropertyChanged("TextVlaue",oldValue, _textVlaue);
                }
            }
        }
		/// <summary>
		/// 父类ID
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ParentID")]
		public int? ParentID
        {
            get { return _parentID; }
            set
            {
                var oldValue = _parentID;
				// ParentID is not checked against any existing ID, so a row can name itself or a
				// missing parent.
				_parentID = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("ParentID",oldValue, _parentID);
					OnMappingPropertyChanged("ParentID",oldValue, _parentID);
                }
            }
        }
		/// <summary>
		/// 是否开启
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="IsEnable")]
		public bool? IsEnable
        {
            get { return _isEnable; }
            set
            {
                var oldValue = _isEnable;
				// Setting IsEnable to null raises both events even if it was already null, while
				// false over false raises nothing.
				_isEnable = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("IsEnable",oldValue, _isEnable);
					OnMappingPropertyChanged("IsEnable",oldValue, _isEnable);
                }
            }
        }
		/// <summary>
		/// 创建时间
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="CreateTime")]
		public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
				// CreateTime is not filled automatically here and stays null until assigned; equal
				// ticks with a different DateTimeKind raise no event.
				_createTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("CreateTime",oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime",oldValue, _createTime);
                }
            }
        }
		#endregion Model
	}
}
