/*
 * Requests a waybill number from the YundaGJ service for one order and maps the XML reply to a
 * TrackingNumberResponse. Sender and receiver fields are copied into an orders model and then into
 * an order model. That model's XML is wrapped in an Orders element, Base64-encoded, MD5-signed and
 * posted as a form body. The endpoint, partner account, version, command and signing key all come
 * from the Sys_ThirdDeliveryInterfaceConfig row whose InterfaceCode is "YundaGJ". The reply is
 * checked for error text or a status of "0", the 13 characters after "mail_no>" become the
 * tracking number, and GetValue pulls routing fields from the JSON inside pdf_info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Beyond.Business.CommonWaybill;
using Beyond.Common;
using Beyond.Param.Enum;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.DeliveryCompanyInterface.YunDaGuoJi
{
    /// <summary>
    /// 韵达国际取号接口客户端
    /// </summary>
    public class YunDaGuoJiClient
    {
        /// <summary>
        /// 获取订单邮件号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            //请求对象
            orders o = new orders();
            //寄件人
            if (String.IsNullOrEmpty(request.SenderInfo.SenderTel) && String.IsNullOrEmpty(request.SenderInfo.SenderMobile))
            {
                // A missing sender phone fails here, before the database lookup or any network
                // call; when both numbers are set, the mobile number is the one used below.
                throw new Exception("[韵达取号]韵达错误信息：寄件人座机或手机必填其一");
            }
            o.sender = new sender()
            {
                //联系人
                name = request.SenderInfo.SenderName,
                //寄件人所在城市
                city = request.SenderInfo.SenderProvince + request.SenderInfo.SenderCity + request.SenderInfo.SenderCountry,
                //寄件地址
                address = request.SenderInfo.SenderAddress,
                //寄件人电话
                mobile = String.IsNullOrEmpty(request.SenderInfo.SenderMobile) ? request.SenderInfo.SenderTel : request.SenderInfo.SenderMobile,
            };
            //客户订单号
            o.order_serial_no = request.OrderCode;
            // The order code fills both order_serial_no and khddh.
            o.khddh = request.OrderCode;
            //收件人信息
            o.receiver = new receiver
            {
                //联系人
                name = request.ReceiveInfo.ReceiveName,
                //收件人所在城市
                city = request.ReceiveInfo.ReceiveProvince + request.ReceiveInfo.ReceiveCity + request.ReceiveInfo.ReceiveDistrict,
                //收件地址
                address = request.ReceiveInfo.ReceiveProvince + "," + request.ReceiveInfo.ReceiveCity + "," + request.ReceiveInfo.ReceiveDistrict + "," + request.ReceiveInfo.ReceiveAddress,
                //收件人手机
                mobile = request.ReceiveInfo.ReceiveMobile
            };

            //将模型类序列化为XML字符串 

            string orderDataXML = XmlSerializeHelper.Serializer(typeof(orders), o);

            BaseBLL baseBLL = new BaseBLL();
            // Without this config row the method cannot continue, because the URL and every
            // signing value are read from it.
            Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig thirdConfig = baseBLL.Get<Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig>(new WhereClip<Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == "YundaGJ"));

            if (thirdConfig==null)
            {
                throw new Exception(string.Format("[韵达国际取号]取号走接口时没有查询到InterfaceCode为{0}的第三方物流派送服务商接口配置", "YundaGJ"));
            }

            Beyond.Common.HttpHelper helper = new Beyond.Common.HttpHelper();

            o.order_type = thirdConfig.PayType;
            
            // t is the model that is actually serialized and sent; it is filled field by field
            // from o, and one new Item is added to its Items.
            order t = new order();
            t.order_serial_no = o.order_serial_no;
            t.khddh = o.khddh;
            t.nbckh = o.nbckh;
            t.sender.name = o.sender.name;
            t.sender.company = o.sender.company;
            t.sender.city = o.sender.city;
            t.sender.address = o.sender.address;
            t.sender.postcode = o.sender.postcode;
            t.sender.phone = o.sender.phone;
            t.sender.mobile = o.sender.mobile;
            t.sender.branch = o.sender.branch;
            t.receiver.name = o.receiver.name;
            t.receiver.company = o.receiver.company;
            t.receiver.city = o.receiver.city;
            t.receiver.address = o.receiver.address;
            t.receiver.postcode = o.receiver.postcode;
            t.receiver.phone = o.receiver.phone;
            t.receiver.mobile = o.receiver.mobile;
            t.receiver.branch = o.receiver.branch;
            t.weight = o.weight;
            t.size = o.size;
            t.value = o.value;
            t.collection_value = o.collection_value;
            t.special = o.special;
            Item item = new Item();
            t.Items.Add(item);
            t.remark = o.remark;
            t.cus_area1 = o.cus_area1;
            t.cus_area2 = o.cus_area2;
            t.callback_id = o.callback_id;
            t.wave_no = o.wave_no;
            // The config columns carry request values under other names: Password holds the
            // signing key, AccountId the partner id, PayAccount the version and PayTypeName the
            // request command.
            string verifyCode = thirdConfig.Password;//校验码                
            string Q_Partner = thirdConfig.AccountId;//合作经销商账号
            string Q_Version = thirdConfig.PayAccount;//版本号
            string Q_Request = thirdConfig.PayTypeName;//请求命令字
            // The serializer's XML declaration and xsi/xsd namespace attributes are stripped so
            // the order element can be nested inside the Orders wrapper built next, which carries
            // them once at the top.
            string temp_orderXML = XmlSerializeHelper.Serializer(typeof(order), t).Replace("<?xml version=\"1.0\"?>", "").Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "").TrimStart().TrimEnd();
            string orderXML = "<?xml version=\"1.0\"?><Orders xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" + temp_orderXML + "</Orders>";
            // The wrapped XML is sent as Base64 of its UTF-8 bytes, and this Base64 text is also
            // what gets signed.
            orderXML = Convert.ToBase64String(Encoding.GetEncoding("UTF-8").GetBytes(orderXML));

            // Signing uses the raw Base64 text, before the URL encoding applied in MessageData;
            // the lower-cased MD5 hex of this string becomes the validation field.
            string preValidation = string.Format("{0}{1}{2}", new object[] { orderXML, Q_Partner, verifyCode });
            //对xmlData+partnerid+verifyCode加密
            string validation = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(preValidation, "MD5").ToLower();

            // xmldata is URL-encoded because Base64 can contain '+', '/' and '=', which would
            // otherwise be altered in a form-encoded body.
            string MessageData = "partnerid=" + Q_Partner + "&version=" + Q_Version + "&request=" + Q_Request + "&xmldata=" + System.Web.HttpUtility.UrlEncode(orderXML) + "&validation=" + validation;
            // The config holds only the base address; the endpoint path is appended here.
            helper.url = thirdConfig.GetDeliveryCodeUrl + "/interface_receive_order__mailno.php";
            helper.MessageData = MessageData;
            helper.m_type = Beyond.Common.HttpHelper.TransferType.POST;
            helper.contentType = "application/x-www-form-urlencoded; charset=UTF-8";

            Beyond.Entity.DBEntity.Log_TransportFromForAPI log_trans = new Beyond.Entity.DBEntity.Log_TransportFromForAPI()
            {
                TransportOrderCode = request.OrderCode,
                APIMethod = "GetExpressCompanyCode",
                CallDateTime = DateTime.Now,
                ClassName = "YunDaDongGuanClient",
                ErrMsg = "请求韵达国际接口开始",
                ReturnValue = "",
                ReturnStatus = "2",
                ReturnParam = ""
            };
            // TransData performs the POST and returns the raw XML reply, which is used both for
            // deserializing and for the mail_no search below.
            string result = helper.TransData();

            Beyond.Entity.DBEntity.Log_TransportFromForAPI log_trans1 = new Beyond.Entity.DBEntity.Log_TransportFromForAPI()
            {
                TransportOrderCode = request.OrderCode,
                APIMethod = "GetExpressCompanyCode",
                CallDateTime = DateTime.Now,
                ClassName = "YunDaDongGuanClient",
                ErrMsg = "请求韵达国际接口结束",
                ReturnValue = "",
                ReturnStatus = "3",
                ReturnParam = ""
            };
            // Both log rows are written only after the call returns, and any failure while writing
            // them is caught and dropped, so logging cannot abort the lookup.
            try
            {
                new BaseBLL().Add(log_trans);
                new BaseBLL().Add(log_trans1);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
          
            
            // The as cast yields null if the deserializer returns another type, and the next check
            // turns that into an exception.
            responses ybr = (XmlSerializeHelper.Deserialize(typeof(responses), result) as responses);

            if (ybr == null || ybr.response == null)
            {
                throw new Exception("[韵达国际取号]韵达错误信息：获取韵达接口返回为空");
            }
            // Errors are detected only when msg is present: either msg contains "错误" or the text
            // of the first XML node of status is "0".
            if (ybr.response.msg != null && (ybr.response.msg.Contains("错误") || ((XmlNode[])ybr.response.status)[0].InnerText == "0"))
            {                    
                throw new Exception("[韵达国际取号]韵达接口返回错误信息：" + ybr.response.msg);
            }                
            // msg is overwritten with the whole raw reply so that the mail_no search below scans
            // the full XML rather than the message text.
            ybr.response.msg = result;
            XmlNode[] YunGetInfo_response_pdf_infoArr;

            // An object-typed element with no content comes back as a bare object whose ToString
            // is "System.Object"; that case, like a null pdf_info, counts as a failure.
            if (ybr.response.pdf_info != null && ybr.response.pdf_info.ToString() != "System.Object")
            {
                YunGetInfo_response_pdf_infoArr = (XmlNode[])ybr.response.pdf_info;
            }
            else
            {
                throw new Exception("[韵达国际取号]韵达错误信息：获取韵达号段出错");
            }
          
            // "mail_no>" is 8 characters long, so mailNoIndex + 8 points at the first character of
            // the number; for example, "<mail_no>1234567890123</mail_no>" yields "1234567890123".
            // Fewer than 13 characters after the tag makes Substring throw.
            int mailNoIndex = ybr.response.msg.IndexOf("mail_no>");
            if (mailNoIndex < 0)
            {
                throw new Exception("[韵达国际取号]韵达错误信息：获取韵达运单号出错");
            }
            // Only the first pdf_info node is read; PackagedArea joins position and position_no
            // with a single space.
            var resp = new TrackingNumberResponse
            {
                IsSuccess = true,
                TrackingNumer = ybr.response.msg.Substring(mailNoIndex + 8, 13),
                DispatchCenterCode = GetValue(YunGetInfo_response_pdf_infoArr[0].Value, "package_wdjc"),
                PackagedArea = GetValue(YunGetInfo_response_pdf_infoArr[0].Value, "position") +" "+ GetValue(YunGetInfo_response_pdf_infoArr[0].Value, "position_no"),
            };



            return resp;
        }

        /// <summary>
        /// Returns the value stored under key in the first {...} block of the given text, or ""
        /// when the text is empty or the key is absent.
        /// </summary>
        private string GetValue(string YunGetInfo_response_pdf_info,string key)
        {
            string retrunStr = "";
            if (YunGetInfo_response_pdf_info.Length > 0)
            {
                // j is the first "{" and k is the first "}", so the length k - j + 1 includes both
                // braces; in x{"a":1}y, j = 1 and k = 7, giving the 7 characters {"a":1}. A nested
                // object would be cut off at its first closing brace.
                int j = YunGetInfo_response_pdf_info.IndexOf("{");
                int k = YunGetInfo_response_pdf_info.IndexOf("}");
                int index = k - j + 1;
                //只截取大括号内的内容，防止脏数据干扰
                string YunGet1 = YunGetInfo_response_pdf_info.Substring(j, index);
                Dictionary<string, object> responseData2 = BeyondV3.Utility.JsonHelper.JSONToObject<Dictionary<string, object>>(YunGet1);
                if (responseData2.ContainsKey(key))
                    retrunStr = responseData2[key].ToString();
            }
            return retrunStr;
        }  
    }
}
