/*
 * Carries a logistics transfer record: transport order code, external code, weight, receiver name,
 * mobile and address, and EXR-suffixed catalog, quantity and price values. It also holds a second
 * TrueName and Mobile pair, a detail code, a verification value, a master ID, an ID card and a
 * status flag. Each is a plain property over a private field with no logic; the class derives from
 * BaseEntity and carries a mapping name equal to its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Tst_LogisticsTransferBEXView")]
    public class Tst_LogisticsTransferBEXView:BaseEntity
    {

        string _transportordercode;
        /// <summary>
        /// TransportOrderCode
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportordercode; }
            set { this._transportordercode = value; }
        }
        
        string _externalcode;
        /// <summary>
        /// ExternalCode
        /// </summary>
        public string ExternalCode
        {
            get { return _externalcode; }
            set { this._externalcode = value; }
        }
        decimal? _weight;
        /// <summary>
        /// Weight
        /// </summary>
        public decimal? Weight
        {
            get { return _weight; }
            set { this._weight = value; }
        }
        string _receipttruename;
        /// <summary>
        /// ReceiptTrueName
        /// </summary>
        public string ReceiptTrueName
        {
            get { return _receipttruename; }
            set { this._receipttruename = value; }
        }
        string _receiptmobile;
        /// <summary>
        /// ReceiptMobile
        /// </summary>
        public string ReceiptMobile
        {
            get { return _receiptmobile; }
            set { this._receiptmobile = value; }
        }
  
        /// <summary>
        /// Address is backed by the field _addredds. Field-based serialization and any code
        /// touching the field directly must use that name as it stands.
        /// </summary>
        string _addredds;
        /// <summary>
        /// Address
        /// </summary>
        public string Address
        {
            get { return _addredds; }
            set { this._addredds = value; }
        }
        string _catalognameexr;
        /// <summary>
        /// CatalogNameEXR
        /// </summary>
        public string CatalogNameEXR
        {
            get { return _catalognameexr; }
            set { this._catalognameexr = value; }
        }
        /// <summary>
        /// ProductNumEXR is int? and ProductPirceEXR is decimal?, so a line total needs both to
        /// have values. C# lifted arithmetic gives null when either side is null; for example, 3 *
        /// null is null.
        /// </summary>
        int? _productnumexr;
        /// <summary>
        /// ProductNumEXR
        /// </summary>
        public int? ProductNumEXR
        {
            get { return _productnumexr; }
            set { this._productnumexr = value; }
        }
        /// <summary>
        /// The property keeps the spelling ProductPirceEXR while its field is _productpriceexr, so
        /// callers must use the property name exactly.
        /// </summary>
        decimal? _productpriceexr;
        /// <summary>
        /// ProductPirceEXR
        /// </summary>
        public decimal? ProductPirceEXR
        {
            get { return _productpriceexr; }
            set { this._productpriceexr = value; }
        }
        /// <summary>
        /// TrueName and Mobile are separate from ReceiptTrueName and ReceiptMobile. The class sets
        /// no link between the two pairs, so each must be filled on its own.
        /// </summary>
        string _truename;
        /// <summary>
        /// TrueName
        /// </summary>
        public string TrueName
        {
            get { return _truename; }
            set { this._truename = value; }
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
        string _LogisticsTransferDtlCode;
        /// <summary>
        /// LogisticsTransferDtlCode
        /// </summary>
        public string LogisticsTransferDtlCode
        {
            get { return _LogisticsTransferDtlCode; }
            set { this._LogisticsTransferDtlCode = value; }
        }
        /// <summary>
        /// Verification and LogisticsTransferMstID are int?, matching the same-named members of
        /// Tst_ExportIDCard, so they copy across without casts.
        /// </summary>
        int? _Verification;
        /// <summary>
        /// Verification
        /// </summary>
        public int? Verification
        {
            get { return _Verification; }
            set { this._Verification = value; }
        }
        int? _LogisticsTransferMstID;
        /// <summary>
        /// LogisticsTransferMstID
        /// </summary>
        public int? LogisticsTransferMstID
        {
            get { return _LogisticsTransferMstID; }
            set { this._LogisticsTransferMstID = value; }
        }
        string _idcard;
        /// <summary>
        /// IDCard
        /// </summary>
        public string IDCard
        {
            get { return _idcard; }
            set { this._idcard = value; }
        }
        /// <summary>
        /// StatusFlag is short?, so assigning an int value needs an explicit cast, and values
        /// outside -32768 to 32767 cannot be held.
        /// </summary>
        short? _StatusFlag;
        /// <summary>
        /// StatusFlag
        /// </summary>
        public short? StatusFlag
        {
            get { return _StatusFlag; }
            set { this._StatusFlag = value; }
        }
    }
}
