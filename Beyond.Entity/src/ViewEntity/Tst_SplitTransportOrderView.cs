/*
 * Carries one row of the mapped split-transport-order view: the original and new order codes, a
 * weight with its unit code, the outbound time, transfer and delivery codes and names, the time
 * the split was changed, and a status flag. Like the other view entities here it derives from
 * BaseEntity and is [Serializable]. Every property starts null, and each setter stores its value
 * as given.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
	/// <summary>
	/// Tst_SplitTransportOrderView object for mapped table 'Tst_SplitTransportOrderView'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_SplitTransportOrderView")]
	public class Tst_SplitTransportOrderView : BaseEntity
	{	
		#region Member Variables
		
		private string _transportOrderCode;
		/// <summary>
		/// The new code is a separate field with no link to _transportOrderCode in this class;
		/// pairing the two is left to whoever fills the row.
		/// </summary>
		private string _newTransportOrderCode;
		private decimal? _weight;
		private int? _weightUnit;
		private DateTime? _warehouseOutTime;
		private string _interDeliveryCode;
		private string _interDeliveryName;
		private string _deliveryCode;
		private string _logisticsName;
		/// <summary>
		/// Both times are DateTime? with no time-zone handling here; comparing them with &lt; or
		/// &gt; yields false whenever either side is null.
		/// </summary>
		private DateTime? _changeOrderTime;
		/// <summary>
		/// StatusFlag is short?, so a test such as StatusFlag == 1 is false for null as well as for
		/// 0, and null must be tested separately wherever it has to be told apart.
		/// </summary>
		private short? _statusFlag;

		#endregion
		
		#region Constructors

		/// <summary> Tst_SplitTransportOrderView object for mapped table 'Tst_SplitTransportOrderView'.</summary>
		public Tst_SplitTransportOrderView() { }

		#endregion
		
		#region Public Properties
		/// <summary> 订单号.</summary>
		public string TransportOrderCode
		{
			get { return this._transportOrderCode; }
			set { this._transportOrderCode = value; }
		}
		
		/// <summary> 新单号.</summary>
		public string NewTransportOrderCode
		{
			get { return this._newTransportOrderCode; }
			set { this._newTransportOrderCode = value; }
		}
		
		/// <summary> 重量.</summary>
		public decimal? Weight
		{
			get { return this._weight; }
			set { this._weight = value; }
		}
		
		/// <summary> 重量单位.</summary>
		public int? WeightUnit
		{
			get { return this._weightUnit; }
			set { this._weightUnit = value; }
		}
		
		/// <summary> 出库时间.</summary>
		public DateTime? WarehouseOutTime
		{
			get { return this._warehouseOutTime; }
			set { this._warehouseOutTime = value; }
		}
		
		/// <summary> 转单号.</summary>
		public string InterDeliveryCode
		{
			get { return this._interDeliveryCode; }
			set { this._interDeliveryCode = value; }
		}
		
		/// <summary> 转运物流.</summary>
		public string InterDeliveryName
		{
			get { return this._interDeliveryName; }
			set { this._interDeliveryName = value; }
		}
		
		/// <summary> 物流单号.</summary>
		public string DeliveryCode
		{
			get { return this._deliveryCode; }
			set { this._deliveryCode = value; }
		}
		
		/// <summary> 物流名称.</summary>
		public string LogisticsName
		{
			get { return this._logisticsName; }
			set { this._logisticsName = value; }
		}
		
		/// <summary> 修改分单时间.</summary>
		public DateTime? ChangeOrderTime
		{
			get { return this._changeOrderTime; }
			set { this._changeOrderTime = value; }
		}
		
		/// <summary> 修改状态(1:已修改）.</summary>
		public short? StatusFlag
		{
			get { return this._statusFlag; }
			set { this._statusFlag = value; }
		}
		
		
		#endregion
		
	}
}
