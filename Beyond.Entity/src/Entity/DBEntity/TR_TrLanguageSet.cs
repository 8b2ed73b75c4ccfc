/*
 * Maps one row of TR_TrLanguageSet, describing a language by type, name and stored file name,
 * together with a creation time and a deleting user. The key column is also named TrLanguageID,
 * but the TableMapping ties it to this table, not to TR_TrLanguage. Setters keep the shared order
 * of saving the old value, storing the new one and then notifying. Text passes through SubStr with
 * limits of 50, 50 and 200.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;

	/// <summary>
	/// 语言语种设置信息 实体类 
	/// </summary>
	[TableMapping(Name="TR_TrLanguageSet", PrimaryKey="TrLanguageID", DefaultOrderBy=" TrLanguageID Desc")]
	[Serializable]
	public class TR_TrLanguageSet : BaseEntity
	{
		#region Private Members
		private int? _trLanguageID;
		private string _languagesType;
		private string _languagesName;
		private string _languagesFileName;
		private DateTime? _createTime;
		private int? _deleteUser;
		#endregion

		#region Property Define
		///<summary>
		///  自增字段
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
				// The key skips OnMappingPropertyChanged, so only OnPropertyChanged sees changes
				// to it. A null assignment always counts as a change.
				if (!value.HasValue || value.Equals(oldValue)==false)
					OnPropertyChanged("TrLanguageID", oldValue, _trLanguageID);
			}
		}

		///<summary>
		/// 语言语种类别
		///</summary>
		[ColumnMapping(Name="LanguagesType")]
		public string LanguagesType
		{
			get {return _languagesType;}
			set 
			{
				var oldValue = _languagesType;
				// LanguagesType and LanguagesName each use SubStr(50). The comparison uses the raw
				// input, so text that SubStr alters keeps reporting changes.
				_languagesType = value.SubStr(50);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("LanguagesType", oldValue, _languagesType);
					OnMappingPropertyChanged("LanguagesType", oldValue, _languagesType);
				}
			}
		}

		///<summary>
		/// 语言语种名称
		///</summary>
		[ColumnMapping(Name="LanguagesName")]
		public string LanguagesName
		{
			get {return _languagesName;}
			set 
			{
				var oldValue = _languagesName;
				_languagesName = value.SubStr(50);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("LanguagesName", oldValue, _languagesName);
					OnMappingPropertyChanged("LanguagesName", oldValue, _languagesName);
				}
			}
		}

		///<summary>
		/// 贮存的语言语种文件名
		///</summary>
		[ColumnMapping(Name="LanguagesFileName")]
		public string LanguagesFileName
		{
			get {return _languagesFileName;}
			set 
			{
				var oldValue = _languagesFileName;
				// The file name gets a longer SubStr(200) limit than the type and name columns.
				_languagesFileName = value.SubStr(200);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("LanguagesFileName", oldValue, _languagesFileName);
					OnMappingPropertyChanged("LanguagesFileName", oldValue, _languagesFileName);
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
				// DateTime values equal in ticks but different in Kind count as unchanged; null
				// always counts as a change.
				_createTime = value;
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
				_deleteUser = value;
				// Any int is stored. Assigning the same non-null value again raises neither
				// OnPropertyChanged nor OnMappingPropertyChanged.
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
