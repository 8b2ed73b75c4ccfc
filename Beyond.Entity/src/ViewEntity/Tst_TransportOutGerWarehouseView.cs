/*
 * Holds one row of the Tst_TransportOutGerWarehouseView view, mapped through its TableMapping
 * attribute and derived from BaseEntity, with one private field behind each public property. Every
 * accessor only stores or returns its own field; none converts, trims or checks a value, and none
 * reads another field. Sender and acceptor address parts, customs data and flags all arrive as
 * separate properties. Any combining, such as building acceptorCompleteInfo from name and address,
 * is left to the code that fills the object.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
   #region Model
	[Serializable]
    [TableMapping(Name = "Tst_TransportOutGerWarehouseView")]
    public class Tst_TransportOutGerWarehouseView : BaseEntity
    {
		private string _transportordercode;
		private string _osdeliverycode;
		private string _storecode;
		/// <summary>
		/// Nullable here, so a row without a warehouse reads null, whereas the Tst_TransportEView
		/// class keeps the same column as a plain int.
		/// </summary>
		private int? _vwarehouseid;
		private string _channelcode;
		private string _productcode;
		private int? _createuser;
		/// <summary>
		/// Both times are nullable DateTime, so a missing time reads null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _oswarehouseintime;
		private DateTime? _paytime;
		private string _province;
		private string _city;
		private string _district;
		private string _address;
		private string _orderno;
		private string _userid;
		/// <summary>
		/// Fields are marked as required or optional only in the property comments below. Every
		/// setter accepts null or empty text alike, so a required value such as senderAddress_en
		/// must be checked by the caller.
		/// </summary>
		private string _sendername_en;
		private string _senderaddress_en;
		private string _senderaddress2_en;
		private string _senderpostcode_en;
		private string _sendercity_en;
		private string _sendertel_en;
		private string _acceptorname_en;
		private string _acceptoradress_en;
		private string _acceptoradress2_en;
		private string _acceptorpostcode_en;
		private string _acceptoremail_en;
		private string _acceptorprovince_en;
		private string _acceptorcity_en;
		private string _acceptortel_en;
		private string _acceptorcountry;
		/// <summary>
		/// Both weights are strings with different units: grams here and kilograms in _wightkg.
		/// Nothing keeps them consistent, so 1500 in customsWeight and 1.5 in wightKg agree only if
		/// the caller sets both that way.
		/// </summary>
		private string _customsweight;
		private string _wightkg;
		private string _description;
		/// <summary>
		/// Stored as text, so a value such as 12.50 keeps whatever formatting the source supplied.
		/// </summary>
		private string _valueeu;
		private string _acceptorcompleteinfo;
		private string _customsinfo;
		/// <summary>
		/// The limit of five letters or digits in the property comment is not applied by the
		/// setter, so a value such as 12345A, six characters long, is stored unchanged.
		/// </summary>
		private string _acceptorhouseno;
		/// <summary>
		/// These yes/no values are kept as nullable int, so null, 0, 1 and any other integer can
		/// all be stored. The ReturnFlag column is a short? in Tst_WaitingOutWarehouseView.
		/// </summary>
		private int? _ismerger;
		private int? _returnflag;
		public string TransportOrderCode
		{
			set{ _transportordercode=value;}
			get{return _transportordercode;}
		}
		public string OSDeliveryCode
		{
			set{ _osdeliverycode=value;}
			get{return _osdeliverycode;}
		}
		public string StoreCode
		{
			set{ _storecode=value;}
			get{return _storecode;}
		}
		public int? VWarehouseID
		{
			set{ _vwarehouseid=value;}
			get{return _vwarehouseid;}
		}
		public string ChannelCode
		{
			set{ _channelcode=value;}
			get{return _channelcode;}
		}
		public string ProductCode
		{
			set{ _productcode=value;}
			get{return _productcode;}
		}
		public int? CreateUser
		{
			set{ _createuser=value;}
			get{return _createuser;}
		}
		public DateTime? OSWarehouseInTime
		{
			set{ _oswarehouseintime=value;}
			get{return _oswarehouseintime;}
		}
		public DateTime? PayTime
		{
			set{ _paytime=value;}
			get{return _paytime;}
		}
		public string Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		public string City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string District
		{
			set{ _district=value;}
			get{return _district;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// Lower-case first letters in orderNo, userID and several sender and acceptor properties
		/// are the exact member names, so name-based access must match them.
		/// </summary>
		public string orderNo
		{
			set{ _orderno=value;}
			get{return _orderno;}
		}
		public string userID
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 发件人英文姓名（ Return Address(Same as Sender) )
		/// </summary>
		public string SenderName_en
		{
			set{ _sendername_en=value;}
			get{return _sendername_en;}
		}
		/// <summary>
		/// 发件人地址（必填）
		/// </summary>
		public string senderAddress_en
		{
			set{ _senderaddress_en=value;}
			get{return _senderaddress_en;}
		}
		/// <summary>
		/// 发件人地址2（可空）
		/// </summary>
		public string senderAddress2_en
		{
			set{ _senderaddress2_en=value;}
			get{return _senderaddress2_en;}
		}
		/// <summary>
		/// 发件人邮编
		/// </summary>
		public string SenderPostCode_en
		{
			set{ _senderpostcode_en=value;}
			get{return _senderpostcode_en;}
		}
		/// <summary>
		/// 发件人城市（必填）
		/// </summary>
		public string senderCity_en
		{
			set{ _sendercity_en=value;}
			get{return _sendercity_en;}
		}
		/// <summary>
		/// 发件人电话（可空）
		/// </summary>
		public string senderTel_en
		{
			set{ _sendertel_en=value;}
			get{return _sendertel_en;}
		}
		/// <summary>
		/// 收件人姓名
		/// </summary>
		public string acceptorName_en
		{
			set{ _acceptorname_en=value;}
			get{return _acceptorname_en;}
		}
		/// <summary>
		/// 收件人地址（必填） ( Customers Address )
		/// </summary>
		public string acceptorAdress_en
		{
			set{ _acceptoradress_en=value;}
			get{return _acceptoradress_en;}
		}
		/// <summary>
		/// 收件人地址2（可空）
		/// </summary>
		public string acceptorAdress2_en
		{
			set{ _acceptoradress2_en=value;}
			get{return _acceptoradress2_en;}
		}
		/// <summary>
		/// 邮编
		/// </summary>
		public string acceptorPostCode_en
		{
			set{ _acceptorpostcode_en=value;}
			get{return _acceptorpostcode_en;}
		}
		/// <summary>
		/// 邮箱
		/// </summary>
		public string acceptorEmail_en
		{
			set{ _acceptoremail_en=value;}
			get{return _acceptoremail_en;}
		}
		/// <summary>
		/// 省（须英文首字母大写）
		/// </summary>
		public string acceptorProvince_en
		{
			set{ _acceptorprovince_en=value;}
			get{return _acceptorprovince_en;}
		}
		/// <summary>
		/// 城市（须英文首字母大写）( Customer City _Eng )
		/// </summary>
		public string acceptorCity_en
		{
			set{ _acceptorcity_en=value;}
			get{return _acceptorcity_en;}
		}
		/// <summary>
		/// 收件人电话
		/// </summary>
		public string acceptorTel_en
		{
			set{ _acceptortel_en=value;}
			get{return _acceptortel_en;}
		}
		/// <summary>
		/// 目的国（二字代码）
		/// </summary>
		public string acceptorCountry
		{
			// Expected to be a two-letter code per its comment, but a string of any length is
			// accepted.
			set{ _acceptorcountry=value;}
			get{return _acceptorcountry;}
		}
		/// <summary>
		/// 报关物品重量，单位g
		/// </summary>
		public string customsWeight
		{
			set{ _customsweight=value;}
			get{return _customsweight;}
		}
		/// <summary>
		/// 重量（KG）
		/// </summary>
		public string wightKg
		{
			set{ _wightkg=value;}
			get{return _wightkg;}
		}
		/// <summary>
		/// 物品英文描述（可空）
		/// </summary>
		public string description
		{
			set{ _description=value;}
			get{return _description;}
		}
		/// <summary>
		/// 货物价值 和币种无关，无需修改   ( Customs Declare Worth )
		/// </summary>
		public string valueEu
		{
			set{ _valueeu=value;}
			get{return _valueeu;}
		}
		/// <summary>
		/// 客户信息，姓名、地址固定顺序（地址要与实际收件人地址一致）
		/// </summary>
		public string acceptorCompleteInfo
		{
			set{ _acceptorcompleteinfo=value;}
			get{return _acceptorcompleteinfo;}
		}
		/// <summary>
		/// 携带物信息，品名、重量、价值（携带物品名为英文，没有携带物模板保留为空）
		/// </summary>
		public string customsInfo
		{
			set{ _customsinfo=value;}
			get{return _customsinfo;}
		}
		/// <summary>
		/// 门牌号（小于等于5位的纯字母或数字）
		/// </summary>
		public string acceptorHouseNo
		{
			set{ _acceptorhouseno=value;}
			get{return _acceptorhouseno;}
		}
		/// <summary>
		/// 是否合箱
		/// </summary>
		public int? IsMerger
		{
			set{ _ismerger=value;}
			get{return _ismerger;}
		}
		/// <summary>
		/// 是否退件
		/// </summary>
		public int? ReturnFlag
		{
			set{ _returnflag=value;}
			get{return _returnflag;}
		}
		#endregion Model

	}
}
