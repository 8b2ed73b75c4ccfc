/*
 * Holds one row of Tst_TransportWaitOutPageView as seven plain properties over private fields,
 * with no logic in any accessor. Every member also appears in Tst_TransportWaitOutView with the
 * same name and type, so a row can be copied across property by property.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;

namespace Beyond.ViewEntity
{
	[Serializable]
	[TableMapping(Name = "Tst_TransportWaitOutPageView")]
	public class Tst_TransportWaitOutPageView : BaseEntity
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

		private string _DeliveryCode;
		public string DeliveryCode
		{
			get { return _DeliveryCode; }
			set { _DeliveryCode = value; } 
		}

		private string _StoreCode;
		public string StoreCode
		{
			get { return _StoreCode; }
			set { _StoreCode = value; } 
		}

		private string _channel;
		public string channel
		{
			get { return _channel; }
			set { _channel = value; } 
		}

		private string _SplitFlag;
		public string SplitFlag
		{
			get { return _SplitFlag; }
			set { _SplitFlag = value; } 
		}

		/// <summary>
		/// Spelled Createtime, not CreateTime as in Tst_TransportSZNotOnChelf, which matters to any
		/// case-sensitive lookup by name.
		/// </summary>
		private DateTime? _Createtime;
		public DateTime? Createtime
		{
			get { return _Createtime; }
			set { _Createtime = value; } 
		}

	}
}
