/*
 * Carries a logistics transfer master record: VWarehouseID, transport form identifiers and name,
 * delivery code, creation time and user, product text and count, and logistics ID. It also holds
 * user code, mobile, added services, status, pay and order flags, remarks and the transport order
 * code. Every member is a plain property over a private field with no logic, so values come back
 * exactly as assigned and nothing is checked or derived. The class derives from BaseEntity and is
 * tagged with a mapping name equal to its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Tst_LogisticsTransferMstView")]
    public class Tst_LogisticsTransferMstView:BaseEntity
    {

        int? _vwarehouseid;
        /// <summary>
        /// VWarehouseID
        /// </summary>
        public int? VWarehouseID
        {
            get { return _vwarehouseid; }
            set { this._vwarehouseid = value; }
        }
        
        /// <summary>
        /// The transport form is identified twice: by TransportFormMstID as long? and by
        /// TransportFormMstGuid below as Guid?. The class does not keep the two in step, so whoever
        /// fills one must also fill the other if both are read.
        /// </summary>
        long? _transportformmstid;
        /// <summary>
        /// TransportFormMstID
        /// </summary>
        public long? TransportFormMstID
        {
            get { return _transportformmstid; }
            set { this._transportformmstid = value; }
        }
    
        string _deliverycode;
        /// <summary>
        /// DeliveryCode
        /// </summary>
        public string DeliveryCode
        {
            get { return _deliverycode; }
            set { this._deliverycode = value; }
        }
        DateTime? _createtime;
        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { this._createtime = value; }
        }
        string _transportformname;
        /// <summary>
        /// TransportFormName
        /// </summary>
        public string TransportFormName
        {
            get { return _transportformname; }
            set { this._transportformname = value; }
        }
        /// <summary>
        /// Guid? allows null, so an unset form Guid reads as null rather than Guid.Empty. Check
        /// HasValue before reading Value, which throws InvalidOperationException when no value is
        /// present.
        /// </summary>
        Guid? _transportformmstguid;
        /// <summary>
        /// TransportFormMstGuid
        /// </summary>
        public Guid? TransportFormMstGuid
        {
            get { return _transportformmstguid; }
            set { this._transportformmstguid = value; }
        }
        int? _createuser;
        /// <summary>
        /// CreateUser
        /// </summary>
        public int? CreateUser
        {
            get { return _createuser; }
            set { this._createuser = value; }
        }
        /// <summary>
        /// Product is a single string and ProductCount a separate int?. Nothing here derives the
        /// count from the text, so the caller must set both together.
        /// </summary>
        string _product;
        /// <summary>
        /// Product
        /// </summary>
        public string Product
        {
            get { return _product; }
            set { this._product = value; }
        }
        int? _productcount;
        /// <summary>
        /// ProductCount
        /// </summary>
        public int? ProductCount
        {
            get { return _productcount; }
            set { this._productcount = value; }
        }
        int? _logisticsid;
        /// <summary>
        /// LogisticsID
        /// </summary>
        public int? LogisticsID
        {
            get { return _logisticsid; }
            set { this._logisticsid = value; }
        }
        string _usercode;
        /// <summary>
        /// UserCode
        /// </summary>
        public string UserCode
        {
            get { return _usercode; }
            set { this._usercode = value; }
        }
        string _mobile;
        /// <summary>
        /// Mobile
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { this._mobile = value; }
        }
        string _addedservices;
        /// <summary>
        /// AddedServices
        /// </summary>
        public string AddedServices
        {
            get { return _addedservices; }
            set { this._addedservices = value; }
        }
        /// <summary>
        /// StatusFlag, PayFlag and OrderFlag are all short?, so each can be null. Int sources need
        /// an explicit cast, and values are limited to -32768 to 32767.
        /// </summary>
        short? _statusflag;
        /// <summary>
        /// StatusFlag
        /// </summary>
        public short? StatusFlag
        {
            get { return _statusflag; }
            set { this._statusflag = value; }
        }
        string _truename;
        /// <summary>
        /// TrueName
        /// </summary>
        public string TrueName
        {
            get { return _truename; }
            set { this._truename = value; }
        }
        /// <summary>
        /// Remarks and UserRemark are two independent strings; neither is filled from the other.
        /// </summary>
        string _remarks;
        /// <summary>
        /// Remarks
        /// </summary>
        public string Remarks
        {
            get { return _remarks; }
            set { this._remarks = value; }
        }
        string _userremark;
        /// <summary>
        /// UserRemark
        /// </summary>
        public string UserRemark
        {
            get { return _userremark; }
            set { this._userremark = value; }
        }
        short? _payflag;
        /// <summary>
        /// PayFlag
        /// </summary>
        public short? PayFlag
        {
            get { return _payflag; }
            set { this._payflag = value; }
        }
        /// <summary>
        /// PayName is a string kept beside PayFlag. No code here maps one to the other, so a
        /// changed flag does not update the name.
        /// </summary>
        string _payname;
        /// <summary>
        /// PayName
        /// </summary>
        public string PayName
        {
            get { return _payname; }
            set { this._payname = value; }
        }
        short? _orderflag;
        /// <summary>
        /// OrderFlag
        /// </summary>
        public short? OrderFlag
        {
            get { return _orderflag; }
            set { this._orderflag = value; }
        }
        string _TransportOrderCode;
        /// <summary>
        /// TransportOrderCode
        /// </summary>
        public string TransportOrderCode
        {
            get { return _TransportOrderCode; }
            set { this._TransportOrderCode = value; }
        }
    }
}
