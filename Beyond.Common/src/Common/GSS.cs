/*
 * Defines the plain data carriers exchanged with the GSS shipping interface. GSSRequest holds one
 * order: shipper and consignee addresses, parcel size and weight, channel codes and a list of Sku
 * lines. GSSResponse carries the outcome as a Result string with a message, a DataInfo holding
 * tracking numbers and a list of PNGInfo files, and ErrorInfo entries on failure. GSSAPIResponse
 * is a separate envelope whose code, message and data are all strings. None of the classes
 * validate or convert anything: every value, numeric ones included, is a string or list that
 * starts as null.
 */
using System.Collections.Generic;

namespace Beyond.Common
{
    /// <summary>
    /// Holds one order as sent out. Every member except Skus is a string, so the caller must format
    /// numbers and codes before assigning them.
    /// </summary>
    public class GSSRequest
    {
        /// <summary>
        /// ChannelCodeServer
        /// </summary>
        private string _ChannelCodeServer;

        /// <summary>
        /// Kept separate from ChannelCode and customChannelCode; nothing in this class relates the
        /// three.
        /// </summary>
        public string ChannelCodeServer
        {
            get { return _ChannelCodeServer; }
            set { _ChannelCodeServer = value; }
        }

        /// <summary>
        /// ShipperCountryCode
        /// </summary>
        private string _ShipperCountryCode;

        /// <summary>
        /// No format is checked, so whatever form of country code the caller stores is passed on
        /// unchanged.
        /// </summary>
        public string ShipperCountryCode
        {
            get { return _ShipperCountryCode; }
            set { _ShipperCountryCode = value; }
        }

        /// <summary>
        /// Height
        /// </summary>
        private string _Height;

        /// <summary>
        /// Height, Width and Length are strings with no unit fixed here, so the caller chooses both
        /// the unit and the number format, such as 10.5.
        /// </summary>
        public string Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// ShipperCity
        /// </summary>
        private string _ShipperCity;

        /// <summary>
        /// City, state and street of the shipper are separate free-text fields; no address line is
        /// assembled here.
        /// </summary>
        public string ShipperCity
        {
            get { return _ShipperCity; }
            set { _ShipperCity = value; }
        }

        /// <summary>
        /// ChannelCode
        /// </summary>
        private string _ChannelCode;

        public string ChannelCode
        {
            get { return _ChannelCode; }
            set { _ChannelCode = value; }
        }

        /// <summary>
        /// ShipperPostCode
        /// </summary>
        private string _ShipperPostCode;

        /// <summary>
        /// Stored as text, which keeps leading zeros that a numeric type would drop.
        /// </summary>
        public string ShipperPostCode
        {
            get { return _ShipperPostCode; }
            set { _ShipperPostCode = value; }
        }

        /// <summary>
        /// Width
        /// </summary>
        private string _Width;

        public string Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        /// <summary>
        /// OrganizationCode
        /// </summary>
        private string _OrganizationCode;

        public string OrganizationCode
        {
            get { return _OrganizationCode; }
            set { _OrganizationCode = value; }
        }

        /// <summary>
        /// ShipperPhone
        /// </summary>
        private string _ShipperPhone;

        /// <summary>
        /// Stored as text, so a leading + or leading zeros survive.
        /// </summary>
        public string ShipperPhone
        {
            get { return _ShipperPhone; }
            set { _ShipperPhone = value; }
        }

        /// <summary>
        ///Skus
        /// </summary>
        private List<Sku> _Skus;

        /// <summary>
        /// Null until assigned, so callers must set a list before adding lines; each Sku carries
        /// its own weight, separate from the order-level Weight.
        /// </summary>
        public List<Sku> Skus
        {
            get { return _Skus; }
            set { _Skus = value; }
        }

        /// <summary>
        /// Weight
        /// </summary>
        private string _Weight;

        /// <summary>
        /// Order-level weight as text; it is not computed from the Sku weights.
        /// </summary>
        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        /// <summary>
        /// ConsigneeCity
        /// </summary>
        private string _ConsigneeCity;

        public string ConsigneeCity
        {
            get { return _ConsigneeCity; }
            set { _ConsigneeCity = value; }
        }

        /// <summary>
        /// ConsigneeStateOrProvince
        /// </summary>
        private string _ConsigneeStateOrProvince;

        public string ConsigneeStateOrProvince
        {
            get { return _ConsigneeStateOrProvince; }
            set { _ConsigneeStateOrProvince = value; }
        }

        /// <summary>
        /// ShipperCompanyName
        /// </summary>
        private string _ShipperCompanyName;

        public string ShipperCompanyName
        {
            get { return _ShipperCompanyName; }
            set { _ShipperCompanyName = value; }
        }

        /// <summary>
        /// ShipperName
        /// </summary>
        private string _ShipperName;

        public string ShipperName
        {
            get { return _ShipperName; }
            set { _ShipperName = value; }
        }

