/*
 * Holds one row of the View_GetOutList view as a serializable BaseEntity mapped by its
 * TableMapping attribute. Each property only stores or returns its own private field. Every field
 * is a string or a nullable value type, so unset columns read null.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
   #region Model
	[Serializable]
    [TableMapping(Name = "View_GetOutList")]
    public class View_GetOutList : BaseEntity
    {
		private string _transportordercode;
		private int? _carryport;
		/// <summary>
		/// A short? with no range check, so any status number or null is stored as given.
		/// </summary>
		private short? _statusflag;
		private DateTime? _selfpickupdate;
		private string _transitstorecode;
		/// <summary>
		/// Both yes/no columns are int? rather than bool?, so values other than 0 and 1 can be
		/// stored.
		/// </summary>
		private int? _istimeout;
		private int? _isshipping;
		private int? _addressid;
		private DateTime? _warehouseoutdate;
		/// <summary>
		/// No computation happens here: the total is whatever was assigned, not a sum of other
		/// weights.
		/// </summary>
		private decimal? _totalweight;
		/// <summary>
		/// 订单编号
		/// </summary>
		public string TransportOrderCode
		{
			set{ _transportordercode=value;}
			get{return _transportordercode;}
		}
		/// <summary>
		/// 携运单人编号
		/// </summary>
		public int? CarryPort
		{
			set{ _carryport=value;}
			get{return _carryport;}
		}
		/// <summary>
		/// 订单状态
		/// </summary>
		public short? StatusFlag
		{
			set{ _statusflag=value;}
			get{return _statusflag;}
		}
		/// <summary>
		/// 自取件日期
		/// </summary>
		public DateTime? SelfPickupDate
		{
			set{ _selfpickupdate=value;}
			get{return _selfpickupdate;}
		}
		/// <summary>
		/// 中转仓库编码
		/// </summary>
		public string TransitStoreCode
		{
			set{ _transitstorecode=value;}
			get{return _transitstorecode;}
		}
		/// <summary>
		/// 是否超时
		/// </summary>
		public int? IsTimeOut
		{
			set{ _istimeout=value;}
			get{return _istimeout;}
		}
		/// <summary>
		/// 是否发货
		/// </summary>
		public int? IsShipping
		{
			set{ _isshipping=value;}
			get{return _isshipping;}
		}
		/// <summary>
		/// 地址id
		/// </summary>
		public int? AddressID
		{
			set{ _addressid=value;}
			get{return _addressid;}
		}
		/// <summary>
		/// 订单出库时间
		/// </summary>
		public DateTime? WarehouseOutDate
		{
			set{ _warehouseoutdate=value;}
			get{return _warehouseoutdate;}
		}
		/// <summary>
		/// 订单总重量
		/// </summary>
		public decimal? TotalWeight
		{
			set{ _totalweight=value;}
			get{return _totalweight;}
		}
		#endregion Model

	}
}
