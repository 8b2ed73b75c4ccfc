/*
 * Maps the WFE_WorkFlowSteps table onto a serializable entity whose rows carry a WFInfoID, an
 * OperateType code, comments, creator details and two Guid identifiers. Every setter writes its
 * field first, then raises OnPropertyChanged unless the new value is non-null and equal to the old
 * one. In that case all columns except the ID key also raise OnMappingPropertyChanged. Comments
 * and CreateUserName pass through SubStr with limits of 500 and 50 before being stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;



namespace Beyond.Entity.DBEntity 
{
	/// <summary>
	/// Rows map to WFE_WorkFlowSteps keyed by ID, with default ordering on ID descending.
	/// </summary>
	[System.Serializable]
	[TableMapping(Name="WFE_WorkFlowSteps", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
	public class WFE_WorkFlowSteps : BaseEntity
	{
		private int?  _iD;
		/// <summary>
		/// ID is marked AutoIncrement and its setter raises only OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="ID", AutoIncrement=true)]
		public int? ID 
		{
		    get { return _iD;}
		    set
			{
			    object oldValue = _iD;
			    _iD = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ID", oldValue, this._iD);
				}
			}
		}
		private int?  _wFInfoID;
		[ColumnMapping(Name="WFInfoID")]
		public int? WFInfoID 
		{
		    get { return _wFInfoID;}
		    set
			{
			    object oldValue = _wFInfoID;
			    _wFInfoID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("WFInfoID", oldValue, this._wFInfoID);
					OnMappingPropertyChanged("WFInfoID", oldValue, this._wFInfoID);
				}
			}
		}
		private int?  _operateType;
		[ColumnMapping(Name="OperateType")]
		public int? OperateType 
		{
		    get { return _operateType;}
		    set
			{
			    object oldValue = _operateType;
			    _operateType = value;
				// OperateType accepts any int or null without a range check; 2 over 2 raises
				// nothing, while null over null still notifies.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("OperateType", oldValue, this._operateType);
					OnMappingPropertyChanged("OperateType", oldValue, this._operateType);
				}
			}
		}
		private string  _comments;
		[ColumnMapping(Name="Comments")]
		public string Comments 
		{
		    get { return _comments;}
		    set
			{
			    object oldValue = _comments;
			    // Comments are stored as the SubStr(500) result, and that stored value, not the
			    // incoming one, is what the notifications report.
			    _comments = value.SubStr(500);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Comments", oldValue, this._comments);
					OnMappingPropertyChanged("Comments", oldValue, this._comments);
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
		private int?  _createUserID;
		[ColumnMapping(Name="CreateUserID")]
		public int? CreateUserID 
		{
		    get { return _createUserID;}
		    set
			{
			    object oldValue = _createUserID;
			    _createUserID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUserID", oldValue, this._createUserID);
					OnMappingPropertyChanged("CreateUserID", oldValue, this._createUserID);
				}
			}
		}
		private string  _createUserName;
		[ColumnMapping(Name="CreateUserName")]
		public string CreateUserName 
		{
		    get { return _createUserName;}
		    set
			{
			    object oldValue = _createUserName;
			    // CreateUserName uses a limit of 50 under the same rule.
			    _createUserName = value.SubStr(50);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUserName", oldValue, this._createUserName);
					OnMappingPropertyChanged("CreateUserName", oldValue, this._createUserName);
				}
			}
		}
		private Guid?  _activityID;
		[ColumnMapping(Name="ActivityID")]
		public Guid? ActivityID 
		{
		    get { return _activityID;}
		    set
			{
			    object oldValue = _activityID;
			    _activityID = value;
				// A Guid? boxes to a Guid for the comparison, so assigning an equal Guid raises
				// nothing, while any Guid over null counts as a change.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ActivityID", oldValue, this._activityID);
					OnMappingPropertyChanged("ActivityID", oldValue, this._activityID);
				}
			}
		}
		private Guid?  _workFlowGUID;
		[ColumnMapping(Name="WorkFlowGUID")]
		public Guid? WorkFlowGUID 
		{
		    get { return _workFlowGUID;}
		    set
			{
			    object oldValue = _workFlowGUID;
			    // WorkFlowGUID follows the same Guid comparison as ActivityID.
			    _workFlowGUID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("WorkFlowGUID", oldValue, this._workFlowGUID);
					OnMappingPropertyChanged("WorkFlowGUID", oldValue, this._workFlowGUID);
				}
			}
		}
	}
}
