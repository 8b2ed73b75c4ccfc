/*
 * Requests a waybill number from the courier's Dongguan interface for one order and returns it
 * with a dispatch centre code and a package area. GetTrackingNumber fills an orders object from
 * the request and copies it field by field into an order. That order is serialized into an Orders
 * XML document, Base64-encoded, signed with MD5 using the account and password from a
 * Sys_ThirdDeliveryInterfaceConfig row, and posted as a form. The XML reply is deserialized into
 * responses and responsesResponse and checked for errors. The mail number is then cut from the raw
 * reply text, while GetValue reads further fields from the JSON held in pdf_info.
 */
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Security;

namespace Beyond.Business.DeliveryCompanyInterface.YunDaDongGuan
{
    /// <summary>
    /// 云达东莞快递客户端
    /// </summary>
    public class YunDaDongGuanClient
    {
        /// <summary>
        /// 取单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // orders gathers the request data first; it is later copied into order, which is the
            // type actually serialized and sent.
            orders orders = new orders();
            // Fails before any network call when both sender numbers are null or empty, because
            // sender.mobile below needs at least one of them.
            if (string.IsNullOrEmpty(request.SenderInfo.SenderTel) && string.IsNullOrEmpty(request.SenderInfo.SenderMobile))
            {
                throw new Exception("[韵达取号]韵达错误信息：寄件人座机或手机必填其一");
            }
            // city joins province, city and district with no separator, and address is the street
            // address alone. mobile takes the mobile number and falls back to the landline only
            // when the mobile is null or empty.
            orders.sender = new sender()
            {
                name = request.SenderInfo.SenderName,
                city = request.SenderInfo.SenderProvince + request.SenderInfo.SenderCity + request.SenderInfo.SenderDistrict,
                address = request.SenderInfo.SenderAddress,
                mobile = string.IsNullOrEmpty(request.SenderInfo.SenderMobile) ? request.SenderInfo.SenderTel : request.SenderInfo.SenderMobile
            };
            // The same request order code fills both the order serial number and the customer
            // order number.
            orders.order_serial_no = request.OrderCode;
            orders.khddh = request.OrderCode;
            // Receiver city joins the region names directly, so 广东省, 东莞市 and 南城区 give 广东省东莞市南城区.
            // address repeats them with commas, giving 广东省,东莞市,南城区 then a comma and the street
            // address.
            orders.receiver = new receiver()
            {
                name = request.ReceiveInfo.ReceiveName,
                city = request.ReceiveInfo.ReceiveProvince + request.ReceiveInfo.ReceiveCity + request.ReceiveInfo.ReceiveDistrict,
                address = request.ReceiveInfo.ReceiveProvince + "," + request.ReceiveInfo.ReceiveCity + "," + request.ReceiveInfo.ReceiveDistrict + "," + request.ReceiveInfo.ReceiveAddress,
                mobile = request.ReceiveInfo.ReceiveMobile
            };
            string str_xmlData = Beyond.Common.XmlSerializeHelper.Serializer(typeof(orders), orders);
            HttpHelper httpHelper = new HttpHelper();
            // order creates its own sender, receiver and Items list, so the nested assignments
            // below need no null checks. Members that orders never sets, such as weight, size,
            // value and remark, are copied over as null or zero.
            order order_info = new order();
            order_info.order_serial_no = orders.order_serial_no;
            order_info.khddh = orders.khddh;
            order_info.nbckh = orders.nbckh;
            order_info.sender.name = orders.sender.name;
            order_info.sender.company = orders.sender.company;
            order_info.sender.city = orders.sender.city;
            order_info.sender.address = orders.sender.address;
            order_info.sender.postcode = orders.sender.postcode;
            order_info.sender.phone = orders.sender.phone;
            order_info.sender.mobile = orders.sender.mobile;
            order_info.sender.branch = orders.sender.branch;
            order_info.receiver.name = orders.receiver.name;
            order_info.receiver.company = orders.receiver.company;
            order_info.receiver.city = orders.receiver.city;
            order_info.receiver.address = orders.receiver.address;
            order_info.receiver.postcode = orders.receiver.postcode;
            order_info.receiver.phone = orders.receiver.phone;
            order_info.receiver.mobile = orders.receiver.mobile;
            order_info.receiver.branch = orders.receiver.branch;
            order_info.weight = orders.weight;
            order_info.size = orders.size;
            order_info.value = orders.value;
            order_info.collection_value = orders.collection_value;
            order_info.special = orders.special;
            // One Item with no values set is added, so the serialized order carries exactly one
            // item entry.
            Item item = new Item();
            order_info.Items.Add(item);
            order_info.remark = orders.remark;
            order_info.cus_area1 = orders.cus_area1;
            order_info.cus_area2 = orders.cus_area2;
            order_info.callback_id = orders.callback_id;
            order_info.wave_no = orders.wave_no;
            BaseBLL dal = new BaseBLL();
            //查询接口配置项
            Sys_ThirdDeliveryInterfaceConfig config = dal.Get<Sys_ThirdDeliveryInterfaceConfig>(new WhereClip<Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == "Yundaex"));
            // The config columns are used as follows: Password is the signing key, AccountId is
            // the partner id, PayAccount is the version field and PayTypeName is the request field
            // of the posted form.
            string passWord = config.Password;
            //客户代码
            string partnerid = config.AccountId;
            string version = config.PayAccount;
            string request1 = config.PayTypeName;
            // Serializes order_info, then strips the XML declaration and the xsi/xsd namespace
            // attributes that XmlSerializer puts on the root. This lets the fragment nest inside
            // the wrapper built next without a second declaration.
            string xmlData1 = XmlSerializeHelper.Serializer(typeof(order), order_info).Replace("<?xml version=\"1.0\"?>", "")
                .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "").TrimStart().TrimEnd();
            // Wraps the order element, named after the class order, in an Orders root that carries
            // the declaration and namespaces once.
            str_xmlData = "<?xml version=\"1.0\"?><Orders xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" + xmlData1 + "</Orders>";
           
            // The UTF-8 bytes of the XML are Base64-encoded. This encoded text, not the raw XML,
            // is what gets signed, sent and logged.
            str_xmlData = Convert.ToBase64String(Encoding.GetEncoding("UTF-8").GetBytes(str_xmlData));
            // validation is the lower-case hex MD5 of the Base64 text followed by partnerid and
            // then the password. HashPasswordForStoringInConfigFile returns upper-case hex, hence
            // ToLower. The password itself never appears in the form body.
            string toBeSigned = FormsAuthentication.HashPasswordForStoringInConfigFile(str_xmlData + partnerid + passWord, "MD5").ToLower();
            // xmldata is URL-encoded because Base64 text can contain +, / and =, which would
            // otherwise be misread in a form body. The other values are inserted as they are.
            string messageData = "partnerid=" + partnerid + "&version=" + version + "&request=" + request1 + "&xmldata=" + System.Web.HttpUtility.UrlEncode(str_xmlData) + "&validation=" + toBeSigned;
            // The endpoint path is appended to the base URL stored in the config row.
            httpHelper.url = config.GetDeliveryCodeUrl + "/interface_receive_order__mailno.php";
            httpHelper.MessageData = messageData;
            httpHelper.m_type = HttpHelper.TransferType.POST;
            httpHelper.contentType = "application/x-www-form-urlencoded; charset=UTF-8";

            // Both log rows describe the call, status 2 for its start with the Base64 payload and
            // status 3 for its end. They are saved only after TransData returns, so a call that
            // throws leaves no log. Save failures are swallowed, so logging cannot stop the
            // lookup.
            Log_TransportFromForAPI log = new Log_TransportFromForAPI { TransportOrderCode = request.OrderCode, APIMethod = "GetExpressCompanyCode", CallDateTime = DateTime.Now, ClassName = "YunDaDongGuanClient", ErrMsg = "请求韵达东莞接口开始", ReturnValue = str_xmlData, ReturnStatus = "2", ReturnParam = "" };
            string returnResult = httpHelper.TransData();
            Log_TransportFromForAPI log1 = new Log_TransportFromForAPI { TransportOrderCode = request.OrderCode, APIMethod = "GetExpressCompanyCode", CallDateTime = DateTime.Now, ClassName = "YunDaDongGuanClient", ErrMsg = "请求韵达东莞接口结束", ReturnValue = "", ReturnStatus = "3", ReturnParam = "" };
            try
            {
                new BaseBLL().Add(log);
                new BaseBLL().Add(log1);
            }
            catch (Exception)
            {
            }
            // The reply must have a responses root with a response child. Anything else leaves
            // return_res or response null and is reported as an empty reply.
            responses return_res = XmlSerializeHelper.Deserialize(typeof(responses), returnResult) as responses;
            if (return_res == null || return_res.response == null)
            {
                throw new Exception("[韵达取号]韵达错误信息：获取韵达接口返回为空");
            }
            // Raises an error when msg contains 错误, or when the text of the first status node is
            // 0. The status test runs only when msg is not null and lacks 错误.
            if (return_res.response.msg != null && (return_res.response.msg.Contains("错误") || ((System.Xml.XmlNode[])return_res.response.status)[0].InnerText == "0"))
            {
                throw new Exception("[韵达取号]韵达接口返回错误信息：" + return_res.response.msg);
            }
            // msg is overwritten with the whole raw reply so the mail number can be found by plain
            // text search below. The original message text is lost from here on.
            return_res.response.msg = returnResult;
            System.Xml.XmlNode[] return_response_pdf_info = null;
            // pdf_info is required because the dispatch centre and package area are read from the
            // JSON in its first node.
            if (return_res.response.pdf_info != null)
            {
                return_response_pdf_info = (System.Xml.XmlNode[])return_res.response.pdf_info;
            }
            else
            {
                throw new Exception("[韵达取号]韵达错误信息：获取韵达号段出错");
            }
            // IndexOf finds the first "mail_no>", which ends the opening tag, and the number is
            // taken as the 13 characters after those 8. For example, in
            // ...<mail_no>1234567890123</mail_no>, Substring starts at the index plus 8 and
            // returns 1234567890123.
            int mailNoIndex = return_res.response.msg.IndexOf("mail_no>");
            if (mailNoIndex < 0)
            {
                throw new Exception("[韵达取号]韵达错误信息：获取韵达运单号出错");
            }
            // PackagedArea joins position and position_no with a space. A key missing from the
            // JSON contributes an empty string, so the result can be a lone space.
            return new TrackingNumberResponse
            {
                IsSuccess = true,
                TrackingNumer = return_res.response.msg.Substring(mailNoIndex + 8, 13),
                DispatchCenterCode = GetValue(return_response_pdf_info[0].Value, "package_wdjc"),
                PackagedArea = GetValue(return_response_pdf_info[0].Value, "position") + " " + GetValue(return_response_pdf_info[0].Value, "position_no")
            };
        }

        /// <summary>
        /// Returns one top-level value from the first {...} block in the text, or an empty string
        /// for empty input or a missing key. For abc{"position":"A1"}xyz and key position, '{' is
        /// at 3 and the first '}' at 19, so len is 17 and the parsed block yields A1. The block
        /// ends at the first closing brace found.
        /// </summary>
        private string GetValue(string YunGetInfo_response_pdf_info, string key)
        {
            string sRet = "";
            if (YunGetInfo_response_pdf_info.Length > 0)
            {
                int firstIndex = YunGetInfo_response_pdf_info.IndexOf('{');
                int lastIndex = YunGetInfo_response_pdf_info.IndexOf('}');
                int len = lastIndex - firstIndex + 1;
                string sParData = YunGetInfo_response_pdf_info.Substring(firstIndex, len);
                var obj = BeyondV3.Utility.JsonHelper.JSONToObject<Dictionary<string, object>>(sParData);
                if (obj.ContainsKey(key)) sRet = obj[key].ToString();
            }
            return sRet;
        }
    }

    /// <summary>
    /// 订单对象
    /// </summary>
    public class orders
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string order_serial_no { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string khddh { get; set; }
        /// <summary>
        /// 自定义订单号
        /// </summary>
        public string nbckh { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string order_type { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }
        /// <summary>
        /// 长宽高
        /// </summary>
        public string size { get; set; }
        /// <summary>
        /// 保价金额
        /// </summary>
        public decimal value { get; set; }
        /// <summary>
        /// 代收货款金额
        /// </summary>
        public decimal collection_value { get; set; }
        /// <summary>
        /// 行政区
        /// </summary>
        public decimal special { get; set; }
        /// <summary>
        /// 发件人信息
        /// </summary>
        public sender sender { get; set; }
        /// <summary>
        /// 收件人信息
        /// </summary>
        public receiver receiver { get; set; }

        /// <summary>
        /// 订单详情
        /// </summary>
        public List<Item> Items { get { return _Items; } set { _Items = value; } }
        //订单详情
        private List<Item> _Items = new List<Item>();
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 自定义区域1内容
        /// </summary>
        public string cus_area1 { get; set; }
        /// <summary>
        /// 自定义区域2内容
        /// </summary>
        public string cus_area2 { get; set; }
        /// <summary>
        /// 订单状态回传识别号
        /// </summary>
        public string callback_id { get; set; }
        /// <summary>
        /// 所属快件批次
        /// </summary>
        public string wave_no { get; set; }

    }
    /// <summary>
    /// 联系人信息
    /// </summary>
    public class YunDaModel
    {
        /// <summary>
        /// 姓名/公司名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string postcode { get; set; }
    }

    /// <summary>
    /// 寄件人信息
    /// </summary>
    public class sender : YunDaModel
    {
        /// <summary>
        /// 寄件人公司
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 始发网点
        /// </summary>
        public string branch { get; set; }
    }
    /// <summary>
    /// 收件人信息
    /// </summary>
    public class receiver : YunDaModel {
        /// <summary>
        ///收货人公司
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 终点网点
        /// </summary>
        public string branch { get; set; }
    }

    /// <summary>
    /// 订单详情
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int number { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
    }

    /// <summary>
    /// The order element sent to the interface. Its sender, receiver and Items are created with
    /// each instance, so GetTrackingNumber can assign nested members directly, and each one is
    /// written out by XmlSerializer when the Orders document is built.
    /// </summary>
    public class order {
        /// <summary>
        /// 订单号
        /// </summary>
        public string order_serial_no { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string khddh { get; set; }
        /// <summary>
        /// 自定义订单号
        /// </summary>
        public string nbckh { get; set; }
        /// <summary>
        /// 发件人信息
        /// </summary>
        public sender sender { get { return _sender; } set { _sender = value; } }
        //发件人信息
        private sender _sender = new sender();
        /// <summary>
        /// 收件人信息
        /// </summary>
        public receiver receiver { get { return _receiver; } set { _receiver = value; } }
        //收件人信息
        private receiver _receiver = new receiver();
        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }
        /// <summary>
        /// 长宽高
        /// </summary>
        public string size { get; set; }
        /// <summary>
        /// 保价金额
        /// </summary>
        public decimal value { get; set; }
        /// <summary>
        /// 代收货款金额
        /// </summary>
        public decimal collection_value { get; set; }
        /// <summary>
        /// 行政区
        /// </summary>
        public decimal special { get; set; }
        /// <summary>
        /// 订单详情
        /// </summary>
        public List<Item> Items { get { return _Items; } set { _Items = value; } }
        //订单详情
        private List<Item> _Items = new List<Item>();
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 自定义区域1内容
        /// </summary>
        public string cus_area1 { get; set; }
        /// <summary>
        /// 自定义区域2内容
        /// </summary>
        public string cus_area2 { get; set; }
        /// <summary>
        /// 订单状态回传识别号
        /// </summary>
        public string callback_id { get; set; }
        /// <summary>
        /// 所属快件批次
        /// </summary>
        public string wave_no { get; set; }
    }

    /// <summary>
    /// The target for deserializing the reply. The root element must be named responses, with no
    /// namespace, and hold one response element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class responses
    {

        /// <summary>
        /// Holds the single response element. It stays null when the reply has none, which
        /// GetTrackingNumber reports as an empty reply.
        /// </summary>
        private responsesResponse responseField;

        public responsesResponse response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }
    }

    /// <summary>
    /// Members typed object receive whatever XmlSerializer builds for untyped elements, which for
    /// text content is an XmlNode array. Callers cast them, as GetTrackingNumber does for status
    /// and pdf_info.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class responsesResponse
    {

        /// <summary>
        /// The status element. GetTrackingNumber treats the text 0 in its first node as a failure.
        /// </summary>
        private object statusField;

        private object order_serial_noField;

        private object mailnoField;

        private object order_statusField;

        /// <summary>
        /// msg is the only string member, so it deserializes as plain text and can be searched with
        /// Contains and IndexOf.
        /// </summary>
        private string msgField;

        private object print_fileField;

        private object json_dataField;

        /// <summary>
        /// The first node of pdf_info carries the JSON text that GetValue parses for package_wdjc,
        /// position and position_no.
        /// </summary>
        private object pdf_infoField;

        public object status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public object order_serial_no
        {
            get
            {
                return this.order_serial_noField;
            }
            set
            {
                this.order_serial_noField = value;
            }
        }

        public object mailno
        {
            get
            {
                return this.mailnoField;
            }
            set
            {
                this.mailnoField = value;
            }
        }

        public object order_status
        {
            get
            {
                return this.order_statusField;
            }
            set
            {
                this.order_statusField = value;
            }
        }

        public string msg
        {
            get
            {
                return this.msgField;
            }
            set
            {
                this.msgField = value;
            }
        }

        public object print_file
        {
            get
            {
                return this.print_fileField;
            }
            set
            {
                this.print_fileField = value;
            }
        }

        public object json_data
        {
            get
            {
                return this.json_dataField;
            }
            set
            {
                this.json_dataField = value;
            }
        }

        public object pdf_info
        {
            get
            {
                return this.pdf_infoField;
            }
            set
            {
                this.pdf_infoField = value;
            }
        }
    }




}
