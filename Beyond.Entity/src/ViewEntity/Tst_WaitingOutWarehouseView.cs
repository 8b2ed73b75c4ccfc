/*
 * Holds one row of the Tst_WaitingOutWarehouseView view as a serializable BaseEntity with a
 * TableMapping attribute naming that view. Each property is a bare get/set over one private field.
 * Every field is a nullable value type or a string, so a newly created instance reads null
 * everywhere until assigned.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
   #region Model
	[Serializable]
    [TableMapping(Name = "Tst_WaitingOutWarehouseView")]
    public class Tst_WaitingOutWarehouseView : BaseEntity
    {
		/// <summary>
		/// A long? with no setter logic, so the value is stored exactly as assigned; nothing in
		/// this class numbers rows.
		/// </summary>
		private long? _number;
		private string _transportordercode;
		private string _deliverycode;
		private string _storecode;
		private int? _vwarehouseid;
		private string _channelcode;
		private int? _createuser;
		private string _truename;
		private string _catalognameexr;
		private DateTime? _oswarehouseintime;
		/// <summary>
		/// Nullable int, so null and 0 are distinct values.
		/// </summary>
		private int? _deleteuser;
		/// <summary>
		/// The three flags are short?, so each accepts the full range from -32768 to 32767 plus
		/// null, and no set of allowed values is enforced.
		/// </summary>
		private short? _payflag;
		private string _productcode;
		private short? _returnflag;
		private short? _indemnityflag;
		private string _expresscompanycode;
		private string _usercode;
		private int? _productchannelid;
		/// <summary>
		/// Kept as a string like the PayDate of Tst_TransportEView, so no date format is checked on
		/// assignment.
		/// </summary>
		private string _paydate;
		public long? Number
		{
			set{ _number=value;}
			get{return _number;}
		}
		public string TransportOrderCode
		{
			set{ _transportordercode=value;}
			get{return _transportordercode;}
		}
		public string DeliveryCode
		{
			set{ _deliverycode=value;}
			get{return _deliverycode;}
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
		public int? CreateUser
		{
			set{ _createuser=value;}
			get{return _createuser;}
		}
		public string TrueName
		{
			set{ _truename=value;}
			get{return _truename;}
		}
		public string CatalogNameEXR
		{
			set{ _catalognameexr=value;}
			get{return _catalognameexr;}
		}
		public DateTime? OSWarehouseInTime
		{
			set{ _oswarehouseintime=value;}
			get{return _oswarehouseintime;}
		}
		public int? DeleteUser
		{
			set{ _deleteuser=value;}
			get{return _deleteuser;}
		}
		public short? PayFlag
		{
			set{ _payflag=value;}
			get{return _payflag;}
		}
		public string ProductCode
		{
			set{ _productcode=value;}
			get{return _productcode;}
		}
		public short? ReturnFlag
		{
			set{ _returnflag=value;}
			get{return _returnflag;}
		}
		public short? IndemnityFlag
		{
			set{ _indemnityflag=value;}
			get{return _indemnityflag;}
		}
		public string ExpressCompanyCode
		{
			set{ _expresscompanycode=value;}
			get{return _expresscompanycode;}
		}
		public string UserCode
		{
			set{ _usercode=value;}
			get{return _usercode;}
		}
		public int? ProductChannelID
		{
			set{ _productchannelid=value;}
			get{return _productchannelid;}
		}
		public string PayDate
		{
			set{ _paydate=value;}
			get{return _paydate;}
		}
		#endregion Model

	}
}
