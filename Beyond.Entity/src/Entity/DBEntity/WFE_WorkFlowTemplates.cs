/*
 * Maps the WFE_WorkFlowTemplates table onto a serializable entity holding a template's name,
 * remark, status flag, a named comparison value and create, update and delete audit columns. Each
 * setter overwrites its field before deciding whether to notify. Unless the new value is non-null
 * and equal to the old one, it calls OnPropertyChanged and, for every column except the TemplateID
 * key, OnMappingPropertyChanged. TemplateName, Remark and CompareName are stored through SubStr
 * with limits of 50, 500 and 50.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;



namespace Beyond.Entity.DBEntity 
{
	/// <summary>
	/// Rows map to WFE_WorkFlowTemplates keyed by TemplateID, with default ordering on that key
	/// descending.
	/// </summary>
	[System.Serializable]
	[TableMapping(Name="WFE_WorkFlowTemplates", PrimaryKey="TemplateID", DefaultOrderBy=" TemplateID Desc")]
	public class WFE_WorkFlowTemplates : BaseEntity
	{
		private int?  _templateID;
		/// <summary>
		/// TemplateID is marked AutoIncrement and notifies only through OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="TemplateID", AutoIncrement=true)]
		public int? TemplateID 
		{
		    get { return _templateID;}
		    set
			{
			    object oldValue = _templateID;
			    _templateID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TemplateID", oldValue, this._templateID);
				}
			}
		}
		private string  _templateName;
		[ColumnMapping(Name="TemplateName")]
		public string TemplateName 
		{
		    get { return _templateName;}
		    set
			{
			    object oldValue = _templateName;
			    // The check compares the incoming name, not the SubStr(50) result, with the stored
			    // value, while the notifications carry the stored result.
			    _templateName = value.SubStr(50);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TemplateName", oldValue, this._templateName);
					OnMappingPropertyChanged("TemplateName", oldValue, this._templateName);
				}
			}
		}
		private string  _remark;
		[ColumnMapping(Name="Remark")]
		public string Remark 
		{
		    get { return _remark;}
		    set
			{
			    object oldValue = _remark;
			    // Remark uses a limit of 500 under the same rule.
			    _remark = value.SubStr(500);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Remark", oldValue, this._remark);
					OnMappingPropertyChanged("Remark", oldValue, this._remark);
				}
			}
		}
		private short?  _statusFlag;
		[ColumnMapping(Name="StatusFlag")]
		public short? StatusFlag 
		{
		    get { return _statusFlag;}
		    set
			{
			    object oldValue = _statusFlag;
			    _statusFlag = value;
				// StatusFlag holds a short, from -32768 to 32767, or null; the boxed short
				// compares by value, so 1 over 1 raises nothing.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
				}
			}
		}
		private int?  _createUserID;
		/// <summary>
		/// The backing field is _createUserID, but the column mapping and both notifications use
		/// the name CreateUser.
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser 
		{
		    get { return _createUserID;}
		    set
			{
			    object oldValue = _createUserID;
			    _createUserID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, this._createUserID);
					OnMappingPropertyChanged("CreateUser", oldValue, this._createUserID);
				}
			}
		}
		private DateTime?  _createTime;
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime 
		{
		    get { return _createTime;}
		    set
			{
			    object oldValue = _createTime;
			    _createTime = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, this._createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
				}
			}
		}
		private int?  _updateUserID;
		/// <summary>
		/// Likewise _updateUserID backs UpdateUser, and change notifications name it UpdateUser.
		/// </summary>
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser 
		{
		    get { return _updateUserID;}
		    set
			{
			    object oldValue = _updateUserID;
			    _updateUserID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateUser", oldValue, this._updateUserID);
					OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUserID);
				}
			}
		}
		private DateTime?  _updateTime;
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime 
		{
		    get { return _updateTime;}
		    set
			{
			    object oldValue = _updateTime;
			    _updateTime = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
				}
			}
		}
		private string  _compareName;
		[ColumnMapping(Name="CompareName")]
		public string CompareName 
		{
		    get { return _compareName;}
		    set
			{
			    object oldValue = _compareName;
			    // CompareName is stored through SubStr(50), and the notifications carry that
			    // stored result.
			    _compareName = value.SubStr(50);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CompareName", oldValue, this._compareName);
					OnMappingPropertyChanged("CompareName", oldValue, this._compareName);
				}
			}
		}
		private double?  _compareValue;
		[ColumnMapping(Name="CompareValue")]
		public double? CompareValue 
		{
		    get { return _compareValue;}
		    set
			{
			    object oldValue = _compareValue;
			    _compareValue = value;
				// double.Equals treats NaN as equal to NaN, so assigning NaN over a stored NaN
				// raises nothing, while 1.5 over 1.25 notifies.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CompareValue", oldValue, this._compareValue);
					OnMappingPropertyChanged("CompareValue", oldValue, this._compareValue);
				}
			}
		}
		private DateTime?  _deleteTime;
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime 
		{
		    get { return _deleteTime;}
		    set
			{
			    object oldValue = _deleteTime;
			    _deleteTime = value;
				// DeleteTime and DeleteUser follow the same rule, so setting either to null always
				// notifies, even when it was already null.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
				}
			}
		}
		private int?  _deleteUser;
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser 
		{
		    get { return _deleteUser;}
		    set
			{
			    object oldValue = _deleteUser;
			    _deleteUser = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
				}
			}
		}
	}
}
