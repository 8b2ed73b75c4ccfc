using System;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Data holder for one transport order row, joining the shipment master, the transport order,
    /// the domestic delivery order and the recipient's address. Identifier fields are Int64 here,
    /// so rows copied into PelicanReport, whose master ID is int, must fit in 32 bits.
    /// </summary>
    public class TransportOrderMstDtl
    {
        /// <summary>
        /// 说明：出货总单ID
        /// </summary>
        private Int64 _LogisticsTransferMstID;

        /// <summary>
        /// 说明：出货总单ID
        /// </summary>
        public Int64 LogisticsTransferMstID
        {
            // A plain backing field: nothing is validated, and an unset ID reads as 0.
            get { return _LogisticsTransferMstID; }
            set { _LogisticsTransferMstID = value; }
        }
        /// <summary>
        /// 说明：出货总单编号
        /// </summary>
        private String _LogisticsTransferMstCode;

        /// <summary>
        /// 说明：出货总单编号
        /// </summary>
        public String LogisticsTransferMstCode
        {
            // Null until assigned; callers must not assume a code is present.
            get { return _LogisticsTransferMstCode; }
            set { _LogisticsTransferMstCode = value; }
        }
        /// <summary>
        /// 说明：运单号
        /// </summary>
        private String _TransportOrderCode;

        /// <summary>
        /// 说明：运单号
        /// </summary>
        public String TransportOrderCode
        {
            // The transport order code and the split sub-number below are separate strings;
            // nothing here ties one to the other.
            get { return _TransportOrderCode; }
            set { _TransportOrderCode = value; }
        }
        /// <summary>
        /// 说明：拆分子单号
        /// </summary>
        private String _SurchargeSN;

        /// <summary>
        /// 说明：拆分子单号
        /// </summary>
        public String SurchargeSN
        {
            // Null when the order was not split, since the field has no default.
            get { return _SurchargeSN; }
            set { _SurchargeSN = value; }
        }
        /// <summary>
        /// 说明：运单ID
        /// </summary>
        private Int64 _TransportOrderID;

        /// <summary>
        /// 说明：运单ID
        /// </summary>
        public Int64 TransportOrderID
        {
            get { return _TransportOrderID; }
            set { _TransportOrderID = value; }
        }
        /// <summary>
        /// 说明：国内配送单编号
        /// </summary>
        private String _DomesticDeliveryCode;

        /// <summary>
        /// 说明：国内配送单编号
        /// </summary>
        public String DomesticDeliveryCode
        {
            // The domestic delivery code and ID may both stay at their defaults (null and 0) when
            // no domestic delivery exists yet.
            get { return _DomesticDeliveryCode; }
            set { _DomesticDeliveryCode = value; }
        }
        /// <summary>
        /// 说明：国内配送单ID
        /// </summary>
        private Int64 _DomesticDeliveryID;

        /// <summary>
        /// 说明：国内配送单ID
        /// </summary>
        public Int64 DomesticDeliveryID
        {
            get { return _DomesticDeliveryID; }
            set { _DomesticDeliveryID = value; }
        }
        /// <summary>
        /// 说明：真实姓名
        /// </summary>
        private String _TrueName;

        /// <summary>
        /// 说明：真实姓名
        /// </summary>
        public String TrueName
        {
            // Recipient contact fields are free text with no format checks; Mobile and Phone are
            // kept separately and either may be null.
            get { return _TrueName; }
            set { _TrueName = value; }
        }
        /// <summary>
        /// 说明：手机
        /// </summary>
        private String _Mobile;

        /// <summary>
        /// 说明：手机
        /// </summary>
        public String Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        /// <summary>
        /// 说明：邮编
        /// </summary>
        private String _PostCode;

        /// <summary>
        /// 说明：邮编
        /// </summary>
        public String PostCode
        {
            get { return _PostCode; }
            set { _PostCode = value; }
        }
        /// <summary>
        /// 说明：电话
        /// </summary>
        private String _Phone;

        /// <summary>
        /// 说明：电话
        /// </summary>
        public String Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        /// <summary>
        /// 说明：省份
        /// </summary>
        private String _Province;

        /// <summary>
        /// 说明：省份
        /// </summary>
        public String Province
        {
            // Province, City and District are stored as plain names, not IDs, so lookups must
            // match on text.
            get { return _Province; }
            set { _Province = value; }
        }
        /// <summary>
        /// 说明：城市
        /// </summary>
        private String _City;

        /// <summary>
        /// 说明：城市
        /// </summary>
        public String City
        {
            get { return _City; }
            set { _City = value; }
        }
        /// <summary>
        /// 说明：区/县
        /// </summary>
        private String _District;

        /// <summary>
        /// 说明：区/县
        /// </summary>
        public String District
        {
            get { return _District; }
            set { _District = value; }
        }
        /// <summary>
        /// 说明：详细地址
        /// </summary>
        private String _Address;

        /// <summary>
        /// 说明：详细地址
        /// </summary>
        public String Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// 说明：收件人分配到国内仓库入库时间
        /// </summary>
        private DateTime _DomesticWarehouseInTime;

        /// <summary>
        /// 说明：收件人分配到国内仓库入库时间
        /// </summary>
        public DateTime DomesticWarehouseInTime
        {
            // DateTime is a value type, so an unset time reads as DateTime.MinValue rather than
            // null; test for that before comparing times.
            get { return _DomesticWarehouseInTime; }
            set { _DomesticWarehouseInTime = value; }
        }
        /// <summary>
        /// 说明：收件人分配到国内仓库出库时间
        /// </summary>
        private DateTime _DomesticWarehouseOutTime;

        /// <summary>
        /// 说明：收件人分配到国内仓库出库时间
        /// </summary>
        public DateTime DomesticWarehouseOutTime
        {
            // The same MinValue default applies here; an out time of MinValue with a real in time
            // means the parcel has not left yet.
            get { return _DomesticWarehouseOutTime; }
            set { _DomesticWarehouseOutTime = value; }
        }

        /// <summary>
        /// 说明：发件国家
        /// </summary>
        private String _ReceiptCountry;

        /// <summary>
        /// 说明：发件国家
        /// </summary>
        public String ReceiptCountry
        {
            // The existing remark calls this the sending country although the name says receipt;
            // go by how callers fill it.
            get { return _ReceiptCountry; }
            set { _ReceiptCountry = value; }
        }

        /// <summary>
        /// 说明：目的地
        /// </summary>
        private String _CountryOfDestination;

        /// <summary>
        /// 说明：目的地
        /// </summary>
        public String CountryOfDestination
        {
            // Country names are stored as text; CountryParams.GetCountryID turns a name into a
            // numeric ID.
            get { return _CountryOfDestination; }
            set { _CountryOfDestination = value; }
        }
    }
}
