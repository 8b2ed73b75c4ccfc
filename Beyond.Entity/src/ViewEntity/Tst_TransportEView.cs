/*
 * Holds one row of the Tst_TransportEView view as a plain data carrier. Every property is a bare
 * get/set pair over its own private field, with no validation, conversion or computed value. The
 * class derives from BaseEntity and carries a TableMapping attribute naming that view. It is
 * marked Serializable. Properties can be set and read in any order, and no property touches
 * another property's field.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
   #region Model
	/// <summary>
	/// Tst_TransportEView:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Tst_TransportEView")]
    public class Tst_TransportEView : BaseEntity
    {
        /// <summary>
        /// This field and _transportformmstid have no ?, so an entity whose value is never assigned
        /// reads 0 rather than null. Because the class is Serializable, these private fields make
        /// up its serialized form, so renaming them changes that form.
        /// </summary>
        private int _vwarehouseid;
        private long _transportformmstid;
        private decimal? _weight;
        /// <summary>
        /// Kept as a string rather than a DateTime, so any text, including an empty or unparseable
        /// date, is stored as given.
        /// </summary>
        private string _paydate;
        private string _customer_hawb;
        private string _channelcode;
        /// <summary>
        /// The suffixes 1 to 3 on the content, pieces, price and weight fields form three parallel
        /// item slots. Slot 2, for example, is s_content2, s_pieces2, s_price2 and s_weight2, and
        /// an unused slot simply stays null.
        /// </summary>
        private string _s_content1;
        private string _s_content2;
        private string _s_content3;
        private int? _s_pieces1;
        private int? _s_pieces2;
        private int? _s_pieces3;
        private decimal? _s_price1;
        private decimal? _s_price2;
        private decimal? _s_price3;
        private decimal? _s_weight1;
        private decimal? _s_weight2;
        private decimal? _s_weight3;
        private string _receiver_name;
        private string _receiver_phone;
        private string _receiver_address1;
        private string _receiver_city;
        private string _receiver_province;
        private string _receiver_zip;
        /// <summary>
        /// Nothing in this class derives the total from the item slots: with s_pieces1 = 2 and
        /// s_price1 = 5, declare_value is still whatever was assigned, not 10.
        /// </summary>
        private decimal? _declare_value;
        private string _declare_currency;
        /// <summary>
        /// Non-nullable, so an unset shipment date reads DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _shipment_date ;
        private long? _transportorderid;
        /// <summary>
        /// 出库仓库id
        /// </summary>
		public int VWarehouseID
		{
			set{ _vwarehouseid=value;}
			get{return _vwarehouseid;}
		}
		/// <summary>
		/// 运单id
		/// </summary>
		public long TransportFormMstID
		{
			set{ _transportformmstid=value;}
			get{return _transportformmstid;}
		}
		/// <summary>
		/// 物品重量
		/// </summary>
		public decimal? weight
		{
			set{ _weight=value;}
			get{return _weight;}
		}
		/// <summary>
		/// 支付日期
		/// </summary>
		public string PayDate
		{
			set{ _paydate=value;}
			get{return _paydate;}
		}
		/// <summary>
		/// 客户运单号
		/// </summary>
		public string customer_hawb
		{
			set{ _customer_hawb=value;}
			get{return _customer_hawb;}
		}
		/// <summary>
		/// 渠道
		/// </summary>
		public string ChannelCode
		{
			set{ _channelcode=value;}
			get{return _channelcode;}
		}
		/// <summary>
		/// 报关物品名称
		/// </summary>
		public string s_content1
		{
			set{ _s_content1=value;}
			get{return _s_content1;}
		}
		/// <summary>
		/// 报关物品名称
		/// </summary>
		public string s_content2
		{
			set{ _s_content2=value;}
			get{return _s_content2;}
		}
		/// <summary>
		/// 报关物品名称
		/// </summary>
		public string s_content3
		{
			set{ _s_content3=value;}
			get{return _s_content3;}
		}
		/// <summary>
		/// 报关物品数量
		/// </summary>
		public int? s_pieces1
		{
			set{ _s_pieces1=value;}
			get{return _s_pieces1;}
		}
		/// <summary>
		/// 报关物品数量
		/// </summary>
		public int? s_pieces2
		{
			set{ _s_pieces2=value;}
			get{return _s_pieces2;}
		}
		/// <summary>
		/// 报关物品数量
		/// </summary>
		public int? s_pieces3
		{
			set{ _s_pieces3=value;}
			get{return _s_pieces3;}
		}
		/// <summary>
		/// 报关物品单价
		/// </summary>
		public decimal? s_price1
		{
			set{ _s_price1=value;}
			get{return _s_price1;}
		}
		/// <summary>
		/// 报关物品单价
		/// </summary>
		public decimal? s_price2
		{
			set{ _s_price2=value;}
			get{return _s_price2;}
		}
		/// <summary>
		/// 报关物品单价
		/// </summary>
		public decimal? s_price3
		{
			set{ _s_price3=value;}
			get{return _s_price3;}
		}
		/// <summary>
		/// 报关物品重量
		/// </summary>
		public decimal? s_weight1
		{
			set{ _s_weight1=value;}
			get{return _s_weight1;}
		}
		/// <summary>
		/// 报关物品重量
		/// </summary>
		public decimal? s_weight2
		{
			set{ _s_weight2=value;}
			get{return _s_weight2;}
		}
		/// <summary>
		/// 报关物品重量
		/// </summary>
		public decimal? s_weight3
		{
			set{ _s_weight3=value;}
			get{return _s_weight3;}
		}
		/// <summary>
		/// 收件人姓名
		/// </summary>
		public string receiver_name
		{
			set{ _receiver_name=value;}
			get{return _receiver_name;}
		}
		/// <summary>
		/// 收件人电话
		/// </summary>
		public string receiver_phone
		{
			set{ _receiver_phone=value;}
			get{return _receiver_phone;}
		}
		/// <summary>
		/// 客户地址
		/// </summary>
		public string receiver_address1
		{
			set{ _receiver_address1=value;}
			get{return _receiver_address1;}
		}
		/// <summary>
		/// 客户城市
		/// </summary>
		public string receiver_city
		{
			set{ _receiver_city=value;}
			get{return _receiver_city;}
		}
		/// <summary>
		/// 客户省份
		/// </summary>
		public string receiver_province
		{
			set{ _receiver_province=value;}
			get{return _receiver_province;}
		}
		/// <summary>
		/// 客户邮编
		/// </summary>
		public string receiver_Zip
		{
			// The property is spelled receiver_Zip while its field is _receiver_zip, so code that
			// refers to the property by name must use this exact casing.
			set{ _receiver_zip=value;}
			get{return _receiver_zip;}
		}
		/// <summary>
		/// 总价值
		/// </summary>
		public decimal? declare_value
		{
			set{ _declare_value=value;}
			get{return _declare_value;}
		}
		/// <summary>
		/// 价格币种
		/// </summary>
		public string declare_currency
		{
			set{ _declare_currency=value;}
			get{return _declare_currency;}
		}
		/// <summary>
		/// 发件日期
		/// </summary>
		public DateTime shipment_date
		{
			// Null cannot be assigned here, so a caller without a date has to pass some DateTime
			// value explicitly.
			set{ _shipment_date=value;}
			get{return _shipment_date;}
		}
		/// <summary>
		/// 订单id
		/// </summary>
		public long? TransportOrderID
		{
			set{ _transportorderid=value;}
			get{return _transportorderid;}
		}
		#endregion Model

	}
}
