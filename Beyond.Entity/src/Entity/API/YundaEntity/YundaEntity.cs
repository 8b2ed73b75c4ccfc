/*
 * Defines plain serializable types for a courier order exchange. An order carries sender and
 * receiver address blocks plus a list of goods items. A response carries the serial number, mail
 * number, PDF info, status and message returned for one order. Every member is a private field
 * behind a get/set property that passes values through unchanged. Weight, size and charge values
 * are kept as strings, so their format and range are left to whoever fills them.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Beyond.Entity.API.YundaEntity {
    /// <summary>
    /// Serializable marks the type for .NET runtime serialization of its fields.
    /// </summary>
    [Serializable]
    public class item
    {
        /// <summary>
        /// 内物手册名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 数量 取值范围：1-100000
        /// </summary>
        private int _number = 0;

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The backing field is set to 0 explicitly. That is below the stated 1 to 100000 range, so
        /// an item whose number is never set carries 0.
        /// </summary>
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }

    /// <summary>
    /// Neither the rule that one of order_serial_no or khddh is required nor the 25-byte length
    /// limit is enforced here. The caller must fill and trim them.
    /// </summary>
    [Serializable]
    public class order
    {
        //客户订单号，在客户系统内不可重复，全局唯一，长度不大于25字节
        //（必填： order_serial_no， khddh）至少填一项
        private string _order_serial_no;

        //客户订单号，在客户系统内不可重复，全局唯一，长度不大于25字节
        //（必填： order_serial_no， khddh）至少填一项
        private string _khddh;

        //供快递打印，仅在月结方式下使用：
        //如果客户使用月结，nbckh参数传月结账户；
        //如果使用运单号方式，nbckh参数传运单号；
        //如果号段打印， nbckh参数不传
        private string _nbckh;

        //客户寄件重量，该参数与预约取件接口的重量参数应是同一个值。取值范围：0.001-100000（单位：KG），最多保留小数点后三位
        private string _weight;

        //该订单包裹尺寸，长宽高以英文字母x间隔
        //例：32x32x16
        private string _size;

        //货物价值以及币种，暂时不用
        private string _value;

        //运费金额，暂时不用
        private string _freight;

        //保价费用，暂时不用
        private string _premium;

        //其他费用，暂时不用
        private string _other_charges;

        //代收货款币种，暂不使用，可不传，默认人民币
        private string _collection_currency;

        //到付款
        private string _collection_value;

        //特殊业务：
        //Y963：指定交接
        //Y964：证件专递
        //Y965：挑拣
        //Y961：子母件（寄方）
        //Y967：MPS大货方式（寄方）
        //Y966：预售
        //Y968：优先级提升
        //Y971:院内配送
        //Y404:生鲜配送
        //Y970:VIP美妈配送
        //Y402:三只松鼠客户专享
        //Y969:沃尔玛客户专享
        //Y405:测试客户专享
        //多个特殊业务以逗号分隔
        //例：Y962，Y964
        private string _special;

        //备注
        private string _remark;

        //快件产品类别，具体可参考本文档部分说明中第2.2条含义
        //保留字段， 暂不使用
        private string _cus_area1;

        //报送类型
        //默认为1，表示新增订单推送，
        //如果值为“2”，代表对之前推送的订单信息进行更新。
        //如果值为“2”，那么pdf_info为空，不会继续返回对应电子面单信息。
        private string _cus_area2;

        //寄件相关信息
        //注：如果网点安排上门取件，sender数据可传可不传，如果同时传，取本节点寄件人信息；
        private sender _sender;

        //收件人信息
        private receiver _receiver;

        /// <summary>
        /// 托运物品
        /// </summary>
        private List<item> _item;

        #region Property

        public string order_serial_no
        {
            get { return _order_serial_no; }
            set { _order_serial_no = value; }
        }

        public string khddh
        {
            get { return _khddh; }
            set { _khddh = value; }
        }

        public string nbckh
        {
            get { return _nbckh; }
            set { _nbckh = value; }
        }

        /// <summary>
        /// Held as a string. A value such as 1.2345 kg has to be rounded to 1.235 by the caller,
        /// because nothing here limits the decimal places.
        /// </summary>
        public string weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// No parsing happens here. A value that does not follow the letter-x pattern is stored as
        /// is.
        /// </summary>
        public string size
        {
            get { return _size; }
            set { _size = value; }
        }

        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string freight
        {
            get { return _freight; }
            set { _freight = value; }
        }

        public string premium
        {
            get { return _premium; }
            set { _premium = value; }
        }

        public string other_charges
        {
            get { return _other_charges; }
            set { _other_charges = value; }
        }

        public string collection_currency
        {
            get { return _collection_currency; }
            set { _collection_currency = value; }
        }

        public string collection_value
        {
            get { return _collection_value; }
            set { _collection_value = value; }
        }

        /// <summary>
        /// Several codes share one string. This class neither splits nor checks them.
        /// </summary>
        public string special
        {
            get { return _special; }
            set { _special = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string cus_area1
        {
            get { return _cus_area1; }
            set { _cus_area1 = value; }
        }

        /// <summary>
        /// Any text is accepted. A caller sending 2 to update an order should not rely on getting a
        /// PDF back.
        /// </summary>
        public string cus_area2
        {
            get { return _cus_area2; }
            set { _cus_area2 = value; }
        }

        public sender sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        public receiver receiver
        {
            get { return _receiver; }
            set { _receiver = value; }
        }

        /// <summary>
        /// The property is named items while its field is _item. The list is null until assigned
        /// and is returned by reference.
        /// </summary>
        public List<item> items
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds the same eight text fields as sender, for the delivery side. The two types share no
    /// base class, so a field added to one is not added to the other.
    /// </summary>
    [Serializable]
    public class receiver
    {
        /// <summary>
        /// 姓名
        /// </summary>
        private string _name;

        /// <summary>
        /// 收货客户公司名称
        /// </summary>
        private string _company;

        /// <summary>
        /// 所在城市，支持省市区详细地址识别
        /// </summary>
        private string _city;

        /// <summary>
        /// 详细地址
        /// </summary>
        private string _address;

        /// <summary>
        /// 邮编
        /// </summary>
        private string _postcode;

        /// <summary>
        /// 固话
        /// </summary>
        private string _phone;

        /// <summary>
        /// 手机
        /// </summary>
        private string _mobile;

        /// <summary>
        /// 所在城市
        /// </summary>
        private string _branch;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string company
        {
            get { return _company; }
            set { _company = value; }
        }

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string postcode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        /// <summary>
        /// Plain text, separate from city.
        /// </summary>
        public string branch
        {
            get { return _branch; }
            set { _branch = value; }
        }
    }

    /// <summary>
    /// Reply for one order. All five fields are undocumented text. status and msg are strings, so
    /// any success check compares text rather than a typed code.
    /// </summary>
    [Serializable]
    public class response
    {
        private string _order_serial_no;

        private string _mail_no;

        /// <summary>
        /// Kept as one string. Any decoding of its content is left to the caller.
        /// </summary>
        private string _pdf_info;

        private string _status;

        private string _msg;
 
        public string order_serial_no
        {
            get { return _order_serial_no; }
            set { _order_serial_no = value; }
        }

        public string mail_no
        {
            get { return _mail_no; }
            set { _mail_no = value; }
        }

        public string pdf_info
        {
            get { return _pdf_info; }
            set { _pdf_info = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }

    /// <summary>
    /// Sender block with the same fields as receiver. It is stored whole on order.sender and can be
    /// left null.
    /// </summary>
    [Serializable]
    public class sender
    {
        //姓名
        private string _name;

        //寄件客户公司名称
        private string _company;

        //所在城市，支持省市区详细地址识别
        private string _city;

        //详细地址
        private string _address;

        //邮编
        private string _postcode;

        //固话
        private string _phone;

        //手机
        private string _mobile;

        //所在城市
        private string _branch;

        #region Property

        /// <summary>
        /// 姓名
        /// </summary>
        public string name
        {
            // Plain text with no length or content check.
            get { return _name; }
            set { _name = value; }
        }

        public string company
        {
            get { return _company; }
            set { _company = value; }
        }

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string postcode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        public string branch
        {
            get { return _branch; }
            set { _branch = value; }
        }

        #endregion
    }

}
