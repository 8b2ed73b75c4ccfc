/*
 * Maps one row of TR_AdditionalFeePDS, which holds an auto-increment ID, a transport order id and
 * code, a user id and a creation time. Each column sits behind a property that records the old and
 * new values when it changes. ID raises only OnPropertyChanged, while the other four columns raise
 * both OnPropertyChanged and OnMappingPropertyChanged. TransportOrderCode goes through
 * CommonExt.SubStr with a limit of 20 before it is stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{	
	/// <summary>
	/// 地区附加费 (表)实体类 (无安全级别)
	/// </summary>
	[Serializable]
	[TableMapping (Name="TR_AdditionalFeePDS",PrimaryKey="ID",DefaultOrderBy = " ID Desc")]
	public class TR_AdditionalFeePDS : BaseEntity
	{
		#region Constructor
		
		public TR_AdditionalFeePDS():base()
		{
		}
		#endregion
	
		#region Attributes
		
		
		/// <summary>
		/// All fields default to null, so a column that was never assigned reads as null.
		/// </summary>
		private Nullable<int> _iD;
		private Nullable<int> _transportOrderID;
		private string _transportOrderCode;
		private Nullable<int> _userID;
		private Nullable<System.DateTime> _createDataTime;
	
		[ColumnMapping(Name="ID", AutoIncrement=true)]
		public Nullable<int>  ID
		{
			get { return _iD; } 
			set 
			{
				object __temp = _iD;
				_iD = value;
				// An event is raised only when the new value is null or differs from the old one.
				// For example, 7 over 7 stays silent, but null over null still raises.
				if (!(value != null && value.Equals(__temp)))
					this.OnPropertyChanged("ID", __temp, _iD);
			}
		}
		
		[ColumnMapping(Name="TransportOrderID")]
		public Nullable<int>  TransportOrderID
		{
			get { return _transportOrderID; } 
			set 
			{
				object __temp = _transportOrderID;
				_transportOrderID = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("TransportOrderID", __temp, _transportOrderID);
                    this.OnMappingPropertyChanged("TransportOrderID", __temp, _transportOrderID);
				}
			}
		}
		
		[ColumnMapping(Name="TransportOrderCode")]
		public string  TransportOrderCode
		{
			get { return _transportOrderCode; } 
			set 
			{
				object __temp = _transportOrderCode;
				// Both events receive the stored SubStr result for a limit of 20 as the new value,
				// not the raw argument.
				_transportOrderCode = CommonExt.SubStr(value,20);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("TransportOrderCode", __temp, _transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode", __temp, _transportOrderCode);
				}
			}
		}
		
		[ColumnMapping(Name="UserID")]
		public Nullable<int>  UserID
		{
			get { return _userID; } 
			set 
			{
				object __temp = _userID;
				_userID = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("UserID", __temp, _userID);
                    this.OnMappingPropertyChanged("UserID", __temp, _userID);
				}
			}
		}
		
		[ColumnMapping(Name="CreateDataTime")]
		public Nullable<System.DateTime>  CreateDataTime
		{
			get { return _createDataTime; } 
			set 
			{
				object __temp = _createDataTime;
				_createDataTime = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("CreateDataTime", __temp, _createDataTime);
                    this.OnMappingPropertyChanged("CreateDataTime", __temp, _createDataTime);
				}
			}
		}
		
		#endregion

	}
}
