/*
 * Carries one trace entry of a logistics transfer: creation time, master ID, description text, a
 * name, area path, address, zip code and mobile, two delivery codes and the transport order code.
 * Each member is a plain property over a private field with no logic. The class derives from
 * BaseEntity and is tagged with a mapping name equal to its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Tst_LogisticsTransferTraceView")]
        public class Tst_LogisticsTransferTraceView:BaseEntity
     {
            /// <summary>
            /// CreateTime is DateTime?, so an entry without a time reads as null. Sorting entries
            /// by it with the default comparer puts nulls first, since null compares lower than any
            /// value.
            /// </summary>
            DateTime? _CreateTime;
            /// <summary>
            /// CreateTime
            /// </summary>
            public DateTime? CreateTime
            {
                get { return _CreateTime; }
                set { this._CreateTime = value; }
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
            string _Descriptions;
            /// <summary>
            /// Descriptions
            /// </summary>
            public string Descriptions
            {
                get { return _Descriptions; }
                set { this._Descriptions = value; }
            }
            string _TrueName;
            /// <summary>
            /// TrueName
            /// </summary>
            public string TrueName
            {
                get { return _TrueName; }
                set { this._TrueName = value; }
            }
            /// <summary>
            /// AreaNamePath is kept as one string. Nothing here splits it into parts, so callers
            /// must parse it themselves.
            /// </summary>
            string _AreaNamePath;
            /// <summary>
            /// AreaNamePath
            /// </summary>
            public string AreaNamePath
            {
                get { return _AreaNamePath; }
                set { this._AreaNamePath = value; }
            }
            /// <summary>
            /// The property and field keep the spelling Adrress, which differs from the Address
            /// property of Tst_LogisticsTransferBEXView. Code mapping between the two classes must
            /// pair them by hand.
            /// </summary>
            string _Adrress;
            /// <summary>
            /// Adrress
            /// </summary>
            public string Adrress
            {
                get { return _Adrress; }
                set { this._Adrress = value; }
            }
            string _ZipCode;
            /// <summary>
            /// ZipCode
            /// </summary>
            public string ZipCode
            {
                get { return _ZipCode; }
                set { this._ZipCode = value; }
            }
            string _Mobile;
            /// <summary>
            /// Mobile
            /// </summary>
            public string Mobile
            {
                get { return _Mobile; }
                set { this._Mobile = value; }
            }
            string _DeliveryCode;
            /// <summary>
            /// DeliveryCode
            /// </summary>
            public string DeliveryCode
            {
                get { return _DeliveryCode; }
                set { this._DeliveryCode = value; }
            }
            /// <summary>
            /// DeliveryCode and DeliveryCodeForm are two independent strings; the class neither
            /// copies nor compares them.
            /// </summary>
            string _DeliveryCodeForm;
            /// <summary>
            /// DeliveryCodeForm
            /// </summary>
            public string DeliveryCodeForm
            {
                get { return _DeliveryCodeForm; }
                set { this._DeliveryCodeForm = value; }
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
