/*
 * Table-mapped entity for an Adm_Group row holding ID, name, memo, OrgID, delete user and delete
 * time. Every setter stores the new value, then reports it to BaseEntity together with the
 * previous value. Text columns pass through SubStr before they are stored, and every column except
 * the auto-increment key is also sent to OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    [TableMapping(Name = "Adm_Group", PrimaryKey = "GroupID", DefaultOrderBy = " GroupID Desc")]
	[Serializable]
	public class Adm_Group : BaseEntity
	{
		#region Model
		private Int32? _groupID;
		private String _groupName;
		private String _memo;
		private Int32? _orgID;
		private Int32? _deleteUser;
		private DateTime? _deleteTime;
		/// <summary>
		/// The key setter raises only OnPropertyChanged, never OnMappingPropertyChanged, so the
		/// auto-increment column stays out of mapped-column change reporting.
		/// </summary>
		[ColumnMapping(Name = "GroupID", AutoIncrement = true)]
		public Int32? GroupID
		{
			set
			{
				var old = this._groupID;
				this._groupID = value;
				// Fires when the new value is null or differs from the old one: null to 5 fires,
				// and 5 to 5 does not. Null to null fires again because the HasValue test comes
				// first.
				if (!value.HasValue || !value.Equals(old))
					base.OnPropertyChanged("GroupID", old, this._groupID);
			}
			get{return this._groupID;}
		}
		[ColumnMapping(Name = "GroupName")]
		public String GroupName
		{
			set
			{
				var old = this._groupName;
				// The test below compares the value as assigned, not the SubStr result, with the
				// old stored text. Whenever SubStr alters the input, assigning the same text again
				// still raises both events.
				this._groupName = value.SubStr(50);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("GroupName", old, this._groupName);
					base.OnMappingPropertyChanged("GroupName", old, this._groupName);
				}
			}
			get{return this._groupName;}
		}
		[ColumnMapping(Name = "Memo")]
		public String Memo
		{
			set
			{
				var old = this._memo;
				this._memo = value.SubStr(500);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("Memo", old, this._memo);
					base.OnMappingPropertyChanged("Memo", old, this._memo);
				}
			}
			get{return this._memo;}
		}
		[ColumnMapping(Name = "OrgID")]
		public Int32? OrgID
		{
			set
			{
				var old = this._orgID;
				this._orgID = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("OrgID", old, this._orgID);
					base.OnMappingPropertyChanged("OrgID", old, this._orgID);
				}
			}
			get{return this._orgID;}
		}
		[ColumnMapping(Name = "DeleteUser")]
		public Int32? DeleteUser
		{
			set
			{
				var old = this._deleteUser;
				this._deleteUser = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("DeleteUser", old, this._deleteUser);
					base.OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
				}
			}
			get{return this._deleteUser;}
		}
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			set
			{
				var old = this._deleteTime;
				this._deleteTime = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("DeleteTime", old, this._deleteTime);
					base.OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
				}
			}
			get{return this._deleteTime;}
		}
		#endregion
	}
}
