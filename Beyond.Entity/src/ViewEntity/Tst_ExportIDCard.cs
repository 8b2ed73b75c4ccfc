/*
 * Carries ID-card export data: a transport order code, a LogisticsTransferMstID, an external code,
 * a verification value, two IDCardFile strings, a status flag and a creating user. Each is a
 * nullable or string property over a private field. There is no logic; the class derives from
 * BaseEntity and its mapping name equals its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Tst_ExportIDCard")]
    public class Tst_ExportIDCard : BaseEntity
    {
        /// <summary>
        /// TransportOrderCode is stored in the field named _ExternalCode, while ExternalCode below
        /// uses _ExternalCode2. Code working with the fields directly, including field-based
        /// serialization, must follow this pairing rather than the names.
        /// </summary>
        string _ExternalCode;
        /// <summary>
        /// TransportOrderCode
        /// </summary>
        public string TransportOrderCode
        {
            get { return _ExternalCode; }
            set { this._ExternalCode = value; }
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
        string _ExternalCode2;
        /// <summary>
        /// ExternalCode
        /// </summary>
        public string ExternalCode
        {
            get { return _ExternalCode2; }
            set { this._ExternalCode2 = value; }
        }
        int? _Verification;
        /// <summary>
        /// Verification
        /// </summary>
        public int? Verification
        {
            get { return _Verification; }
            set { this._Verification = value; }
        }
        string _IDCardFile;
        /// <summary>
        /// IDCardFile
        /// </summary>
        public string IDCardFile
        {
            get { return _IDCardFile; }
            set { this._IDCardFile = value; }
        }
        string _IDCardFileOther;
        /// <summary>
        /// IDCardFileOther
        /// </summary>
        public string IDCardFileOther
        {
            get { return _IDCardFileOther; }
            set { this._IDCardFileOther = value; }
        }
        /// <summary>
        /// StatusFlag here is int?, whereas Tst_LogisticsTransferBEXView declares it short?.
        /// Copying from this class to that one needs an explicit cast.
        /// </summary>
        int? _StatusFlag;
        /// <summary>
        /// StatusFlag
        /// </summary>
        public int? StatusFlag
        {
            get { return _StatusFlag; }
            set { this._StatusFlag = value; }
        }
        int? _CreateUser;
        /// <summary>
        /// CreateUser
        /// </summary>
        public int? CreateUser
        {
            get { return _CreateUser; }
            set { this._CreateUser = value; }
        }
    }
}
