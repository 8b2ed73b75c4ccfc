/*
 * Holds one row of urge-delivery data as a plain carrier: fifteen private fields, each behind a
 * public property whose getter returns the field and whose setter overwrites it with no checks or
 * conversion. The class derives from Hqew.DMSFrame.Entity.BaseEntity, and its TableMapping
 * attribute carries the same name as the class. No field has an initializer, so every property
 * reads null until assigned, and properties can be set in any order.
 */
namespace Beyond.Entity.ViewEntity.TransportNew
{
	using System;
    
	using Hqew.DMSFrame.Entity.Attributes;
	
	
	/// <summary>
	/// [Serializable] lets binary runtime serialization copy instances field by field, so renaming
	/// a private field changes the serialized form even if the property keeps its name.
	/// </summary>
	[Serializable()]
	[TableMapping(Name="TrView_UrgeDeliverView")]
	public class TrView_UrgeDeliverView : Hqew.DMSFrame.Entity.BaseEntity{
		#region Model

		/// <summary>
		/// This field is a long, while the warehouse, channel and country ids are ints, so it can
		/// hold values beyond Int32 range.
		/// </summary>
		private Nullable<long> _transportFormMstID;
		
		private string _transportOrderCode;
		
		private string _osDeliveryCode;
		
		private string _addressName;
		
		private Nullable<int> _warehouseID;
		
		private Nullable<int> _statusFlag;
		
		private Nullable<System.DateTime> _createTime;
		
		/// <summary>
		/// ChannalID and ChannelCode are stored independently, so setting one leaves the other
		/// unchanged.
		/// </summary>
		private Nullable<int> _channalID;
		
		private string _channelCode;
		
		private string _countryOfDestination;
		
		private Nullable<int> _countryID;
		
		private Nullable<int> _urgeStatus;
		
		private Nullable<int> _urgeType;
		
		/// <summary>
		/// UrgeID is a long, so it accepts an int implicitly, but copying it into an int property
		/// needs an explicit cast.
		/// </summary>
		private Nullable<long> _urgeID;
		
		private string _foreignStoreCode;

		public Nullable<long> TransportFormMstID
		{
			get
			{
				return this._transportFormMstID;
			}
			set
			{
				this._transportFormMstID = value;
			}
		}
		public string TransportOrderCode
		{
			get
			{
				return this._transportOrderCode;
			}
			set
			{
				this._transportOrderCode = value;
			}
		}
		public string OSDeliveryCode
		{
			get
			{
				return this._osDeliveryCode;
			}
			set
			{
				this._osDeliveryCode = value;
			}
		}
		public string AddressName
		{
			get
			{
				return this._addressName;
			}
			set
			{
				this._addressName = value;
			}
		}
		public Nullable<int> WarehouseID
		{
			get
			{
				return this._warehouseID;
			}
			set
			{
				this._warehouseID = value;
			}
		}
		public Nullable<int> StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{
				this._statusFlag = value;
			}
		}
		public Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this._createTime = value;
			}
		}
		public Nullable<int> ChannalID
		{
			get
			{
				return this._channalID;
			}
			set
			{
				this._channalID = value;
			}
		}
		public string ChannelCode
		{
			get
			{
				return this._channelCode;
			}
			set
			{
				this._channelCode = value;
			}
		}
		public string CountryOfDestination
		{
			get
			{
				return this._countryOfDestination;
			}
			set
			{
				this._countryOfDestination = value;
			}
		}
		public Nullable<int> CountryID
		{
			get
			{
				return this._countryID;
			}
			set
			{
				this._countryID = value;
			}
		}
		public Nullable<int> UrgeStatus
		{
			get
			{
				return this._urgeStatus;
			}
			set
			{
				this._urgeStatus = value;
			}
		}
		public Nullable<int> UrgeType
		{
			get
			{
				return this._urgeType;
			}
			set
			{
				this._urgeType = value;
			}
		}
		public Nullable<long> UrgeID
		{
			get
			{
				return this._urgeID;
			}
			set
			{
				this._urgeID = value;
			}
		}
		public string ForeignStoreCode
		{
			get
			{
				return this._foreignStoreCode;
			}
			set
			{
				this._foreignStoreCode = value;
			}
		}
		#endregion
	}

}
