/*
 * Adm_RearfreightConfig maps one row of the Adm_RearfreightConfig table, keyed by the
 * auto-increment ID, onto nullable fields through the BaseEntity attribute mapping. Every setter
 * follows the same sequence: it boxes the old field, stores the new value, and raises
 * notifications only when the new value is null or differs from the old one. ID raises only
 * OnPropertyChanged, while the remaining columns raise OnPropertyChanged and then
 * OnMappingPropertyChanged. Remark is the only string column and goes through SubStr with a limit
 * of 500.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	
	/// <summary>
	/// Adm_RearfreightConfig object for mapped table 'Adm_RearfreightConfig'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Adm_RearfreightConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	public class Adm_RearfreightConfig : BaseEntity
	{
		#region Private Fields
		
		/// <summary>
		/// Null in any of these fields means no value has been given, and the constructor leaves
		/// every field that way.
		/// </summary>
		private int? _iD;
		private int? _wareHoseId;
		private int? _channelId;
		private int? _productId;
		private string _remark;
		private bool? _isFreightRear;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private bool? _supportClaimRush;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// An empty constructor: all eleven fields stay null until a setter runs.
		/// </summary>
		public Adm_RearfreightConfig() 
		{ }
		
		#endregion
		
		#region Public Properties
		/// <summary>
		/// ID
		/// </summary>
		[ColumnMappingAttribute(Name = "ID", AutoIncrement = true)]
		public int? ID
		{
			get { return _iD; }
			set
			{
				// Captured before the assignment so that the comparison and the handlers receive
				// the previous key.
				object oldValue = _iD;
				_iD = value;
				// With ID 8 stored, assigning 8 raises nothing, and assigning null raises
				// OnPropertyChanged with (8, null).
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					// This is the only notification raised for the key; no
					// OnMappingPropertyChanged call follows.
					OnPropertyChanged("ID", oldValue, _iD);
				}
			}
		}
		
		/// <summary>
		/// WareHoseId
		/// </summary>
		[ColumnMappingAttribute(Name = "WareHoseId")]
		public int? WareHoseId
		{
			get { return _wareHoseId; }
			set
			{
				object oldValue = _wareHoseId;
				_wareHoseId = value;
				// Ints are compared by value through Nullable<int>.Equals, so an old 3 and a new 3
				// are equal and nothing fires.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("WareHoseId", oldValue, _wareHoseId);
					OnMappingPropertyChanged("WareHoseId", oldValue, _wareHoseId);
				}
			}
		}
		
		/// <summary>
		/// ChannelId
		/// </summary>
		[ColumnMappingAttribute(Name = "ChannelId")]
		public int? ChannelId
		{
			get { return _channelId; }
			set
			{
				object oldValue = _channelId;
				_channelId = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("ChannelId", oldValue, _channelId);
					OnMappingPropertyChanged("ChannelId", oldValue, _channelId);
				}
			}
		}
		
		/// <summary>
		/// ProductId
		/// </summary>
		[ColumnMappingAttribute(Name = "ProductId")]
		public int? ProductId
		{
			get { return _productId; }
			set
			{
				object oldValue = _productId;
				_productId = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("ProductId", oldValue, _productId);
					OnMappingPropertyChanged("ProductId", oldValue, _productId);
				}
			}
		}
		
		/// <summary>
		/// Remark
		/// </summary>
		[ColumnMappingAttribute(Name = "Remark")]
		public string Remark
		{
			get { return _remark; }
			set
			{
				object oldValue = _remark;
				// The comparison below uses the incoming string, not what SubStr returned.
				_remark = value.SubStr(500);
				// A null Remark always fires, and a non-null one fires only when it differs
				// ordinally from the stored field.
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Remark", oldValue, _remark);
					OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
			}
		}
		
		/// <summary>
		/// IsFreightRear
		/// </summary>
		[ColumnMappingAttribute(Name = "IsFreightRear")]
		public bool? IsFreightRear
		{
			get { return _isFreightRear; }
			set
			{
				object oldValue = _isFreightRear;
				_isFreightRear = value;
				// For bool?, setting true when true is stored raises nothing, changing true to
				// false reports (true, false), and any null assignment reports.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("IsFreightRear", oldValue, _isFreightRear);
					OnMappingPropertyChanged("IsFreightRear", oldValue, _isFreightRear);
				}
			}
		}
		
		/// <summary>
		/// CreateUser
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
				object oldValue = _createUser;
				_createUser = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}
		
		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
				object oldValue = _createTime;
				_createTime = value;
				// Two DateTime values with the same ticks but a different Kind compare equal here,
				// so such an assignment is silent.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}
		
		/// <summary>
		/// DeleteUser
		/// </summary>
		[ColumnMappingAttribute(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
				object oldValue = _deleteUser;
				_deleteUser = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}
		
		/// <summary>
		/// DeleteTime
		/// </summary>
		[ColumnMappingAttribute(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
				object oldValue = _deleteTime;
				_deleteTime = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}
		
		/// <summary>
		/// SupportClaimRush
		/// </summary>
		[ColumnMappingAttribute(Name = "SupportClaimRush")]
		public bool? SupportClaimRush
		{
			get { return _supportClaimRush; }
			set
			{
				object oldValue = _supportClaimRush;
				_supportClaimRush = value;
				// SupportClaimRush follows the same bool? rules as IsFreightRear.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("SupportClaimRush", oldValue, _supportClaimRush);
					OnMappingPropertyChanged("SupportClaimRush", oldValue, _supportClaimRush);
				}
			}
		}		
		#endregion

	}
}
