/*
 * Holds one row of Tst_WaitOutOfLibrary as nine plain properties over private fields, with no
 * checks in any setter. It shares TransportOrderCode, VWarehouseID, DeliveryCode and StoreCode
 * with the other wait-out views but also carries TransportOrderID, TrueName, AddedServices and
 * TotalWeight.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;

namespace Beyond.ViewEntity
{
	/// <summary>
	///所有等待出库的单据
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Tst_WaitOutOfLibrary")]
	public class Tst_WaitOutOfLibrary : BaseEntity
	{

		private string _TransportOrderCode;
		public string TransportOrderCode
		{
			get { return _TransportOrderCode; }
			set { _TransportOrderCode = value; } 
		}

		private int? _VWarehouseID;
		public int? VWarehouseID
		{
			get { return _VWarehouseID; }
			set { _VWarehouseID = value; } 
		}

		/// <summary>
		/// Declared long, unlike the int VWarehouseID, so copying it into an int drops values above
		/// Int32.MaxValue.
		/// </summary>
		private long? _TransportOrderID;
		public long? TransportOrderID
		{
			get { return _TransportOrderID; }
			set { _TransportOrderID = value; } 
		}

		private string _DeliveryCode;
		public string DeliveryCode
		{
			get { return _DeliveryCode; }
			set { _DeliveryCode = value; } 
		}

		private string _TrueName;
		public string TrueName
		{
			get { return _TrueName; }
			set { _TrueName = value; } 
		}

		private string _AddedServices;
		public string AddedServices
		{
			get { return _AddedServices; }
			set { _AddedServices = value; } 
		}

		private decimal? _TotalWeight;
		public decimal? TotalWeight
		{
			get { return _TotalWeight; }
			set { _TotalWeight = value; } 
		}

		/// <summary>
		/// Typed int here, whereas the other wait-out views hold channel as a string, so moving
		/// values between them needs a conversion that fails on non-numeric text.
		/// </summary>
		private int? _Channel;
		public int? Channel
		{
			get { return _Channel; }
			set { _Channel = value; } 
		}

		private string _StoreCode;
		public string StoreCode
		{
			get { return _StoreCode; }
			set { _StoreCode = value; } 
		}

	}
}
