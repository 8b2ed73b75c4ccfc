/*
 * Serializable order payload passed through the API. It holds the recipient's identity and contact
 * data, an identity-card number with two image file names, parcel weight and dimensions, a list of
 * ProductItem lines and a transport order code. Every public member is a field-backed property
 * with no validation. Each value therefore starts as null, Items included, until a caller assigns
 * it. Weight and the dimension code are kept as strings, so any numeric parsing happens wherever
 * they are read.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.API
{
    [Serializable]
    public class OrderAPI
    {


        private string _userCode;

        /// <summary>
        /// 收件人的会员卡号
        /// </summary>
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }


        private string _trueName;

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string TrueName
        {
            get { return _trueName; }
            set { _trueName = value; }
        }


        private string _mobile;

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }


        private string _address;

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }


        private string _province;

        /// <summary>
        /// 收件人省份
        /// </summary>
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }


        private string _city;

        /// <summary>
        /// 收件人城市
        /// </summary>
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }


        /// <summary>
        /// Text rather than a number, so a zip code with leading zeros keeps them.
        /// </summary>
        private string _zipCode;

        /// <summary>
        /// 收件人邮编
        /// </summary>
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }


        /// <summary>
        /// Kept as a string so leading zeros and any letter check character are preserved exactly.
        /// </summary>
        private string _IDCardNum;

        /// <summary>
        /// 收件人身份证号
        /// </summary>
        public string IDCardNum
        {
            get { return _IDCardNum; }
            set { _IDCardNum = value; }
        }

        /// <summary>
        /// Only a name string is held here, not the image bytes, and no check confirms that such a
        /// file exists.
        /// </summary>
        private string _IDCardFile1;

        /// <summary>
        /// 身份证文件名1 （正面）
        /// </summary>
        public string IDCardFile1
        {
            get { return _IDCardFile1; }
            set { _IDCardFile1 = value; }
        }

        private string _IDCardFile2;

        /// <summary>
        /// 身份证文件名2（反面
        /// </summary>
        public string IDCardFile2
        {
            get { return _IDCardFile2; }
            set { _IDCardFile2 = value; }
        }



        /// <summary>
        /// Stored as text with no unit attached, so the number format and unit depend on whoever
        /// fills it.
        /// </summary>
        private string _weightTotal;

        /// <summary>
        /// 包裹的重量
        /// </summary>
        public string WeightTotal
        {
            get { return _weightTotal; }
            set { _weightTotal = value; }
        }


        /// <summary>
        /// Starts as null, not as an empty list, so code that iterates Items has to handle null.
        /// </summary>
        private List<ProductItem> _items;

        /// <summary>
        /// 商品清单
        /// </summary>
        public List<ProductItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }


        private string _transportOrderCode;
        /// <summary>
        /// 转运单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set { _transportOrderCode = value; }
        }

        /// <summary>
        /// 转出是错误信息
        /// </summary>
        private List<APIEventResponse> olit = new List<APIEventResponse>();

        /// <summary>
        /// No format is checked when this is set, so any string, including null or empty, is
        /// accepted.
        /// </summary>
        private string _demensionCode;

        /// <summary>
        /// 包裹前尺寸后拼接
        /// </summary>
        public string DemensionCode
        {
            get { return _demensionCode; }
            set { _demensionCode = value; }
        }

    }
}
