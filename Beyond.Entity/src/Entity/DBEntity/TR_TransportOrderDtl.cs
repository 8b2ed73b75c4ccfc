/*
 * Holds one row of the TR_TransportOrderDtl table as a mutable object, with one nullable backing
 * field and one property per mapped column. Each setter follows the same sequence: capture the
 * previous field value, store the new one (string inputs first pass through SubStr with a
 * per-column length), then report the change if the input is null or differs from the previous
 * value. Changes go to OnPropertyChanged and, for every column except the key TransportOrderDtlID,
 * also to OnMappingPropertyChanged; both come from BaseEntity. Getters return the field as stored,
 * so a read right after a set sees the SubStr-processed text rather than the raw input. The
 * TableMapping and ColumnMapping attributes name the table, its auto-increment key, a descending
 * default order on that key, and the column behind each property.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// TR_TransportOrderDtl Entity
	/// </summary>
	[Serializable]
	[TableMapping(Name = "TR_TransportOrderDtl", PrimaryKey = "TransportOrderDtlID", DefaultOrderBy = " TransportOrderDtlID Desc")]
	public class TR_TransportOrderDtl : BaseEntity
	{
		/// <summary>
		/// Backing fields, one per mapped property. Every value-type column is nullable, so a
		/// column that was never assigned stays null rather than taking a default such as 0, false
		/// or DateTime.MinValue. In this class they are written only by the matching setters below,
		/// which keeps the change notifications in step with the stored state.
		/// </summary>
		private long? _transportOrderDtlID;
		private long? _transportOrderID;
		private int? _orderForm;
		private int? _addressID;
		/// <summary>
		/// String fields hold whatever SubStr returned for the assigned input, which may not be the
		/// input itself. Code that needs the stored text should read it back through the property.
		/// </summary>
		private string _province;
		private string _city;
		private string _district;
		private string _address;
		private string _postCode;
		private string _phone;
		private string _email;
		private string _iDCard;
		private string _iDCardFile;
		private string _iDCardFileEx;
		/// <summary>
		/// DateTime fields store the value exactly as assigned; no conversion between local time
		/// and UTC happens in this class.
		/// </summary>
		private DateTime? _createTime;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		/// <summary>
		/// Typed short? rather than int?, so an int variable needs an explicit cast before it can
		/// be assigned to DomesticFlag. An in-range int literal still converts implicitly.
		/// </summary>
		private short? _domesticFlag;
		private int? _oldCarryPort;
		private string _carryPortKey;
		private string _foreignStoreCode;
		private DateTime? _foreignShelvesTime;
		private int? _foreignShelvesUser;
		private DateTime? _foreignOffShelfTime;
		private int? _foreignOffShelfUser;
		private int? _carryPortUserId;
		private DateTime? _selfPickupDate;
		private DateTime? _selfPickupExpiredDate;
		private DateTime? _freeStoreExpiredDate;
		/// <summary>
		/// IsShipping, IsTimeOut and IsReturn are int? rather than bool?. Any integer can be
		/// stored, the setters compare them numerically, and nothing here limits them to 0 and 1.
		/// </summary>
		private int? _isShipping;
		private DateTime? _warehouseOutDate;
		private string _transitStoreCode;
		private DateTime? _transitShelvesTime;
		private int? _transitShelvesUser;
		/// <summary>
		/// The bool? fields have three states: null, false and true. Null is distinct from false
		/// both when stored and in the change check.
		/// </summary>
		private bool? _hasChangeCarryPort;
		private int? _isTimeOut;
		private int? _isReturn;
		private string _carryPortUserName;
		private string _carryPortName;
		private int? _phoneOwnership;
		private bool? _timeoutSmsSendFlag;
		private string _onWarehouseExceptionCode;
		private int? _trunkLineCompanyID;
		private int? _downStreamCompanyID;
		private int? _foreignWarehouseID;
		private string _returnGoodsURL;
		private bool? _hasReceivedTrunkLine;
		/// <summary>
		/// Nullable decimal; precision and scale are whatever the caller supplies, and the setter
		/// does no rounding.
		/// </summary>
		private decimal? _trunkLineLogisticsWeight;
		private string _trunkLinelogisticsRemark;
		private string _outlogisticsRemark;
		private int? _iDCardType;
		private DateTime? _domesticWarehouseInTime;
		private DateTime? _domesticWarehouseOutTime;
		private string _receiptCountry;
		private string _countryOfDestination;
		private int? _iDCardId;
		private bool? _isSingleAagin;
		private string _iNTPhoneCode;

		/// <summary>
		/// TransportOrderDtlID
		/// </summary>
		[ColumnMapping(Name = "TransportOrderDtlID", AutoIncrement = true)]
		public long? TransportOrderDtlID
		{
			// Returns the field directly, with no lazy loading or defaulting, so an entity that
			// was never populated reports null here.
			get { return _transportOrderDtlID; }
			set
			{
				// Captured before the field is overwritten so the handlers can be given the
				// previous value. If this moved below the assignment, oldValue would equal the new
				// value, and the Equals test would then suppress every non-null change.
				var oldValue = this._transportOrderDtlID;
				// Assigned before any notification, so a handler that reads TransportOrderDtlID
				// during the callback already sees the new key.
				this._transportOrderDtlID = value;
				// The null test comes first, so Equals is never called on a null. As a result, any
				// null assignment notifies, even when the stored value was already null. For a
				// non-null value, Nullable Equals boxes nothing on its own side and compares
				// against the boxed oldValue; it is false when oldValue is null or holds a
				// different number.
				if (value == null || !value.Equals(oldValue))
				{
 					// This is the only setter that skips OnMappingPropertyChanged, so a change of
 					// the key reaches OnPropertyChanged listeners alone.
 					OnPropertyChanged("TransportOrderDtlID", oldValue, this._transportOrderDtlID); 
				}
			}
		}

		/// <summary>
		/// TransportOrderID
		/// </summary>
		[ColumnMapping(Name = "TransportOrderID")]
		public long? TransportOrderID
		{
			get { return _transportOrderID; }
			set
			{
				var oldValue = this._transportOrderID;
				this._transportOrderID = value;
				// With 42 stored, assigning 42 again makes oldValue a boxed long 42;
				// Nullable<long>.Equals returns true and no event is raised. Assigning 43 or null
				// raises one.
				if (value == null || !value.Equals(oldValue))
				{
 					// Raises both notifications, OnPropertyChanged first and then
 					// OnMappingPropertyChanged, each with the same old and new values. The setters
 					// below keep this order.
 					OnPropertyChanged("TransportOrderID", oldValue, this._transportOrderID); OnMappingPropertyChanged("TransportOrderID", oldValue, this._transportOrderID); 
				}
			}
		}

		/// <summary>
		/// OrderForm
		/// </summary>
		[ColumnMapping(Name = "OrderForm")]
		public int? OrderForm
		{
			get { return _orderForm; }
			set
			{
				var oldValue = this._orderForm;
				this._orderForm = value;
				// Trace for int?: null to 3 notifies because 3.Equals(null) is false; 3 to 3 is
				// silent; 3 to null notifies because of the null test; null to null also notifies.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("OrderForm", oldValue, this._orderForm); OnMappingPropertyChanged("OrderForm", oldValue, this._orderForm); 
				}
			}
		}

		/// <summary>
		/// AddressID
		/// </summary>
		[ColumnMapping(Name = "AddressID")]
		public int? AddressID
		{
			get { return _addressID; }
			set
			{
				var oldValue = this._addressID;
				this._addressID = value;
				// The entity keeps AddressID as a plain number. The Province through PostCode
				// strings below are separate columns and are not derived from it or checked
				// against it here.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("AddressID", oldValue, this._addressID); OnMappingPropertyChanged("AddressID", oldValue, this._addressID); 
				}
			}
		}

		/// <summary>
		/// Province
		/// </summary>
		[ColumnMapping(Name = "Province")]
		public string Province
		{
			get { return _province; }
			set
			{
				// oldValue is the previously stored string, which is the result of the earlier
				// SubStr call rather than the earlier raw input.
				var oldValue = this._province;
				// The input goes through SubStr with 50 before it is stored. The following check
				// still tests the raw input, while the handlers receive the stored result as the
				// new value.
				this._province = value.SubStr(50);
				// String Equals is ordinal and case-sensitive, so replacing "Guangdong" with
				// "guangdong" counts as a change and notifies. Assigning the same text twice in a
				// row notifies only the first time, provided SubStr left the stored text equal to
				// the input.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("Province", oldValue, this._province); OnMappingPropertyChanged("Province", oldValue, this._province); 
				}
			}
		}

		/// <summary>
		/// City
		/// </summary>
		[ColumnMapping(Name = "City")]
		public string City
		{
			get { return _city; }
			set
			{
				var oldValue = this._city;
				// Same SubStr bound of 50 as Province and District. The three are independent
				// setters, so changing one does not clear or update the others.
				this._city = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("City", oldValue, this._city); OnMappingPropertyChanged("City", oldValue, this._city); 
				}
			}
		}

		/// <summary>
		/// District
		/// </summary>
		[ColumnMapping(Name = "District")]
		public string District
		{
			get { return _district; }
			set
			{
				var oldValue = this._district;
				this._district = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("District", oldValue, this._district); OnMappingPropertyChanged("District", oldValue, this._district); 
				}
			}
		}

		/// <summary>
		/// Address
		/// </summary>
		[ColumnMapping(Name = "Address")]
		public string Address
		{
			get { return _address; }
			set
			{
				var oldValue = this._address;
				// Address gets a SubStr bound of 512, larger than the bound of 50 used for the
				// province, city and district parts.
				this._address = value.SubStr(512);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("Address", oldValue, this._address); OnMappingPropertyChanged("Address", oldValue, this._address); 
				}
			}
		}

		/// <summary>
		/// PostCode
		/// </summary>
		[ColumnMapping(Name = "PostCode")]
		public string PostCode
		{
			get { return _postCode; }
			set
			{
				var oldValue = this._postCode;
				// The 32 passed to SubStr is the bound for PostCode. If the column's size changes,
				// keep this number consistent with it.
				this._postCode = value.SubStr(32);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("PostCode", oldValue, this._postCode); OnMappingPropertyChanged("PostCode", oldValue, this._postCode); 
				}
			}
		}

		/// <summary>
		/// Phone
		/// </summary>
		[ColumnMapping(Name = "Phone")]
		public string Phone
		{
			get { return _phone; }
			set
			{
				var oldValue = this._phone;
				// Phone and INTPhoneCode are separate columns with separate SubStr bounds (64 and
				// 20); nothing in this class joins them.
				this._phone = value.SubStr(64);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("Phone", oldValue, this._phone); OnMappingPropertyChanged("Phone", oldValue, this._phone); 
				}
			}
		}

		/// <summary>
		/// Email
		/// </summary>
		[ColumnMapping(Name = "Email")]
		public string Email
		{
			get { return _email; }
			set
			{
				var oldValue = this._email;
				// No format check happens here; any string is passed to SubStr with 80 and then
				// stored.
				this._email = value.SubStr(80);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("Email", oldValue, this._email); OnMappingPropertyChanged("Email", oldValue, this._email); 
				}
			}
		}

		/// <summary>
		/// IDCard
		/// </summary>
		[ColumnMapping(Name = "IDCard")]
		public string IDCard
		{
			get { return _iDCard; }
			set
			{
				var oldValue = this._iDCard;
				// IDCard is stored with bound 30. IDCardType and IDCardId are separate columns,
				// set independently and not checked against this value.
				this._iDCard = value.SubStr(30);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IDCard", oldValue, this._iDCard); OnMappingPropertyChanged("IDCard", oldValue, this._iDCard); 
				}
			}
		}

		/// <summary>
		/// IDCardFile
		/// </summary>
		[ColumnMapping(Name = "IDCardFile")]
		public string IDCardFile
		{
			get { return _iDCardFile; }
			set
			{
				var oldValue = this._iDCardFile;
				// IDCardFile and IDCardFileEx share the SubStr bound of 150 and are set
				// independently of each other.
				this._iDCardFile = value.SubStr(150);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IDCardFile", oldValue, this._iDCardFile); OnMappingPropertyChanged("IDCardFile", oldValue, this._iDCardFile); 
				}
			}
		}

		/// <summary>
		/// IDCardFileEx
		/// </summary>
		[ColumnMapping(Name = "IDCardFileEx")]
		public string IDCardFileEx
		{
			get { return _iDCardFileEx; }
			set
			{
				var oldValue = this._iDCardFileEx;
				this._iDCardFileEx = value.SubStr(150);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IDCardFileEx", oldValue, this._iDCardFileEx); OnMappingPropertyChanged("IDCardFileEx", oldValue, this._iDCardFileEx); 
				}
			}
		}

		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
				var oldValue = this._createTime;
				// No timestamp is filled in automatically; CreateTime stays null until something
				// assigns it.
				this._createTime = value;
				// DateTime equality compares ticks only and ignores Kind. A UTC value and a local
				// value with the same ticks therefore count as unchanged and raise no
				// notification.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("CreateTime", oldValue, this._createTime); OnMappingPropertyChanged("CreateTime", oldValue, this._createTime); 
				}
			}
		}

		/// <summary>
		/// UpdateTime
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get { return _updateTime; }
			set
			{
				var oldValue = this._updateTime;
				// UpdateTime is not touched by the other setters; changing any other property
				// leaves it as it was.
				this._updateTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("UpdateTime", oldValue, this._updateTime); OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime); 
				}
			}
		}

		/// <summary>
		/// UpdateUser
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get { return _updateUser; }
			set
			{
				var oldValue = this._updateUser;
				this._updateUser = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("UpdateUser", oldValue, this._updateUser); OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser); 
				}
			}
		}

		/// <summary>
		/// DeleteTime
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
				var oldValue = this._deleteTime;
				// Clearing DeleteTime to null always notifies, even if it was already null,
				// because the null test short-circuits the equality check.
				this._deleteTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("DeleteTime", oldValue, this._deleteTime); OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime); 
				}
			}
		}

		/// <summary>
		/// DomesticFlag
		/// </summary>
		[ColumnMapping(Name = "DomesticFlag")]
		public short? DomesticFlag
		{
			get { return _domesticFlag; }
			set
			{
				var oldValue = this._domesticFlag;
				this._domesticFlag = value;
				// oldValue is boxed as a short, so Nullable<short>.Equals compares like with like.
				// A new 1 against an old 1 is equal and suppresses the event.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("DomesticFlag", oldValue, this._domesticFlag); OnMappingPropertyChanged("DomesticFlag", oldValue, this._domesticFlag); 
				}
			}
		}

		/// <summary>
		/// OldCarryPort
		/// </summary>
		[ColumnMapping(Name = "OldCarryPort")]
		public int? OldCarryPort
		{
			get { return _oldCarryPort; }
			set
			{
				var oldValue = this._oldCarryPort;
				this._oldCarryPort = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("OldCarryPort", oldValue, this._oldCarryPort); OnMappingPropertyChanged("OldCarryPort", oldValue, this._oldCarryPort); 
				}
			}
		}

		/// <summary>
		/// CarryPortKey
		/// </summary>
		[ColumnMapping(Name = "CarryPortKey")]
		public string CarryPortKey
		{
			get { return _carryPortKey; }
			set
			{
				var oldValue = this._carryPortKey;
				// CarryPortKey is stored independently of OldCarryPort and HasChangeCarryPort;
				// setting it updates neither of them.
				this._carryPortKey = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("CarryPortKey", oldValue, this._carryPortKey); OnMappingPropertyChanged("CarryPortKey", oldValue, this._carryPortKey); 
				}
			}
		}

		/// <summary>
		/// ForeignStoreCode
		/// </summary>
		[ColumnMapping(Name = "ForeignStoreCode")]
		public string ForeignStoreCode
		{
			get { return _foreignStoreCode; }
			set
			{
				var oldValue = this._foreignStoreCode;
				// ForeignStoreCode uses the same SubStr bound of 50 as TransitStoreCode.
				this._foreignStoreCode = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ForeignStoreCode", oldValue, this._foreignStoreCode); OnMappingPropertyChanged("ForeignStoreCode", oldValue, this._foreignStoreCode); 
				}
			}
		}

		/// <summary>
		/// ForeignShelvesTime
		/// </summary>
		[ColumnMapping(Name = "ForeignShelvesTime")]
		public DateTime? ForeignShelvesTime
		{
			get { return _foreignShelvesTime; }
			set
			{
				var oldValue = this._foreignShelvesTime;
				this._foreignShelvesTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ForeignShelvesTime", oldValue, this._foreignShelvesTime); OnMappingPropertyChanged("ForeignShelvesTime", oldValue, this._foreignShelvesTime); 
				}
			}
		}

		/// <summary>
		/// ForeignShelvesUser
		/// </summary>
		[ColumnMapping(Name = "ForeignShelvesUser")]
		public int? ForeignShelvesUser
		{
			get { return _foreignShelvesUser; }
			set
			{
				var oldValue = this._foreignShelvesUser;
				// Time and user are separate setters, so assigning both ForeignShelvesTime and
				// ForeignShelvesUser produces two separate pairs of notification calls.
				this._foreignShelvesUser = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ForeignShelvesUser", oldValue, this._foreignShelvesUser); OnMappingPropertyChanged("ForeignShelvesUser", oldValue, this._foreignShelvesUser); 
				}
			}
		}

		/// <summary>
		/// ForeignOffShelfTime
		/// </summary>
		[ColumnMapping(Name = "ForeignOffShelfTime")]
		public DateTime? ForeignOffShelfTime
		{
			get { return _foreignOffShelfTime; }
			set
			{
				var oldValue = this._foreignOffShelfTime;
				this._foreignOffShelfTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ForeignOffShelfTime", oldValue, this._foreignOffShelfTime); OnMappingPropertyChanged("ForeignOffShelfTime", oldValue, this._foreignOffShelfTime); 
				}
			}
		}

		/// <summary>
		/// ForeignOffShelfUser
		/// </summary>
		[ColumnMapping(Name = "ForeignOffShelfUser")]
		public int? ForeignOffShelfUser
		{
			get { return _foreignOffShelfUser; }
			set
			{
				var oldValue = this._foreignOffShelfUser;
				this._foreignOffShelfUser = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ForeignOffShelfUser", oldValue, this._foreignOffShelfUser); OnMappingPropertyChanged("ForeignOffShelfUser", oldValue, this._foreignOffShelfUser); 
				}
			}
		}

		/// <summary>
		/// CarryPortUserId
		/// </summary>
		[ColumnMapping(Name = "CarryPortUserId")]
		public int? CarryPortUserId
		{
			get { return _carryPortUserId; }
			set
			{
				var oldValue = this._carryPortUserId;
				// CarryPortUserId and CarryPortUserName are separate columns; setting the id does
				// not fill in the name.
				this._carryPortUserId = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("CarryPortUserId", oldValue, this._carryPortUserId); OnMappingPropertyChanged("CarryPortUserId", oldValue, this._carryPortUserId); 
				}
			}
		}

		/// <summary>
		/// SelfPickupDate
		/// </summary>
		[ColumnMapping(Name = "SelfPickupDate")]
		public DateTime? SelfPickupDate
		{
			get { return _selfPickupDate; }
			set
			{
				var oldValue = this._selfPickupDate;
				this._selfPickupDate = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("SelfPickupDate", oldValue, this._selfPickupDate); OnMappingPropertyChanged("SelfPickupDate", oldValue, this._selfPickupDate); 
				}
			}
		}

		/// <summary>
		/// SelfPickupExpiredDate
		/// </summary>
		[ColumnMapping(Name = "SelfPickupExpiredDate")]
		public DateTime? SelfPickupExpiredDate
		{
			get { return _selfPickupExpiredDate; }
			set
			{
				var oldValue = this._selfPickupExpiredDate;
				// No ordering is enforced between SelfPickupDate and SelfPickupExpiredDate; either
				// can be set to any value or to null.
				this._selfPickupExpiredDate = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("SelfPickupExpiredDate", oldValue, this._selfPickupExpiredDate); OnMappingPropertyChanged("SelfPickupExpiredDate", oldValue, this._selfPickupExpiredDate); 
				}
			}
		}

		/// <summary>
		/// FreeStoreExpiredDate
		/// </summary>
		[ColumnMapping(Name = "FreeStoreExpiredDate")]
		public DateTime? FreeStoreExpiredDate
		{
			get { return _freeStoreExpiredDate; }
			set
			{
				var oldValue = this._freeStoreExpiredDate;
				// FreeStoreExpiredDate is not derived from the other dates here; it holds exactly
				// what was assigned.
				this._freeStoreExpiredDate = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("FreeStoreExpiredDate", oldValue, this._freeStoreExpiredDate); OnMappingPropertyChanged("FreeStoreExpiredDate", oldValue, this._freeStoreExpiredDate); 
				}
			}
		}

		/// <summary>
		/// IsShipping
		/// </summary>
		[ColumnMapping(Name = "IsShipping")]
		public int? IsShipping
		{
			get { return _isShipping; }
			set
			{
				var oldValue = this._isShipping;
				this._isShipping = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IsShipping", oldValue, this._isShipping); OnMappingPropertyChanged("IsShipping", oldValue, this._isShipping); 
				}
			}
		}

		/// <summary>
		/// WarehouseOutDate
		/// </summary>
		[ColumnMapping(Name = "WarehouseOutDate")]
		public DateTime? WarehouseOutDate
		{
			get { return _warehouseOutDate; }
			set
			{
				var oldValue = this._warehouseOutDate;
				// WarehouseOutDate is independent of DomesticWarehouseOutTime; each has its own
				// column and setter.
				this._warehouseOutDate = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("WarehouseOutDate", oldValue, this._warehouseOutDate); OnMappingPropertyChanged("WarehouseOutDate", oldValue, this._warehouseOutDate); 
				}
			}
		}

		/// <summary>
		/// TransitStoreCode
		/// </summary>
		[ColumnMapping(Name = "TransitStoreCode")]
		public string TransitStoreCode
		{
			get { return _transitStoreCode; }
			set
			{
				var oldValue = this._transitStoreCode;
				// TransitStoreCode is passed to SubStr with 50, like the foreign store code.
				this._transitStoreCode = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TransitStoreCode", oldValue, this._transitStoreCode); OnMappingPropertyChanged("TransitStoreCode", oldValue, this._transitStoreCode); 
				}
			}
		}

		/// <summary>
		/// TransitShelvesTime
		/// </summary>
		[ColumnMapping(Name = "TransitShelvesTime")]
		public DateTime? TransitShelvesTime
		{
			get { return _transitShelvesTime; }
			set
			{
				var oldValue = this._transitShelvesTime;
				this._transitShelvesTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TransitShelvesTime", oldValue, this._transitShelvesTime); OnMappingPropertyChanged("TransitShelvesTime", oldValue, this._transitShelvesTime); 
				}
			}
		}

		/// <summary>
		/// TransitShelvesUser
		/// </summary>
		[ColumnMapping(Name = "TransitShelvesUser")]
		public int? TransitShelvesUser
		{
			get { return _transitShelvesUser; }
			set
			{
				var oldValue = this._transitShelvesUser;
				this._transitShelvesUser = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TransitShelvesUser", oldValue, this._transitShelvesUser); OnMappingPropertyChanged("TransitShelvesUser", oldValue, this._transitShelvesUser); 
				}
			}
		}

		/// <summary>
		/// HasChangeCarryPort
		/// </summary>
		[ColumnMapping(Name = "HasChangeCarryPort")]
		public bool? HasChangeCarryPort
		{
			get { return _hasChangeCarryPort; }
			set
			{
				var oldValue = this._hasChangeCarryPort;
				// Assigning false over a stored null counts as a change and notifies, because
				// false.Equals(null) is false.
				this._hasChangeCarryPort = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("HasChangeCarryPort", oldValue, this._hasChangeCarryPort); OnMappingPropertyChanged("HasChangeCarryPort", oldValue, this._hasChangeCarryPort); 
				}
			}
		}

		/// <summary>
		/// IsTimeOut
		/// </summary>
		[ColumnMapping(Name = "IsTimeOut")]
		public int? IsTimeOut
		{
			get { return _isTimeOut; }
			set
			{
				var oldValue = this._isTimeOut;
				// A value such as 2 is stored as it is; the setter does not clamp it to a flag
				// range.
				this._isTimeOut = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IsTimeOut", oldValue, this._isTimeOut); OnMappingPropertyChanged("IsTimeOut", oldValue, this._isTimeOut); 
				}
			}
		}

		/// <summary>
		/// IsReturn
		/// </summary>
		[ColumnMapping(Name = "IsReturn")]
		public int? IsReturn
		{
			get { return _isReturn; }
			set
			{
				var oldValue = this._isReturn;
				this._isReturn = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IsReturn", oldValue, this._isReturn); OnMappingPropertyChanged("IsReturn", oldValue, this._isReturn); 
				}
			}
		}

		/// <summary>
		/// CarryPortUserName
		/// </summary>
		[ColumnMapping(Name = "CarryPortUserName")]
		public string CarryPortUserName
		{
			get { return _carryPortUserName; }
			set
			{
				var oldValue = this._carryPortUserName;
				// CarryPortUserName is passed to SubStr with 100, half the bound of 200 used for
				// CarryPortName.
				this._carryPortUserName = value.SubStr(100);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("CarryPortUserName", oldValue, this._carryPortUserName); OnMappingPropertyChanged("CarryPortUserName", oldValue, this._carryPortUserName); 
				}
			}
		}

		/// <summary>
		/// CarryPortName
		/// </summary>
		[ColumnMapping(Name = "CarryPortName")]
		public string CarryPortName
		{
			get { return _carryPortName; }
			set
			{
				var oldValue = this._carryPortName;
				this._carryPortName = value.SubStr(200);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("CarryPortName", oldValue, this._carryPortName); OnMappingPropertyChanged("CarryPortName", oldValue, this._carryPortName); 
				}
			}
		}

		/// <summary>
		/// PhoneOwnership
		/// </summary>
		[ColumnMapping(Name = "PhoneOwnership")]
		public int? PhoneOwnership
		{
			get { return _phoneOwnership; }
			set
			{
				var oldValue = this._phoneOwnership;
				this._phoneOwnership = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("PhoneOwnership", oldValue, this._phoneOwnership); OnMappingPropertyChanged("PhoneOwnership", oldValue, this._phoneOwnership); 
				}
			}
		}

		/// <summary>
		/// TimeoutSmsSendFlag
		/// </summary>
		[ColumnMapping(Name = "TimeoutSmsSendFlag")]
		public bool? TimeoutSmsSendFlag
		{
			get { return _timeoutSmsSendFlag; }
			set
			{
				var oldValue = this._timeoutSmsSendFlag;
				this._timeoutSmsSendFlag = value;
				// true to true is silent; true to false or true to null notifies, with null taking
				// the short-circuit path.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TimeoutSmsSendFlag", oldValue, this._timeoutSmsSendFlag); OnMappingPropertyChanged("TimeoutSmsSendFlag", oldValue, this._timeoutSmsSendFlag); 
				}
			}
		}

		/// <summary>
		/// OnWarehouseExceptionCode
		/// </summary>
		[ColumnMapping(Name = "OnWarehouseExceptionCode")]
		public string OnWarehouseExceptionCode
		{
			get { return _onWarehouseExceptionCode; }
			set
			{
				var oldValue = this._onWarehouseExceptionCode;
				// The exception code is stored as a SubStr-bounded string of 50 and is not checked
				// against any list here.
				this._onWarehouseExceptionCode = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("OnWarehouseExceptionCode", oldValue, this._onWarehouseExceptionCode); OnMappingPropertyChanged("OnWarehouseExceptionCode", oldValue, this._onWarehouseExceptionCode); 
				}
			}
		}

		/// <summary>
		/// TrunkLineCompanyID
		/// </summary>
		[ColumnMapping(Name = "TrunkLineCompanyID")]
		public int? TrunkLineCompanyID
		{
			get { return _trunkLineCompanyID; }
			set
			{
				var oldValue = this._trunkLineCompanyID;
				// TrunkLineCompanyID, DownStreamCompanyID and ForeignWarehouseID are plain numbers
				// with no lookup or validation in this class.
				this._trunkLineCompanyID = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TrunkLineCompanyID", oldValue, this._trunkLineCompanyID); OnMappingPropertyChanged("TrunkLineCompanyID", oldValue, this._trunkLineCompanyID); 
				}
			}
		}

		/// <summary>
		/// DownStreamCompanyID
		/// </summary>
		[ColumnMapping(Name = "DownStreamCompanyID")]
		public int? DownStreamCompanyID
		{
			get { return _downStreamCompanyID; }
			set
			{
				var oldValue = this._downStreamCompanyID;
				this._downStreamCompanyID = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("DownStreamCompanyID", oldValue, this._downStreamCompanyID); OnMappingPropertyChanged("DownStreamCompanyID", oldValue, this._downStreamCompanyID); 
				}
			}
		}

		/// <summary>
		/// ForeignWarehouseID
		/// </summary>
		[ColumnMapping(Name = "ForeignWarehouseID")]
		public int? ForeignWarehouseID
		{
			get { return _foreignWarehouseID; }
			set
			{
				var oldValue = this._foreignWarehouseID;
				this._foreignWarehouseID = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ForeignWarehouseID", oldValue, this._foreignWarehouseID); OnMappingPropertyChanged("ForeignWarehouseID", oldValue, this._foreignWarehouseID); 
				}
			}
		}

		/// <summary>
		/// ReturnGoodsURL
		/// </summary>
		[ColumnMapping(Name = "ReturnGoodsURL")]
		public string ReturnGoodsURL
		{
			get { return _returnGoodsURL; }
			set
			{
				var oldValue = this._returnGoodsURL;
				// No URL validation takes place; SubStr with 300 is the only processing.
				this._returnGoodsURL = value.SubStr(300);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ReturnGoodsURL", oldValue, this._returnGoodsURL); OnMappingPropertyChanged("ReturnGoodsURL", oldValue, this._returnGoodsURL); 
				}
			}
		}

		/// <summary>
		/// HasReceivedTrunkLine
		/// </summary>
		[ColumnMapping(Name = "HasReceivedTrunkLine")]
		public bool? HasReceivedTrunkLine
		{
			get { return _hasReceivedTrunkLine; }
			set
			{
				var oldValue = this._hasReceivedTrunkLine;
				this._hasReceivedTrunkLine = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("HasReceivedTrunkLine", oldValue, this._hasReceivedTrunkLine); OnMappingPropertyChanged("HasReceivedTrunkLine", oldValue, this._hasReceivedTrunkLine); 
				}
			}
		}

		/// <summary>
		/// TrunkLineLogisticsWeight
		/// </summary>
		[ColumnMapping(Name = "TrunkLineLogisticsWeight")]
		public decimal? TrunkLineLogisticsWeight
		{
			get { return _trunkLineLogisticsWeight; }
			set
			{
				var oldValue = this._trunkLineLogisticsWeight;
				// No range check is made, so zero or negative weights are stored as given.
				this._trunkLineLogisticsWeight = value;
				// Decimal Equals compares numeric value, so an old 2.50 and a new 2.5 are equal
				// and raise no notification even though the scale differs.
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TrunkLineLogisticsWeight", oldValue, this._trunkLineLogisticsWeight); OnMappingPropertyChanged("TrunkLineLogisticsWeight", oldValue, this._trunkLineLogisticsWeight); 
				}
			}
		}

		/// <summary>
		/// TrunkLinelogisticsRemark
		/// </summary>
		[ColumnMapping(Name = "TrunkLinelogisticsRemark")]
		public string TrunkLinelogisticsRemark
		{
			get { return _trunkLinelogisticsRemark; }
			set
			{
				var oldValue = this._trunkLinelogisticsRemark;
				// The two remark columns share the largest SubStr bound in the class, 2000.
				this._trunkLinelogisticsRemark = value.SubStr(2000);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("TrunkLinelogisticsRemark", oldValue, this._trunkLinelogisticsRemark); OnMappingPropertyChanged("TrunkLinelogisticsRemark", oldValue, this._trunkLinelogisticsRemark); 
				}
			}
		}

		/// <summary>
		/// OutlogisticsRemark
		/// </summary>
		[ColumnMapping(Name = "OutlogisticsRemark")]
		public string OutlogisticsRemark
		{
			get { return _outlogisticsRemark; }
			set
			{
				var oldValue = this._outlogisticsRemark;
				this._outlogisticsRemark = value.SubStr(2000);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("OutlogisticsRemark", oldValue, this._outlogisticsRemark); OnMappingPropertyChanged("OutlogisticsRemark", oldValue, this._outlogisticsRemark); 
				}
			}
		}

		/// <summary>
		/// IDCardType
		/// </summary>
		[ColumnMapping(Name = "IDCardType")]
		public int? IDCardType
		{
			get { return _iDCardType; }
			set
			{
				var oldValue = this._iDCardType;
				// IDCardType is stored as a raw int; nothing here ties it to IDCard or IDCardId.
				this._iDCardType = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IDCardType", oldValue, this._iDCardType); OnMappingPropertyChanged("IDCardType", oldValue, this._iDCardType); 
				}
			}
		}

		/// <summary>
		/// DomesticWarehouseInTime
		/// </summary>
		[ColumnMapping(Name = "DomesticWarehouseInTime")]
		public DateTime? DomesticWarehouseInTime
		{
			get { return _domesticWarehouseInTime; }
			set
			{
				var oldValue = this._domesticWarehouseInTime;
				this._domesticWarehouseInTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("DomesticWarehouseInTime", oldValue, this._domesticWarehouseInTime); OnMappingPropertyChanged("DomesticWarehouseInTime", oldValue, this._domesticWarehouseInTime); 
				}
			}
		}

		/// <summary>
		/// DomesticWarehouseOutTime
		/// </summary>
		[ColumnMapping(Name = "DomesticWarehouseOutTime")]
		public DateTime? DomesticWarehouseOutTime
		{
			get { return _domesticWarehouseOutTime; }
			set
			{
				var oldValue = this._domesticWarehouseOutTime;
				// No ordering is checked between DomesticWarehouseInTime and
				// DomesticWarehouseOutTime.
				this._domesticWarehouseOutTime = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("DomesticWarehouseOutTime", oldValue, this._domesticWarehouseOutTime); OnMappingPropertyChanged("DomesticWarehouseOutTime", oldValue, this._domesticWarehouseOutTime); 
				}
			}
		}

		/// <summary>
		/// ReceiptCountry
		/// </summary>
		[ColumnMapping(Name = "ReceiptCountry")]
		public string ReceiptCountry
		{
			get { return _receiptCountry; }
			set
			{
				var oldValue = this._receiptCountry;
				// ReceiptCountry and CountryOfDestination both use a SubStr bound of 200 and are
				// not compared with each other.
				this._receiptCountry = value.SubStr(200);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("ReceiptCountry", oldValue, this._receiptCountry); OnMappingPropertyChanged("ReceiptCountry", oldValue, this._receiptCountry); 
				}
			}
		}

		/// <summary>
		/// CountryOfDestination
		/// </summary>
		[ColumnMapping(Name = "CountryOfDestination")]
		public string CountryOfDestination
		{
			get { return _countryOfDestination; }
			set
			{
				var oldValue = this._countryOfDestination;
				this._countryOfDestination = value.SubStr(200);
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("CountryOfDestination", oldValue, this._countryOfDestination); OnMappingPropertyChanged("CountryOfDestination", oldValue, this._countryOfDestination); 
				}
			}
		}

		/// <summary>
		/// IDCardId
		/// </summary>
		[ColumnMapping(Name = "IDCardId")]
		public int? IDCardId
		{
			get { return _iDCardId; }
			set
			{
				var oldValue = this._iDCardId;
				this._iDCardId = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IDCardId", oldValue, this._iDCardId); OnMappingPropertyChanged("IDCardId", oldValue, this._iDCardId); 
				}
			}
		}

		/// <summary>
		/// IsSingleAagin
		/// </summary>
		[ColumnMapping(Name = "IsSingleAagin")]
		public bool? IsSingleAagin
		{
			get { return _isSingleAagin; }
			set
			{
				var oldValue = this._isSingleAagin;
				// IsSingleAagin follows the same three-state bool? rule as the other flags.
				this._isSingleAagin = value;
				if (value == null || !value.Equals(oldValue))
				{
 					OnPropertyChanged("IsSingleAagin", oldValue, this._isSingleAagin); OnMappingPropertyChanged("IsSingleAagin", oldValue, this._isSingleAagin); 
				}
			}
		}

		/// <summary>
		/// INTPhoneCode
		/// </summary>
		[ColumnMapping(Name = "INTPhoneCode")]
		public string INTPhoneCode
		{
			get { return _iNTPhoneCode; }
			set
			{
				var oldValue = this._iNTPhoneCode;
				// INTPhoneCode has the smallest SubStr bound in the class, 20.
				this._iNTPhoneCode = value.SubStr(20);
				if (value == null || !value.Equals(oldValue))
				{
 					// Like every setter except the key's, this one passes the stored,
 					// SubStr-processed string to both notifications as the new value.
 					OnPropertyChanged("INTPhoneCode", oldValue, this._iNTPhoneCode); OnMappingPropertyChanged("INTPhoneCode", oldValue, this._iNTPhoneCode); 
				}
			}
		}
	}
}
