/*
 * Holds one row named Tst_TransportSZNotOnChelf as a flat set of properties, each a plain get and
 * set over its own private field with no checks, defaults or side effects. Every value-type
 * property is nullable, so an unset value stays null instead of becoming zero, false or
 * DateTime.MinValue, and readers must test HasValue or compare with == true. The class adds no
 * methods to what it inherits from BaseEntity, and its TableMapping attribute carries that same
 * name. Under [Serializable], runtime serialization records the private backing fields, so
 * renaming a field changes the serialized form even when the property keeps its name.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;

namespace Beyond.ViewEntity
{
	/// <summary>
	///物流订单表与物流订单收件地址表关联无出库区订单统计
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Tst_TransportSZNotOnChelf")]
	public class Tst_TransportSZNotOnChelf : BaseEntity
	{

		/// <summary>
		/// Declared long while the other identifiers here are int, so narrowing it to int drops
		/// anything above Int32.MaxValue; keep the long type when passing it on.
		/// </summary>
		private long? _TransportFormMstID;
		public long? TransportFormMstID
		{
			get { return _TransportFormMstID; }
			set { _TransportFormMstID = value; } 
		}

		private string _TransportFormMstCode;
		public string TransportFormMstCode
		{
			get { return _TransportFormMstCode; }
			set { _TransportFormMstCode = value; } 
		}

		/// <summary>
		/// Nullable, so a row without a value reads as null rather than Guid.Empty, and a null
		/// check does not catch Guid.Empty.
		/// </summary>
		private Guid? _TransportFormMstGuid;
		public Guid? TransportFormMstGuid
		{
			get { return _TransportFormMstGuid; }
			set { _TransportFormMstGuid = value; } 
		}

		private string _TransportFormName;
		public string TransportFormName
		{
			get { return _TransportFormName; }
			set { _TransportFormName = value; } 
		}

		private int? _DeliveryOrderMstID;
		public int? DeliveryOrderMstID
		{
			get { return _DeliveryOrderMstID; }
			set { _DeliveryOrderMstID = value; } 
		}

		private int? _VWarehouseID;
		public int? VWarehouseID
		{
			get { return _VWarehouseID; }
			set { _VWarehouseID = value; } 
		}

		private int? _LogisticsID;
		public int? LogisticsID
		{
			get { return _LogisticsID; }
			set { _LogisticsID = value; } 
		}

		private string _DeliveryCode;
		public string DeliveryCode
		{
			get { return _DeliveryCode; }
			set { _DeliveryCode = value; } 
		}

		private string _UserCode;
		public string UserCode
		{
			get { return _UserCode; }
			set { _UserCode = value; } 
		}

		private string _UserRemark;
		public string UserRemark
		{
			get { return _UserRemark; }
			set { _UserRemark = value; } 
		}

		private decimal? _Weight;
		public decimal? Weight
		{
			get { return _Weight; }
			set { _Weight = value; } 
		}

		/// <summary>
		/// Held as text while Weight and TotalWeight are decimals, so any arithmetic on it needs a
		/// parse that can fail on non-numeric content.
		/// </summary>
		private string _Volume;
		public string Volume
		{
			get { return _Volume; }
			set { _Volume = value; } 
		}

		/// <summary>
		/// Set independently of Weight; nothing here sums or derives one from the other, so whoever
		/// fills the row keeps them consistent.
		/// </summary>
		private decimal? _TotalWeight;
		public decimal? TotalWeight
		{
			get { return _TotalWeight; }
			set { _TotalWeight = value; } 
		}

		/// <summary>
		/// Plain integer code with no enum or range check, so any int, negatives included, is
		/// accepted as is; the same holds for WeightUnit below.
		/// </summary>
		private int? _LengthUnit;
		public int? LengthUnit
		{
			get { return _LengthUnit; }
			set { _LengthUnit = value; } 
		}

		private int? _WeightUnit;
		public int? WeightUnit
		{
			get { return _WeightUnit; }
			set { _WeightUnit = value; } 
		}

		private string _AddedServices;
		public string AddedServices
		{
			get { return _AddedServices; }
			set { _AddedServices = value; } 
		}

		private string _OtherAddedServices;
		public string OtherAddedServices
		{
			get { return _OtherAddedServices; }
			set { _OtherAddedServices = value; } 
		}

		private string _TransportOrderCode;
		public string TransportOrderCode
		{
			get { return _TransportOrderCode; }
			set { _TransportOrderCode = value; } 
		}

		/// <summary>
		/// Arrival time and user for this step are separate properties; setting one never fills or
		/// clears the other, and the same applies to the SZ and USA pairs further down.
		/// </summary>
		private DateTime? _OSWarehouseInTime;
		public DateTime? OSWarehouseInTime
		{
			get { return _OSWarehouseInTime; }
			set { _OSWarehouseInTime = value; } 
		}

		private int? _OSWarehouseInUser;
		public int? OSWarehouseInUser
		{
			get { return _OSWarehouseInUser; }
			set { _OSWarehouseInUser = value; } 
		}

		private int? _LogisticsTransferMstID;
		public int? LogisticsTransferMstID
		{
			get { return _LogisticsTransferMstID; }
			set { _LogisticsTransferMstID = value; } 
		}

		/// <summary>
		/// Three states: null, true and false. A check such as ChangeFlag == true treats null as
		/// false, while ChangeFlag.Value throws InvalidOperationException when it is null.
		/// </summary>
		private bool? _ChangeFlag;
		public bool? ChangeFlag
		{
			get { return _ChangeFlag; }
			set { _ChangeFlag = value; } 
		}

		private bool? _OutFlag;
		public bool? OutFlag
		{
			get { return _OutFlag; }
			set { _OutFlag = value; } 
		}

		private string _Remarks;
		public string Remarks
		{
			get { return _Remarks; }
			set { _Remarks = value; } 
		}

		/// <summary>
		/// Code and name are stored separately; PayName is not looked up from PayFlag, so changing
		/// one leaves the other as it was.
		/// </summary>
		private short? _PayFlag;
		public short? PayFlag
		{
			get { return _PayFlag; }
			set { _PayFlag = value; } 
		}

		private string _PayName;
		public string PayName
		{
			get { return _PayName; }
			set { _PayName = value; } 
		}

		private short? _StatusFlag;
		public short? StatusFlag
		{
			get { return _StatusFlag; }
			set { _StatusFlag = value; } 
		}

		/// <summary>
		/// Stored exactly as assigned, DateTimeKind included; the accessor does no conversion to
		/// local time or UTC.
		/// </summary>
		private DateTime? _CreateTime;
		public DateTime? CreateTime
		{
			get { return _CreateTime; }
			set { _CreateTime = value; } 
		}

		private int? _CreateUser;
		public int? CreateUser
		{
			get { return _CreateUser; }
			set { _CreateUser = value; } 
		}

		private DateTime? _UpdateTime;
		public DateTime? UpdateTime
		{
			get { return _UpdateTime; }
			set { _UpdateTime = value; } 
		}

		private int? _UpdateUser;
		public int? UpdateUser
		{
			get { return _UpdateUser; }
			set { _UpdateUser = value; } 
		}

		/// <summary>
		/// DeleteUser and DeleteTime are independent, so a non-null DeleteTime does not imply a
		/// non-null DeleteUser.
		/// </summary>
		private int? _DeleteUser;
		public int? DeleteUser
		{
			get { return _DeleteUser; }
			set { _DeleteUser = value; } 
		}

		private DateTime? _DeleteTime;
		public DateTime? DeleteTime
		{
			get { return _DeleteTime; }
			set { _DeleteTime = value; } 
		}

		private string _ExternalCode;
		public string ExternalCode
		{
			get { return _ExternalCode; }
			set { _ExternalCode = value; } 
		}

		private bool? _FinishKey;
		public bool? FinishKey
		{
			get { return _FinishKey; }
			set { _FinishKey = value; } 
		}

		private string _StorageCode;
		public string StorageCode
		{
			get { return _StorageCode; }
			set { _StorageCode = value; } 
		}

		private int? _Package;
		public int? Package
		{
			get { return _Package; }
			set { _Package = value; } 
		}

		private string _StoreCode;
		public string StoreCode
		{
			get { return _StoreCode; }
			set { _StoreCode = value; } 
		}

		private string _ChannelCode;
		public string ChannelCode
		{
			get { return _ChannelCode; }
			set { _ChannelCode = value; } 
		}

		private bool? _QuickPayment;
		public bool? QuickPayment
		{
			get { return _QuickPayment; }
			set { _QuickPayment = value; } 
		}

		private int? _AddressID;
		public int? AddressID
		{
			get { return _AddressID; }
			set { _AddressID = value; } 
		}

		private bool? _CheckFlag;
		public bool? CheckFlag
		{
			get { return _CheckFlag; }
			set { _CheckFlag = value; } 
		}

		private int? _LogisticsTransferDtlID;
		public int? LogisticsTransferDtlID
		{
			get { return _LogisticsTransferDtlID; }
			set { _LogisticsTransferDtlID = value; } 
		}

		private DateTime? _SZWarehouseInTime;
		public DateTime? SZWarehouseInTime
		{
			get { return _SZWarehouseInTime; }
			set { _SZWarehouseInTime = value; } 
		}

		private int? _SZWarehouseInUser;
		public int? SZWarehouseInUser
		{
			get { return _SZWarehouseInUser; }
			set { _SZWarehouseInUser = value; } 
		}

		private int? _TransportMode;
		public int? TransportMode
		{
			get { return _TransportMode; }
			set { _TransportMode = value; } 
		}

		private int? _CheckUser;
		public int? CheckUser
		{
			get { return _CheckUser; }
			set { _CheckUser = value; } 
		}

		private DateTime? _CheckTime;
		public DateTime? CheckTime
		{
			get { return _CheckTime; }
			set { _CheckTime = value; } 
		}

		private DateTime? _StoreTime;
		public DateTime? StoreTime
		{
			get { return _StoreTime; }
			set { _StoreTime = value; } 
		}

		private bool? _Indemnity;
		public bool? Indemnity
		{
			get { return _Indemnity; }
			set { _Indemnity = value; } 
		}

		private string _CatalogNameEXR;
		public string CatalogNameEXR
		{
			get { return _CatalogNameEXR; }
			set { _CatalogNameEXR = value; } 
		}

		private string _ProductNameEXR;
		public string ProductNameEXR
		{
			get { return _ProductNameEXR; }
			set { _ProductNameEXR = value; } 
		}

		private int? _ProductNumEXR;
		public int? ProductNumEXR
		{
			get { return _ProductNumEXR; }
			set { _ProductNumEXR = value; } 
		}

		/// <summary>
		/// Decimal keeps base-10 amounts exact, unlike double; multiplying it by ProductNumEXR
		/// gives null when either of the two is null, for example null times 3 is null.
		/// </summary>
		private decimal? _ProductPirceEXR;
		public decimal? ProductPirceEXR
		{
			get { return _ProductPirceEXR; }
			set { _ProductPirceEXR = value; } 
		}

		private short? _ReturnFlag;
		public short? ReturnFlag
		{
			get { return _ReturnFlag; }
			set { _ReturnFlag = value; } 
		}

		private bool? _IsMerger;
		public bool? IsMerger
		{
			get { return _IsMerger; }
			set { _IsMerger = value; } 
		}

		private DateTime? _USAWarehouseInTime;
		public DateTime? USAWarehouseInTime
		{
			get { return _USAWarehouseInTime; }
			set { _USAWarehouseInTime = value; } 
		}

		private int? _USAWarehouseInUser;
		public int? USAWarehouseInUser
		{
			get { return _USAWarehouseInUser; }
			set { _USAWarehouseInUser = value; } 
		}

		/// <summary>
		/// A separate property from Remarks above; the names differ by one letter and hold
		/// independent values, so bind to the intended one.
		/// </summary>
		private string _Remark;
		public string Remark
		{
			get { return _Remark; }
			set { _Remark = value; } 
		}

		private bool? _TransportLocus;
		public bool? TransportLocus
		{
			get { return _TransportLocus; }
			set { _TransportLocus = value; } 
		}

		private bool? _IsIssue;
		public bool? IsIssue
		{
			get { return _IsIssue; }
			set { _IsIssue = value; } 
		}

		private bool? _HasInsure;
		public bool? HasInsure
		{
			get { return _HasInsure; }
			set { _HasInsure = value; } 
		}

		/// <summary>
		/// Free text kept apart from ChannelCode; neither is filled from the other.
		/// </summary>
		private string _OtherChannel;
		public string OtherChannel
		{
			get { return _OtherChannel; }
			set { _OtherChannel = value; } 
		}

	}
}