        /// <summary>
        /// ConsigneeCountryCode
        /// </summary>
        private string _ConsigneeCountryCode;

        /// <summary>
        /// The consignee and shipper country codes are independent, and nothing checks that they
        /// match or differ.
        /// </summary>
        public string ConsigneeCountryCode
        {
            get { return _ConsigneeCountryCode; }
            set { _ConsigneeCountryCode = value; }
        }

        /// <summary>
        /// Length
        /// </summary>
        private string _Length;

        public string Length
        {
            get { return _Length; }
            set { _Length = value; }
        }

        /// <summary>
        /// ShipperStateOrProvince
        /// </summary>
        private string _ShipperStateOrProvince;

        public string ShipperStateOrProvince
        {
            get { return _ShipperStateOrProvince; }
            set { _ShipperStateOrProvince = value; }
        }

        /// <summary>
        /// ConsigneeStreet
        /// </summary>
        private string _ConsigneeStreet;

        public string ConsigneeStreet
        {
            get { return _ConsigneeStreet; }
            set { _ConsigneeStreet = value; }
        }

        /// <summary>
        /// ShipperStreet
        /// </summary>
        private string _ShipperStreet;

        public string ShipperStreet
        {
            get { return _ShipperStreet; }
            set { _ShipperStreet = value; }
        }

        /// <summary>
        /// ConsigneeLastName
        /// </summary>
        private string _ConsigneeLastName;

        /// <summary>
        /// First and last name are kept apart, so any full-name string has to be built by the
        /// caller.
        /// </summary>
        public string ConsigneeLastName
        {
            get { return _ConsigneeLastName; }
            set { _ConsigneeLastName = value; }
        }

        /// <summary>
        /// ConsigneePostalCode
        /// </summary>
        private string _ConsigneePostalCode;

        /// <summary>
        /// Named ConsigneePostalCode, while the shipper's is ShipperPostCode; code that maps fields
        /// by name must use each exact name.
        /// </summary>
        public string ConsigneePostalCode
        {
            get { return _ConsigneePostalCode; }
            set { _ConsigneePostalCode = value; }
        }

        /// <summary>
        /// OrderNo
        /// </summary>
        private string _OrderNo;

        public string OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        /// <summary>
        /// CollectionVal
        /// </summary>
        private string _CollectionVal;

        /// <summary>
        /// Held as text like the dimensions, so its number format is up to the caller.
        /// </summary>
        public string CollectionVal
        {
            get { return _CollectionVal; }
            set { _CollectionVal = value; }
        }

        /// <summary>
        /// ConsigneeFirstName
        /// </summary>
        private string _ConsigneeFirstName;

        public string ConsigneeFirstName
        {
            get { return _ConsigneeFirstName; }
            set { _ConsigneeFirstName = value; }
        }

        /// <summary>
        /// ConsigneeTranslationAddressLine1
        /// </summary>
        private string _ConsigneeTranslationAddressLine1;

        /// <summary>
        /// Two translated address lines sit alongside ConsigneeStreet; the class does not split or
        /// join them.
        /// </summary>
        public string ConsigneeTranslationAddressLine1
        {
            get { return _ConsigneeTranslationAddressLine1; }
            set { _ConsigneeTranslationAddressLine1 = value; }
        }

        /// <summary>
        /// ConsigneeTranslationAddressLine2
        /// </summary>
        private string _ConsigneeTranslationAddressLine2;

        public string ConsigneeTranslationAddressLine2
        {
            get { return _ConsigneeTranslationAddressLine2; }
            set { _ConsigneeTranslationAddressLine2 = value; }
        }

        /// <summary>
        /// consigneePhone
        /// </summary>
        private string _consigneePhone;

        /// <summary>
        /// Written in lower camel case, unlike the other members; renaming it changes the public
        /// name that callers and any name-based mapping see.
        /// </summary>
        public string consigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }

        /// <summary>
        /// customChannelCode
        /// </summary>
        private string _customChannelCode;

