/*
 * Holds one row of the Tst_InvoicePrintView mapping as thirty-three private fields, each exposed
 * by a property that only stores and returns its value. There are sender fields, receiver address
 * fields, audit fields, ids and a weight. The class derives from BaseEntity and is marked
 * serializable. Nothing here validates, links or derives one property from another, and every
 * field stays null until a caller assigns it.
 */
namespace Beyond.ViewEntity
{
	using System;
    
	using Hqew.DMSFrame.Entity.Attributes;
	
	
	[Serializable()]
	[TableMapping(Name="Tst_InvoicePrintView")]
	public class Tst_InvoicePrintView : Hqew.DMSFrame.Entity.BaseEntity{
		#region Model

		/// <summary>
		/// WareHoseid and WarehouseID are two independent int? fields. Writing one never updates
		/// the other, so a caller must set whichever one its readers use.
		/// </summary>
		private Nullable<int> _wareHoseid;
		
		private string _county;
		
		/// <summary>
		/// The send-prefixed properties start with a lowercase letter. C# names are case-sensitive,
		/// so code must write sendProvince, not SendProvince. They are also distinct from the
		/// Province, City, Address, PostCode and Phone properties below.
		/// </summary>
		private string _sendProvince;
		
		private string _sendCity;
		
		private string _sendAddress;
		
		private string _sendTel;
		
		private string _sendPost;
		
		private string _sendEmail;
		
		private string _origin;
		
		/// <summary>
		/// The destination property is lowercase while Origin is capitalized, so each must be
		/// referenced with its exact casing.
		/// </summary>
		private string _destination;
		
		private Nullable<System.DateTime> _createTime;
		
		private Nullable<System.DateTime> _updateTime;
		
		private Nullable<int> _updateUser;
		
		private string _billNo;
		
		/// <summary>
		/// Channelid and ProductChannelID are separate int? values that nothing here keeps in step.
		/// </summary>
		private Nullable<int> _channelid;
		
		private string _area;
		
		private string _transportOrderCode;
		
		private string _city;
		
		private string _province;
		
		private string _district;
		
		private string _address;
		
		private string _postCode;
		
		private string _phone;
		
		/// <summary>
		/// StatusFlag is a short? here, but an int? in TrView_UrgeDeliverView. Copying from there
		/// needs an explicit cast, and values outside -32768 to 32767 do not fit.
		/// </summary>
		private Nullable<short> _statusFlag;
		
		private Nullable<int> _deleteUser;
		
		private string _trueName;
		
		private Nullable<System.DateTime> _warehouseOutTime;
		
		/// <summary>
		/// TotalWeight is a decimal?, so fractional values such as 12.35 are stored exactly,
		/// without binary floating-point rounding.
		/// </summary>
		private Nullable<decimal> _totalWeight;
		
		/// <summary>
		/// TransportOrderID is a long?, unlike the int? ids around it.
		/// </summary>
		private Nullable<long> _transportOrderID;
		
		private Nullable<int> _productChannelID;
		
		private Nullable<int> _warehouseID;
		
		private string _osDeliveryCode;
		
		/// <summary>
		/// This backing field is named differently from its property SAR_AirPortCode. Serialization
		/// by field uses _sarAirPortCode, while property-based code uses SAR_AirPortCode.
		/// </summary>
		private string _sarAirPortCode;

		public Nullable<int> WareHoseid
		{
			get
			{
				return this._wareHoseid;
			}
			set
			{
				this._wareHoseid = value;
			}
		}
		public string County
		{
			get
			{
				return this._county;
			}
			set
			{
				this._county = value;
			}
		}
		public string sendProvince
		{
			get
			{
				return this._sendProvince;
			}
			set
			{
				this._sendProvince = value;
			}
		}
		public string sendCity
		{
			get
			{
				return this._sendCity;
			}
			set
			{
				this._sendCity = value;
			}
		}
		public string sendAddress
		{
			get
			{
				return this._sendAddress;
			}
			set
			{
				this._sendAddress = value;
			}
		}
		public string sendTel
		{
			get
			{
				return this._sendTel;
			}
			set
			{
				this._sendTel = value;
			}
		}
		public string sendPost
		{
			get
			{
				return this._sendPost;
			}
			set
			{
				this._sendPost = value;
			}
		}
		public string sendEmail
		{
			get
			{
				return this._sendEmail;
			}
			set
			{
				this._sendEmail = value;
			}
		}
		public string Origin
		{
			get
			{
				return this._origin;
			}
			set
			{
				this._origin = value;
			}
		}
		public string destination
		{
			get
			{
				return this._destination;
			}
			set
			{
				this._destination = value;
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
		public Nullable<System.DateTime> UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				this._updateTime = value;
			}
		}
		public Nullable<int> UpdateUser
		{
			get
			{
				return this._updateUser;
			}
			set
			{
				this._updateUser = value;
			}
		}
		public string BillNo
		{
			get
			{
				return this._billNo;
			}
			set
			{
				this._billNo = value;
			}
		}
		public Nullable<int> Channelid
		{
			get
			{
				return this._channelid;
			}
			set
			{
				this._channelid = value;
			}
		}
		public string Area
		{
			get
			{
				return this._area;
			}
			set
			{
				this._area = value;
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
		public string City
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}
		public string Province
		{
			get
			{
				return this._province;
			}
			set
			{
				this._province = value;
			}
		}
		public string District
		{
			get
			{
				return this._district;
			}
			set
			{
				this._district = value;
			}
		}
		public string Address
		{
			get
			{
				return this._address;
			}
			set
			{
				this._address = value;
			}
		}
		public string PostCode
		{
			get
			{
				return this._postCode;
			}
			set
			{
				this._postCode = value;
			}
		}
		public string Phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				this._phone = value;
			}
		}
		public Nullable<short> StatusFlag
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
		public Nullable<int> DeleteUser
		{
			get
			{
				return this._deleteUser;
			}
			set
			{
				this._deleteUser = value;
			}
		}
		public string TrueName
		{
			get
			{
				return this._trueName;
			}
			set
			{
				this._trueName = value;
			}
		}
		public Nullable<System.DateTime> WarehouseOutTime
		{
			get
			{
				return this._warehouseOutTime;
			}
			set
			{
				this._warehouseOutTime = value;
			}
		}
		public Nullable<decimal> TotalWeight
		{
			get
			{
				return this._totalWeight;
			}
			set
			{
				this._totalWeight = value;
			}
		}
		public Nullable<long> TransportOrderID
		{
			get
			{
				return this._transportOrderID;
			}
			set
			{
				this._transportOrderID = value;
			}
		}
		public Nullable<int> ProductChannelID
		{
			get
			{
				return this._productChannelID;
			}
			set
			{
				this._productChannelID = value;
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
		/// <summary>
		/// The underscore and casing are part of the property name, so references must match
		/// SAR_AirPortCode exactly.
		/// </summary>
		public string SAR_AirPortCode
		{
			get
			{
				return this._sarAirPortCode;
			}
			set
			{
				this._sarAirPortCode = value;
			}
		}
		#endregion
	}

}
