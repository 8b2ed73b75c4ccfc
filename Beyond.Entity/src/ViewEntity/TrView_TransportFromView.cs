/*
 * Holds one row of the TrView_TransportFromView view as a BaseEntity, with twenty private fields
 * each exposed by a pass-through property. Setters only assign and never call OnPropertyChanged,
 * so changes are stored without any notification. Every field is a string or a nullable type, so a
 * value that was never set reads as null rather than 0 or DateTime.MinValue.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
   [TableMapping(Name = "TrView_TransportFromView")]
   [Serializable]
    public class TrView_TransportFromView : BaseEntity
   {
         #region Model
            /// <summary>
            /// As in TrView_TransportFromAll, binary serialization under [Serializable] writes
            /// these private fields, and no property carries ColumnMapping.
            /// </summary>
            private long? _transportformmstid;
            private int? _warehouseid;
             private string _osdeliverycode;
             private DateTime? _createtime;
             private string _transportformname;
             private int? _createuser;
             private string _product;
             private int? _productcount;
             private int? _osdeliveryid;
             private string _usercode;
             private string _mobile;
             private string _addedservices;
             /// <summary>
             /// StatusFlag, PayFlag and OrderFlag are short? raw codes with no enum or range check,
             /// so any short value or null is kept as given.
             /// </summary>
             private short? _statusflag;
             private string _truename;
             private string _remarks;
             private string _userremark;
             private short? _payflag;
             /// <summary>
             /// PayName is separate text beside PayFlag. The class never derives one from the
             /// other, so the two can disagree if they are set independently.
             /// </summary>
             private string _payname;
             private short? _orderflag;
             private string _transportordercode;
		/// <summary>
		/// TransportFormMstID is long?, while WarehouseID and OSDeliveryID are int?. In each case
		/// null means unset and stays distinct from an ID of 0.
		/// </summary>
		public long? TransportFormMstID
		{
			get{ return _transportformmstid; }
			set{ _transportformmstid = value; }
		}
		public int? WarehouseID
		{
			get{ return _warehouseid; }
			set{ _warehouseid = value; }
		}
        public string OSDeliveryCode
        {
            get { return _osdeliverycode; }
            set { _osdeliverycode = value; }
        }
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        public string TransportFormName
        {
            get { return _transportformname; }
            set { _transportformname = value; }
        }
        public int? CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }
        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }
        /// <summary>
        /// ProductCount is int?, so a missing count is null, not 0. Product is plain text with no
        /// link to the count.
        /// </summary>
        public int? ProductCount
        {
            get { return _productcount; }
            set { _productcount = value; }
        }
        public int? OSDeliveryID
        {
            get { return _osdeliveryid; }
            set { _osdeliveryid = value; }
        }
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        public string AddedServices
        {
            get { return _addedservices; }
            set { _addedservices = value; }
        }
        public short? StatusFlag
        {
            get { return _statusflag; }
            set { _statusflag = value; }
        }
        public string TrueName
        {
            get { return _truename; }
            set { _truename = value; }
        }
        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        public string UserRemark
        {
            get { return _userremark; }
            set { _userremark = value; }
        }
        public short? PayFlag
        {
            get { return _payflag; }
            set { _payflag = value; }
        }
        public string PayName
        {
            get { return _payname; }
            set { _payname = value; }
        }
        public short? OrderFlag
        {
            get { return _orderflag; }
            set { _orderflag = value; }
        }



        /// <summary>
        /// TransportOrderCode is a plain string here and raises no change notification, unlike the
        /// property of the same name in TrView_TranExressOrderFrom.
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportordercode; }
            set { _transportordercode = value; }
        }



		#endregion
   }
}
