/*
 * Maps one row of the TR_TrLanguage table, pairing a message text with a language value and a
 * control name, plus a creation time and a deleting user. Each setter stores its value, passing
 * text through SubStr limits of 1000, 500 and 50. It then raises OnPropertyChanged and
 * OnMappingPropertyChanged when the value is null or differs from the stored one. The
 * auto-increment key raises only OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;

	/// <summary>
	/// 多语言维护中心 实体类 
	/// </summary>
	[TableMapping(Name="TR_TrLanguage", PrimaryKey="TrLanguageID", DefaultOrderBy=" TrLanguageID Desc")]
	[Serializable]
	public class TR_TrLanguage : BaseEntity
	{
		#region Private Members
		private int? _trLanguageID;
		private string _messageInfo;
		private string _languages;
		private string _controlsName;
		private DateTime? _createTime;
		private int? _deleteUser;
		#endregion

		#region Property Define
		///<summary>
		/// 多语言主键 自增字段
		///</summary>///<remarks>
		///	/// 注意!数据表中对应的字段不允许为空. 
		///</remarks>
		[ColumnMapping(Name="TrLanguageID", AutoIncrement=true)]
		public int? TrLanguageID
		{
			get {return _trLanguageID;}
			set 
			{
				var oldValue = _trLanguageID;
				_trLanguageID = value;
				// Null always counts as a change for the key; a repeated non-null value, such as
				// 12 replaced by 12, raises nothing.
				if (!value.HasValue || value.Equals(oldValue)==false)
					OnPropertyChanged("TrLanguageID", oldValue, _trLanguageID);
			}
		}

		///<summary>
		/// 信息简称
		///</summary>
		[ColumnMapping(Name="MessageInfo")]
		public string MessageInfo
		{
			get {return _messageInfo;}
			set 
			{
				var oldValue = _messageInfo;
				_messageInfo = value.SubStr(1000);
				// The raw input is compared with the stored, SubStr-processed old value. A text
				// that SubStr alters therefore reports a change on every reassignment, even when
				// the same text is assigned again.
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("MessageInfo", oldValue, _messageInfo);
					OnMappingPropertyChanged("MessageInfo", oldValue, _messageInfo);
				}
			}
		}

		///<summary>
		/// 当前的语言环境
		///</summary>
		[ColumnMapping(Name="Languages")]
		public string Languages
		{
			get {return _languages;}
			set 
			{
				var oldValue = _languages;
				// The language value is limited with SubStr(500), separate from the 1000 limit of
				// MessageInfo.
				_languages = value.SubStr(500);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("Languages", oldValue, _languages);
					OnMappingPropertyChanged("Languages", oldValue, _languages);
				}
			}
		}

		///<summary>
		/// 控件名称
		///</summary>
		[ColumnMapping(Name="ControlsName")]
		public string ControlsName
		{
			get {return _controlsName;}
			set 
			{
				var oldValue = _controlsName;
				// Control names are limited with SubStr(50), the shortest text limit in this
				// entity.
				_controlsName = value.SubStr(50);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("ControlsName", oldValue, _controlsName);
					OnMappingPropertyChanged("ControlsName", oldValue, _controlsName);
				}
			}
		}

		///<summary>
		/// 添加时间
		///</summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get {return _createTime;}
			set 
			{
				var oldValue = _createTime;
				_createTime = value;
				// DateTime values equal in ticks but different in Kind count as unchanged and
				// raise nothing.
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		///<summary>
		/// 删除用户
		///</summary>
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get {return _deleteUser;}
			set 
			{
				var oldValue = _deleteUser;
				// Stored as a plain nullable int. Assigning null raises both notifications each
				// time, even when the field is already null.
				_deleteUser = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}
		#endregion
	}
}
