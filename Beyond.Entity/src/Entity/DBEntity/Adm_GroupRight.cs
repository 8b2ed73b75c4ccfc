/*
 * Table-mapped link row that pairs a group ID with a right ID under its own auto-increment key,
 * using the same store-then-notify setters as the other Adm_ entities.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    [TableMapping(Name = "Adm_GroupRight", PrimaryKey = "GroupRightID", DefaultOrderBy = " GroupRightID Desc")]
	[Serializable]
	public class Adm_GroupRight : BaseEntity
	{
		#region Model
		private Int32? _groupRightID;
		private Int32? _groupID;
		private Int32? _rightID;
		[ColumnMapping(Name = "GroupRightID", AutoIncrement = true)]
		public Int32? GroupRightID
		{
			set
			{
				var old = this._groupRightID;
				this._groupRightID = value;
				// Only OnPropertyChanged is raised for the key; GroupID and RightID below report
				// to both change hooks.
				if (!value.HasValue || !value.Equals(old))
					base.OnPropertyChanged("GroupRightID", old, this._groupRightID);
			}
			get{return this._groupRightID;}
		}
		[ColumnMapping(Name = "GroupID")]
		public Int32? GroupID
		{
			set
			{
				var old = this._groupID;
				this._groupID = value;
				// Old is read before the assignment so both events carry the previous and the new
				// value; a null assignment always notifies.
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("GroupID", old, this._groupID);
					base.OnMappingPropertyChanged("GroupID", old, this._groupID);
				}
			}
			get{return this._groupID;}
		}
		[ColumnMapping(Name = "RightID")]
		public Int32? RightID
		{
			set
			{
				var old = this._rightID;
				this._rightID = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("RightID", old, this._rightID);
					base.OnMappingPropertyChanged("RightID", old, this._rightID);
				}
			}
			get{return this._rightID;}
		}
		#endregion
	}
}
