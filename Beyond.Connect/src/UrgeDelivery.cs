/*
 * Holds one delivery record as a plain data object: each public property reads and writes its own
 * private backing field with no checks or conversion, so a read returns exactly what was last
 * assigned. The numeric and date values are nullable, so an unset value stays null instead of
 * becoming zero, and the string fields also start as null.
 */
using System;

namespace Beyond.Connect
{
	public class UrgeDelivery
	{
		/// <summary>
		/// Nullable long, so a record whose identifier was never assigned reads back null rather
		/// than 0.
		/// </summary>
		private long? transportFormMstID;

		private string transportOrderCode;

		private string osDeliveryCode;

		private string addressName;

		private int? warehouseID;

		/// <summary>
		/// StatusFlag and StateFlag are separate fields, and setting one leaves the other
		/// unchanged.
		/// </summary>
		private int? statusFlag;

		/// <summary>
		/// Nullable DateTime, so a missing creation time stays null instead of DateTime.MinValue.
		/// </summary>
		private DateTime? createTime;

		private int? stateFlag;

		private int? channalID;

		private string channelCode;

		private string countryOfDestination;

		private int? countryID;

		/// <summary>
		/// UrgeStatus and UrgeType are independent, and nothing here ties their values together.
		/// </summary>
		private int? urgeStatus;

		private int? urgeType;

		public long? TransportFormMstID
		{
			get
			{
				return transportFormMstID;
			}
			set
			{
				transportFormMstID = value;
			}
		}

		public string TransportOrderCode
		{
			get
			{
				return transportOrderCode;
			}
			set
			{
				transportOrderCode = value;
			}
		}

		public string OSDeliveryCode
		{
			get
			{
				return osDeliveryCode;
			}
			set
			{
				osDeliveryCode = value;
			}
		}

		public string AddressName
		{
			get
			{
				return addressName;
			}
			set
			{
				addressName = value;
			}
		}

		public int? WarehouseID
		{
			get
			{
				return warehouseID;
			}
			set
			{
				warehouseID = value;
			}
		}

		public int? StatusFlag
		{
			get
			{
				return statusFlag;
			}
			set
			{
				statusFlag = value;
			}
		}

		public DateTime? CreateTime
		{
			get
			{
				return createTime;
			}
			set
			{
				createTime = value;
			}
		}

		public int? StateFlag
		{
			get
			{
				return stateFlag;
			}
			set
			{
				stateFlag = value;
			}
		}

		public int? ChannalID
		{
			get
			{
				return channalID;
			}
			set
			{
				channalID = value;
			}
		}

		public string ChannelCode
		{
			get
			{
				return channelCode;
			}
			set
			{
				channelCode = value;
			}
		}

		public string CountryOfDestination
		{
			get
			{
				return countryOfDestination;
			}
			set
			{
				countryOfDestination = value;
			}
		}

		public int? CountryID
		{
			get
			{
				return countryID;
			}
			set
			{
				countryID = value;
			}
		}

		public int? UrgeStatus
		{
			get
			{
				return urgeStatus;
			}
			set
			{
				urgeStatus = value;
			}
		}

		public int? UrgeType
		{
			get
			{
				return urgeType;
			}
			set
			{
				urgeType = value;
			}
		}
	}
}