        /// <summary>
        /// Also in lower camel case, like consigneePhone.
        /// </summary>
        public string customChannelCode
        {
            get { return _customChannelCode; }
            set { _customChannelCode = value; }
        }





    }

    /// <summary>
    /// One goods line of an order; quantity, weight and prices are strings, so the caller must
    /// parse them to work out any totals.
    /// </summary>
    public class Sku
    {
        /// <summary>
        /// 重量
        /// </summary>
        private string _Weight;

        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        /// <summary>
        /// 单位描述
        /// </summary>
        private string _UnitDescription;

        public string UnitDescription
        {
            get { return _UnitDescription; }
            set { _UnitDescription = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 国家代码
        /// </summary>
        private string _CountryCode;

        /// <summary>
        /// A per-line country code, separate from both address country codes in GSSRequest.
        /// </summary>
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private string _Quantity;

        /// <summary>
        /// Quantity and UnitValue are text, so a line total comes from the caller's own parse of
        /// both, e.g. 2 and 3.50 give 7.00.
        /// </summary>
        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        private string _Code;

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// 单位价格
        /// </summary>
        private string _UnitValue;

        public string UnitValue
        {
            get { return _UnitValue; }
            set { _UnitValue = value; }
        }

    }

    /// <summary>
    /// Outcome of a call. Check Result before reading Data; Data and Errors stay null unless the
    /// sender fills them.
    /// </summary>
    public class GSSResponse
    {
        /// <summary>
        /// 仅有“success”、“false”两个选项
        /// </summary>
        private string _Result;

        /// <summary>
        /// Held as a string, not a bool, so callers test it by string comparison.
        /// </summary>
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// 返回处理提示信息
        /// </summary>
        private string _Msg;

        /// <summary>
        /// Human-readable text that can accompany either result value.
        /// </summary>
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }

        /// <summary>
        /// 返回处理详细信息。
        /// </summary>
        private DataInfo _Data;

        public DataInfo Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// Result是“false”时才返回。
        /// </summary>
        private List<ErrorInfo> _Errors;

        /// <summary>
        /// Null rather than empty when no list is assigned, so callers need a null check before
        /// iterating.
        /// </summary>
        public List<ErrorInfo> Errors
        {
            get { return _Errors; }
            set { _Errors = value; }
        }


    }

    /// <summary>
    /// Describes one returned file; as FileType shows, it can be an image or a PDF document.
    /// </summary>
    public class PNGInfo
    {
        /// <summary>
        /// 文件业务类型。转单成功时为 162032，面单文件 PDF 类型，其它返回 162033：图片类型。
        /// </summary>
        private string _FileBizType;

        public string FileBizType
        {
            get { return _FileBizType; }
            set { _FileBizType = value; }
        }

        /// <summary>
        /// 文件类型。图片：JPG 文档：PDF
        /// </summary>
        private string _FileType;

        public string FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        /// <summary>
        /// 文件的唯一标识
        /// </summary>
        private string _FileUri;

        /// <summary>
        /// FileUri identifies the file and FileUrl locates it; both are plain strings, with no
        /// check that they agree.
        /// </summary>
        public string FileUri
        {
            get { return _FileUri; }
            set { _FileUri = value; }
        }


        /// <summary>
        /// 文件的下载地址
        /// </summary>
        private string _FileUrl;

        public string FileUrl
        {
            get { return _FileUrl; }
            set { _FileUrl = value; }
        }
    }

    /// <summary>
    /// The detail part of GSSResponse; which members are filled depends on the operation, as the
    /// member comments state.
    /// </summary>
    public class DataInfo
    {
        /// <summary>
        /// 订单转单号 当bizCode 为holdOrRelease/cancel/decalreInfo时返回
        /// </summary>
        private string _ReferenceNumber;

        public string ReferenceNumber
        {
            get { return _ReferenceNumber; }
            set { _ReferenceNumber = value; }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        private string _TimeStamp;

        /// <summary>
        /// Kept as the raw text received, so no time zone or format is applied here.
        /// </summary>
        public string TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }


        /// <summary>
        /// GSS提供的物流单号 当bizCode 为holdOrRelease/cancel不返回此参数
        /// </summary>
        private string _TrackingNumber;

        public string TrackingNumber
        {
            get { return _TrackingNumber; }
            set { _TrackingNumber = value; }
        }

        /// <summary>
        /// 类型说明: 构成该订单文件集合,其中有标签文件和发票文件
        /// </summary>
        private List<PNGInfo> _FileInfos;

        /// <summary>
        /// Null until assigned; callers pick label or invoice files by reading FileBizType or
        /// FileType on each entry.
        /// </summary>
        public List<PNGInfo> FileInfos
        {
            get { return _FileInfos; }
            set { _FileInfos = value; }
        }


    }

    /// <summary>
    /// One failure entry of GSSResponse.Errors, with code and message both as text.
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// 类型说明: 异常错误编码。
        /// </summary>
        private string _ErrorCode;

        public string ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        /// <summary>
        /// 类型说明: 异常错误详细编码。
        /// </summary>
        private string _ErrorMsg;

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }


    }

    /// <summary>
    /// An envelope separate from GSSResponse, with its own code, message and data, all strings.
    /// </summary>
    public class GSSAPIResponse
    {
        /// <summary>
        /// 10000 成功返回
        /// 10001 参数非法
        /// 10002 数据库操作失败
        /// 10004 数据库无数据
        /// 10005 结果数据非法
        /// 20001 超极限
        /// </summary>
        private string _ResultMessage;

        public string ResultMessage
        {
            get { return _ResultMessage; }
            set { _ResultMessage = value; }
        }

        private string _ResultCode;

        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ResultData;

        /// <summary>
        /// The payload as raw text; any structure inside it is parsed by the caller, not here.
        /// </summary>
        public string ResultData
        {
            get { return _ResultData; }
            set { _ResultData = value; }
        }


    }

}
