/*
 * Holds one row of Tst_TransportWaitOutView as nine plain properties over private fields, with no
 * checks in any setter. It repeats every member of Tst_TransportWaitOutPageView with identical
 * names and types and adds ChannelCode and ExternalCode, which stay null when a row is copied from
 * the page view.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;

namespace Beyond.ViewEntity
{
	/// <summary>
	///待出库的订单。+待出库的统配子单
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Tst_TransportWaitOutView")]
	public class Tst_TransportWaitOutView : BaseEntity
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

		private string _StoreCode;
		public string StoreCode
		{
			get { return _StoreCode; }
			set { _StoreCode = value; } 
		}

		/// <summary>
		/// Both channel and ChannelCode are strings stored separately; neither is derived from the
		/// other.
		/// </summary>
		private string _channel;
		public string channel
		{
			get { return _channel; }
			set { _channel = value; } 
		}

		/// <summary>
		/// Text rather than bool, so any string or null is accepted without interpretation.
		/// </summary>
		private string _SplitFlag;
		public string SplitFlag
		{
			get { return _SplitFlag; }
			set { _SplitFlag = value; } 
		}

		private DateTime? _Createtime;
		public DateTime? Createtime
		{
			get { return _Createtime; }
			set { _Createtime = value; } 
		}

		private string _DeliveryCode;
		public string DeliveryCode
		{
			get { return _DeliveryCode; }
			set { _DeliveryCode = value; } 
		}

		private string _ChannelCode;
		public string ChannelCode
		{
			get { return _ChannelCode; }
			set { _ChannelCode = value; } 
		}

		private string _ExternalCode;
		public string ExternalCode
		{
			get { return _ExternalCode; }
			set { _ExternalCode = value; } 
		}

	}
}
