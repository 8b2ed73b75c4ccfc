/*
 * Sends one transport order to a remote shipping SOAP service and reads results back through
 * ShipSoapPortClient and CISCallService, for a channel whose settings sit under one config node.
 * The constructor copies every setting into fields, including the ticket credentials that
 * CreateTicket turns into a per-day encrypted token. CreateForecast, GetLabels and ConfirmForecast
 * each store a fresh ticket in the shared Ticket property and call the SOAP port. On a non-success
 * reply whose message contains "ticket", each rebuilds the ticket for the previous day and retries
 * once. GetShipment turns a SinPostParam into the shipment that CreateForecast sends. SendTracking
 * and GetTracking instead exchange form-style text with CISCallService, reading their settings
 * from the SingPostInfo node.
 */
using Beyond.Common.Helper;
using BeyondV3.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beyond.Business.SinPost
{
    /// <summary>
    /// Each public SOAP call overwrites Ticket, so an instance holds only the ticket of its most
    /// recent call, and calls made on one instance from several threads share that property.
    /// </summary>
    public class SinPostAPI
    {
        #region Ticket所有的为私有只读随创建Ticket时方法传入Ticket中
        /// <summary>
        /// 客户ID此值在Ticket中为CustomerId
        /// </summary>
        public string CustomerId { get; private set; }

        /// <summary>
        /// 用户ID此值在Ticket中为User
        /// </summary>
        public string User { get; private set; }

        /// <summary>
        /// 用户秘验证此值在Ticket中为Password 
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// 键值 用于对密文的加密解密
        /// </summary>
        public string Ticket { get; private set; }
        /// <summary>
        /// 密钥此值在Ticket中为AESKEY
        /// </summary>
        public string AESKEY { get; set; }
        #endregion
        #region 新邮配置中的数据
        /// <summary>
        /// 拉取数量
        /// </summary>
        public int topCount;
        /// <summary>
        /// 国家
        /// </summary>
        public string country;
        /// <summary>
        /// Api名称
        /// </summary>
        public string apiName;
        /// <summary>
        /// 装运类型 货件是Doc，包裹是Parcel
        /// </summary>
        public string shipmentType;
        /// <summary>
        /// 承运商代码
        /// </summary>
        public string carrierCode;
        /// <summary>
        /// 服务代码
        /// </summary>
        public string serviceCode;
        /// <summary>
        /// 装运地代码
        /// </summary>
        public string shipByAddressCode;
        /// <summary>
        /// Ticket内的客户ID
        /// </summary>
        public string ticketCustomerId;
        /// <summary>
        /// Ticket内的用户ID
        /// </summary>
        public string ticketUser;
        /// <summary>
        /// Ticket内的验证密码
        /// </summary>
        public string ticketPassword;
        /// <summary>
        /// Ticket内的密钥
        /// </summary>
        public string ticketAESKEY;
        /// <summary>
        /// 发件地址名字
        /// </summary>
        public string shipFromAddressName1;
        /// <summary>
        /// 发件地址行号1
        /// </summary>
        public string shipFromAddressAddressLine1;
        /// <summary>
        /// 发件地址行号2
        /// </summary>
        public string shipFromAddressAddressLine2;
        /// <summary>
        /// 发件地址邮编
        /// </summary>
        public string shipFromAddressAddressPostcode;
        #endregion

        /// <summary>
        /// 构造函数 配置的id
        /// </summary>
        public SinPostAPI(string configinfoName)
        {
            // Utils.StrToInt turns the TopCount text into topCount; every other setting is kept as
            // the raw string read for its key under configinfoName.
            this.topCount = Utils.StrToInt(ConfigHelper.SelectSingleNode(configinfoName, "TopCount"));
            this.country = ConfigHelper.SelectSingleNode(configinfoName, "Country");
            this.apiName = ConfigHelper.SelectSingleNode(configinfoName, "ApiName");
            this.shipmentType = ConfigHelper.SelectSingleNode(configinfoName, "ShipmentType");
            this.carrierCode = ConfigHelper.SelectSingleNode(configinfoName, "CarrierCode");
            this.serviceCode = ConfigHelper.SelectSingleNode(configinfoName, "ServiceCode");
            this.shipByAddressCode = ConfigHelper.SelectSingleNode(configinfoName, "ShipByAddressCode");
            this.ticketCustomerId = ConfigHelper.SelectSingleNode(configinfoName, "TicketCustomerId");
            this.ticketUser = ConfigHelper.SelectSingleNode(configinfoName, "TicketUser");
            this.ticketPassword = ConfigHelper.SelectSingleNode(configinfoName, "TicketPassword");
            this.ticketAESKEY = ConfigHelper.SelectSingleNode(configinfoName, "TicketAESKEY");
            this.shipFromAddressName1 = ConfigHelper.SelectSingleNode(configinfoName, "ShipFromAddressName1");
            this.shipFromAddressAddressLine1 = ConfigHelper.SelectSingleNode(configinfoName, "ShipFromAddressAddressLine1");
            this.shipFromAddressAddressLine2 = ConfigHelper.SelectSingleNode(configinfoName, "ShipFromAddressAddressLine2");
            this.shipFromAddressAddressPostcode = ConfigHelper.SelectSingleNode(configinfoName, "ShipFromAddressAddressPostcode");
            //将ticket拆分
            this.CustomerId = this.ticketCustomerId;
            // These four values feed CreateTicket: CustomerId, User and Password form the plain
            // text, and AESKEY is the encryption key. User is also sent as the shipment
            // AccountNumber and as SYSTEM_ID in GetTracking.
            this.User = this.ticketUser;
            this.Password = this.ticketPassword;
            this.AESKEY = ticketAESKEY;
        }
        #region 工具私有方法

        /// <summary>
        /// 文件下载路径
        /// </summary>
        public static string filePath = System.Configuration.ConfigurationManager.AppSettings["CacheConfigPath"];

        /// <summary>
        /// 将字符串重复指定次数
        /// </summary>
        /// <param name="str">要重复的字符串</param>
        /// <param name="padding">重复次数</param>
        /// <returns></returns>
        private string str_repeat(string str, int padding)
        {
            // Builds the result by appending str once for each remaining count, so a padding of
            // zero or less gives an empty string and ("x", 3) gives "xxx". CreateTicket calls it
            // with a one-character string and a count from 1 to 32.
            string tmpOriginal = "";
            while (padding > 0)
            {
                tmpOriginal = tmpOriginal + str;
                padding--;
            }
            return tmpOriginal;
        }

        private string CreateTicket(bool isTrue = true)
        {
            // The password enters the ticket only in the form returned by
            // AESEncryption.EncryptSHA1.
            string PasswordSHA1 = AESEncryption.EncryptSHA1(this.Password);
            // The date part of the ticket comes from the current time converted to the Singapore
            // Standard Time zone, so the server's own zone does not decide which day is encoded; a
            // missing zone id makes this call throw.
            DateTime now = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, "Singapore Standard Time");//获取时区 --网站所部署的服务器的应该设置在相同的时区
            // With isTrue false the date moves back one day; the callers here pass false only for
            // the single retry after a reply whose message contains "ticket".
            if (!isTrue) now = now.AddDays(-1);
            //字符拼接
            string original = this.CustomerId + this.User + PasswordSHA1 + now.ToString("yyyyMMdd");
            int length = original.Length;//获取字符串长度
            int eachPaddingCharacterLength = 32;//每次填充字符的长度
            // The pad count is 32 minus length mod 32, so it runs from 1 to 32 and is never 0. A
            // 70-character string gets 32 - 6 = 26 copies of the character with code 26 and
            // reaches 96 characters; a 64-character string gets a full extra block of 32 copies of
            // code 32, a space.
            int needToPaddingCharacterLength = eachPaddingCharacterLength - length % eachPaddingCharacterLength;//获取需要填充的长度
            original = original + str_repeat(Convert.ToChar(needToPaddingCharacterLength).ToString(), needToPaddingCharacterLength);//原始字符拼接需填充的字符 填充
            // AESKEY is passed as both of the first two arguments, together with the text already
            // padded to a multiple of 32 characters.
            original = AESEncryption.EncryptRJ256(this.AESKEY, this.AESKEY, original);//将字符串原始字符串用AES加密
            // Maps '+', '/' and '=' to '-', '_' and ',' so that the ticket sent to the service
            // contains none of those three characters.
            original = original.Replace("+", "-").Replace("/", "_").Replace("=", ",");//字符替换
            return original;
        }
        #endregion


        public LogisticApiResponse CreateForecast(SinPostParam sinPostParam)
        {
            // Returns Code "00" with RefrenceCode set to the waybill reference on success, and
            // Code "-1" with a message otherwise; a failure to build the ticket stops the method
            // at once, while a failing SOAP call falls through to the response checks below.
            LogisticApiResponse result = new LogisticApiResponse();
            ///用私有方法创建Ticket
            try
            {
                // CreateTicket can throw, for example from the time-zone lookup or from
                // encryption, and that ends the method with Code -1 before any service call.
                this.Ticket = CreateTicket();
            }
            catch (Exception e)
            {
                result.Code = "-1";
                result.Message = "新邮接口创建Ticket异常\r\n" + e.ToString();
                return result;
            }

            shipments shipments = new shipments();
            List<shipment> shipmentList = new List<shipment>();

            // Each call sends exactly one shipment, built from sinPostParam by GetShipment, and
            // the reply is read only at data[0].
            shipment shipment = GetShipment(sinPostParam);

            shipmentList.Add(shipment);
            shipments.Shipments = shipmentList.ToArray();

            responseCreateShipment respon = null;
            ///用service来调取webapi接口
            ShipSoapPortClient port = new ShipSoapPortClient();
            try
            {
                // When createShipment throws, respon stays null, so the null branch at the end
                // replaces this Message with the no-response text while Code stays "-1".
                respon = port.createShipment(this.Ticket, shipments);
            }
            catch (Exception e)
            {

                result.Code = "-1";
                result.Message = "新邮接口调用createShipment异常\r\n" + e.ToString();
            }
            finally
            {
                // The port is disposed after every call, and the retry below creates a new
                // ShipSoapPortClient instead of reusing this one.
                if (port != null) ((IDisposable)port).Dispose();
            }


            if (respon != null)
            {
                ///判断状态是否成功 
                if (respon.data[0].code != "STATUS_SUCCESS" && respon.data[0].message.Contains("ticket"))
                {
                    // A non-success reply whose message contains the lowercase word "ticket"
                    // (Contains is case-sensitive) leads to one rebuild with yesterday's Singapore
                    // date and one more createShipment. There is no further retry, and the second
                    // reply is judged by the checks below.
                    this.Ticket = CreateTicket(false);
                    port = new ShipSoapPortClient();
                    try
                    {
                        // Exceptions from this retry are reported as Code -1.
                        respon = port.createShipment(this.Ticket, shipments);
                    }
                    catch (Exception e)
                    {
                        result.Code = "-1";
                        result.Message = "新邮接口调用createShipment异常\r\n" + e.ToString();
                        return result;
                    }
                    finally
                    {
                        if (port != null) ((IDisposable)port).Dispose();
                    }

                }


                // Only "STATUS_SUCCESS" counts as success; any other code, including one left
                // after the retry, ends in Code "-1" with the service's message appended.
                if (respon.data[0].code == "STATUS_SUCCESS")
                {
                    ///获取返回值中的wayBill
                    string wayBill = "";
                    try
                    {
                        // The waybill is the Reference of the first returned shipment. A missing
                        // Shipment array or element throws here, and because wayBill then stays
                        // empty, the else branch below overwrites this Message with the no-waybill
                        // text.
                        wayBill = respon.data[0].Shipment[0].Reference;
                    }
                    catch (Exception e)
                    {
                        result.Code = "-1";
                        result.Message = e.ToString();
                    }

                    // A non-empty reference is the only path to Code "00".
                    if (!String.IsNullOrEmpty(wayBill))
                    {
                        result.Code = "00";
                        result.RefrenceCode = wayBill;
                        result.Message = "Sucess!创建运单成功";

                    }
                    else
                    {
                        result.Code = "-1";
                        result.Message = "Fail!创建运单预报失败,获取到返回值无换单号!";
                    }
                }
                else
                {
                    //新邮api失败不返回错误信息就会重复。
                    result.Code = "-1";
                    result.Message = "Fail!创建运单预报失败:" + respon.data[0].message;
                }
            }
            else
            {
                //新邮api失败不返回错误信息就会重复。
                result.Code = "-1";
                result.Message = "Fail!创建运单预报失败,未获取到返回值对象!";
            }

            return result;
        }


        /// <summary>
        /// 获取pdf
        /// </summary>
        public string GetLabels()
        {
            
            string result = "";
            // Ticket creation and both getShipmentLabels calls have no catch blocks here, so their
            // exceptions reach the caller; the finally blocks only dispose the port.
            this.Ticket = CreateTicket();


            responseString respon = null;
            ///用service来调取webapi接口
            ShipSoapPortClient port = new ShipSoapPortClient();
            try
            {
                respon = port.getShipmentLabels(this.Ticket, "{外部换单号}", true);
            }
            finally
            {
                if (port != null) ((IDisposable)port).Dispose();
            }
            

            if (respon != null)
            {
                ///判断状态是否成功 
                if (respon.code != "STATUS_GET_SHIPMENT_LABEL_OK" && respon.message.Contains("ticket"))
                {
                    // This is the same single retry as in CreateForecast: a reply other than
                    // STATUS_GET_SHIPMENT_LABEL_OK whose message contains "ticket" leads to one
                    // more call with the previous day's ticket.
                    this.Ticket = CreateTicket(false);
                    port = new ShipSoapPortClient();
                    try
                    {
                        respon = port.getShipmentLabels(this.Ticket, "{外部换单号}", true);
                    }
                    finally
                    {
                        if (port != null) ((IDisposable)port).Dispose();
                    }
                }
            }

            ///判断是否成功获取
            if (respon == null || respon.code != "STATUS_GET_SHIPMENT_LABEL_OK")
            {
                // The method returns an empty string when the reply reports
                // STATUS_GET_SHIPMENT_LABEL_OK. Otherwise it returns a "Fail!" text with the
                // reply's code and message, or "null" when no reply object came back.
                result = "Fail!未成功获取文件:" + (respon == null ? "null" : respon.code + ";" + respon.message);
            }
            return result;
        }

        /// <summary>
        /// 新邮出口确认预报
        /// </summary>
        /// <param name="externalCode"></param>
        /// <returns></returns>
        public LogisticApiResponse ConfirmForecast(string externalCode)
        {
            // Confirms the one shipment named by externalCode through assignShipments and maps the
            // first ShipmentAssigns entry to Code "00" for STATUS_ASSIGN_SHIPMENT_SUCCESS and "-1"
            // otherwise. The outer try turns any exception the inner blocks do not catch, such as
            // a null entry or message, into Code "-1".
            LogisticApiResponse result = new LogisticApiResponse();
            try
            {
                //创建Ticket
                try
                {
                    this.Ticket = CreateTicket();
                }
                catch (Exception e)
                {
                    result.Code = "-1";
                    result.Message = "新邮出口确认预报创建Ticket异常\r\n" + e.ToString();
                    return result;
                }
                //生成请求体内容
                requestAssign requestBody = new requestAssign();
                // The request uses the FIXED_SCHEDULED collection type, and each collection,
                // drop-off and station object is created with empty-string fields instead of being
                // left null.
                requestBody.CollectionType = "FIXED_SCHEDULED";
                requestBody.CollectionRequest = new collectionSlot() { CollectionDate = "", CollectionTimeFrom = "", CollectionTimeTo = "" };
                requestBody.DropOff = new dropoffData() { DropOffPointCode = "" };
                requestBody.CMMCollectionRequest = new CMMCollectionSlot() { CollectionDate = "", ContactNumber = "", RequesterName = "" };
                requestBody.POPStation = new popstationData() { PopStationPointCode = "" };
                shipmentNumbers shipmentNo = new shipmentNumbers();
                // The shipment number list holds only externalCode, so one call confirms one
                // shipment.
                shipmentNo.ShipmentNumber = new string[] { externalCode };
                requestBody.Shipments = shipmentNo;

                reponseShipmentAssign requestResult = null;
                //连接接口并返回请求值
                try
                {
                    // The port is created inside the try, so a failure in its constructor is
                    // reported with the same interface-call message as a failing call.
                    ShipSoapPortClient port = new ShipSoapPortClient();
                    try
                    {
                        requestResult = port.assignShipments(this.Ticket, requestBody);
                    }
                    finally
                    {
                        if (port != null) ((IDisposable)port).Dispose();
                    }
                }
                catch (Exception e)
                {
                    result.Code = "-1";
                    result.Message = "新邮出口确认预报接口调用异常\r\n" + e.ToString();
                    return result;
                }

                // An empty ShipmentAssigns array gets its own failure message; a null array is not
                // tested here and reaches the outer catch.
                if (requestResult != null)
                {
                    //判断返回
                    if (requestResult.ShipmentAssigns.Length > 0)
                    {
                        //验证ticket并获取可用Ticket
                        if (requestResult.ShipmentAssigns[0].code != "STATUS_ASSIGN_SHIPMENT_SUCCESS" && requestResult.ShipmentAssigns[0].message.Contains("ticket"))
                        {
                            try
                            {
                                // As in CreateForecast, there is one retry with the previous day's
                                // ticket, and here a failure to build that ticket is reported as
                                // well.
                                this.Ticket = CreateTicket(false);
                            }
                            catch (Exception e)
                            {
                                result.Code = "-1";
                                result.Message = "新邮出口确认预报创建Ticket异常\r\n" + e.ToString();
                                return result;
                            }
                            try
                            {
                                ShipSoapPortClient port = new ShipSoapPortClient();
                                try
                                {
                                    requestResult = port.assignShipments(this.Ticket, requestBody);
                                }
                                finally
                                {
                                    if (port != null) ((IDisposable)port).Dispose();
                                }
                            }
                            catch (Exception e)
                            {
                                result.Code = "-1";
                                result.Message = "新邮出口确认预报接口调用异常\r\n" + e.ToString();
                                return result;
                            }
                        }
                        //处理返回值
                        if (requestResult.ShipmentAssigns[0].code == "STATUS_ASSIGN_SHIPMENT_SUCCESS")
                        {
                            result.Code = "00";
                            result.Message = "Sucess!确认订单成功";
                        }
                        else
                        {
                            result.Code = "-1";
                            // On this path the message carries only the returned code, not the
                            // service's message text.
                            result.Message = "Fail!确认失败返回code:" + requestResult.ShipmentAssigns[0].code;
                        }
                    }
                    else
                    {
                        result.Code = "-1";
                        result.Message = "Fail!返回对象ShipmentAssigns中不存在值";
                    }
                }
                else
                {
                    result.Code = "-1";
                    result.Message = "Fail!返回对象为null";
                }
            }
            catch (Exception e)
            {
                {
                    result.Code = "-1";
                    result.Message = "新邮确认预报方法异常\r\n" + e.ToString();
                    return result;
                }
            }
            return result;
        }


        /// <summary>
        /// 离港通知
        /// </summary>
        /// <returns></returns>
        public LogisticApiResponse SendTracking(string outDate, string externalCode, string transportordercode, string postCode, string mobile, string name)
        {
            // Posts one status update for a shipment to CISCallService, with outDate passed
            // through unchanged as STATUS_DATETIME. Code is "00" when the parsed ERROR_CODE is
            // "000000" or "000010", and "-1" with ERROR_MSG for any other code. Any exception
            // gives "-1" with its text.
            LogisticApiResponse result = new LogisticApiResponse();
            try
            {

                string sData = outDate;
                //状态上传
                string createItemStatus = ConfigHelper.SelectSingleNode("SingPostInfo", "CreateItemStatus");
                string AuthID = ConfigHelper.SelectSingleNode("SingPostInfo", "AuthID");
                string ProgID = ConfigHelper.SelectSingleNode("SingPostInfo", "AuthID");
                // STATUS_CODE comes from the DepartureAirport setting, not from an argument, so
                // every update sent by this method carries the same configured status.
                string DepartureAirport = ConfigHelper.SelectSingleNode("SingPostInfo", "DepartureAirport");

                ITEM_STATUS item = new ITEM_STATUS()
                {
                    ReqType = "SMG_UPDATE",
                    SYS_REF_NO = transportordercode,//系统参考号 = 换单号
                    ITEM_NO = externalCode,//外部单号
                    STATUS_CODE = DepartureAirport, //状态代码， 11.	AC 分单完成  12.	CC Sorting 完成 13.	FD 飞机起飞  14.	PD 飞机到达 15.	AL ICS入关 16.	DL ICS 出关 17.	IS 转送
                    REASON_CODE = "",//原因代码
                    STATUS_DATETIME = sData,//状态发出时间 格式是2007-12-31:21:05:05.500
                    COURIER_ID = "",//骑手ID
                    LOCATION_TYPE = ConfigHelper.SelectSingleNode("SingPostInfo", "LocationType"),//地点类型
                    LOCATION_CODE = ConfigHelper.SelectSingleNode("SingPostInfo", "LocationCode"),//地点代码
                    LOCKER_ID = "",//储物柜编号
                    RECIPIENT_POSTAL_CODE = postCode,//收件人邮编
                    RECIPIENT_CONTACT_NUMBER = mobile,//收件人号码
                    RECIPIENT_CONTACT_PERSON = name,  //收件人
                };

                string postData = string.Empty;

                // The body is built by reflection: each public property of ITEM_STATUS becomes
                // "Name=Value&", in the order GetProperties returns them. Any name containing
                // COURIER_ID has that part renamed to COURIERID, and string.Format writes a null
                // value as empty text.
                System.Reflection.PropertyInfo[] properties = item.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo property in properties)
                {
                    postData += string.Format("{0}={1}&", property.Name.Replace("COURIER_ID", "COURIERID"), property.GetValue(item, null));
                }

                // Drops the trailing '&' left by the loop, so "A=1&B=2&" becomes "A=1&B=2".
                postData = postData.Substring(0, postData.Length - 1);

                CreateItemStatus CreateItemStatusResult = null;
                try
                {
                    using (CISCallService cisSor = new CISCallService())
                    {
                        // The using block disposes cisSor even when CISCall or the parsing throws,
                        // and such an exception becomes Code -1 in the catch below.
                        string CISCallResult = cisSor.CISCall(AuthID, ProgID, createItemStatus, postData, "");
                        CreateItemStatusResult = ParseTradeOrderStatus.GetCreateItemStatus(CISCallResult);
                    }

                }
                catch (Exception e)
                {
                    result.Code = "-1";
                    result.Message = "新邮发送离港通知接口异常\r\n" + e.ToString();
                    return result;
                }

                // When parsing yields null, neither branch runs, and result is returned with the
                // Code and Message that LogisticApiResponse starts with.
                if (CreateItemStatusResult != null)
                {
                    if (CreateItemStatusResult.ERROR_CODE == "000000")
                    {
                        result.Code = "00";
                        result.Message = "发送成功！";
                    }
                    else if (CreateItemStatusResult.ERROR_CODE == "000010")
                    {
                        // ERROR_CODE "000010" is handled exactly like "000000".
                        result.Code = "00";
                        result.Message = "发送成功！";
                    }
                    else
                    {
                        result.Code = "-1";
                        result.Message = "发送失败:" + CreateItemStatusResult.ERROR_MSG;
                    }
                }

            }
            catch (Exception e)
            {
                result.Code = "-1";
                result.Message = "新邮发送离港通知方法异常\r\n" + e.ToString();
                return result;
            }
            return result;
        }

        /// <summary>
        /// 查询新邮状态
        /// </summary>
        /// <returns></returns>
        public string GetTracking()
        {
            // Queries the status history of one item and returns the joined descriptions. It
            // returns an empty string when the reply is null, its ERROR_CODE is not "000000", or
            // no item has EXIST "Y". MsgRefNo is fixed at 123 and SYSTEM_ID is User, and
            // exceptions from the call or the parsing are not caught.
            string traceLog = "";
            using (CISCallService cisSor = new CISCallService())
            {
                string AuthID = ConfigHelper.SelectSingleNode("SingPostInfo", "AuthID");
                string MerchantId = ConfigHelper.SelectSingleNode("SingPostInfo", "AuthID");
                string ProgID = ConfigHelper.SelectSingleNode("SingPostInfo", "ProgID");
                string reqBody = "ReqType=SMG_QUERY&MsgRefNo={0}&SYSTEM_ID={1}&ITEM_NO={2}&CNA_NO=&ACTUAL_ITEM_NO=&MERCHANT_ID=&FULL_STATUS_IND=Y";
                reqBody = string.Format(reqBody, 123, User, "{外部换单号}");
                string CISCallResult = cisSor.CISCall(AuthID, MerchantId, ProgID, reqBody, "");
                TransOrderStatus to = ParseTradeOrderStatus.GetTradeOrderStatus(CISCallResult);
                int trackingStatus = -1;
                if (to != null && to.ERROR_CODE == "000000")
                {
                    foreach (ITEM_DETAIL id in to.ItemDetails)
                    {
                        if (id.EXIST == "Y")
                        {
                            // Statuses are sorted by STATUS_DT, but the text appended is always
                            // the description of the first element of the unsorted STATUS array.
                            // It is appended once for every sorted entry whose code matches that
                            // element's code, so codes [FD, AC, FD] append the first FD
                            // description twice.
                            List<STATUS> statusList = id.STATUSES.STATUS.OrderBy(a => a.STATUS_DT).ToList();
                            foreach (STATUS si in statusList)
                            {
                                trackingStatus = GetTrackingStatus(si.STATUS_CD);

                                if (si.STATUS_CD == id.STATUSES.STATUS[0].STATUS_CD)
                                    traceLog += id.STATUSES.STATUS[0].STATUS_DESC;
                            }
                        }
                    }
                }
            }
            return traceLog;
        }


        private int GetTrackingStatus(string status)
        {
            // Maps the six codes AC, CC, FD, PD, AL and DL to 0, and every other code, null
            // included, to -1.
            switch (status)
            {
                case "AC":
                    return 0;//分单完成  
                case "CC":
                    return 0;//Sorting 完成
                case "FD":
                    return 0;//飞机起飞  
                case "PD":
                    return 0;//飞机到达 
                case "AL":
                    return 0;//ICS入关 
                case "DL":
                    return 0;//ICS 出关 
                default:
                    return -1;
            }

        }

        #region 比较不同通道与设置项
        /// <summary>
        /// 邮包 --- 编辑邮包对象
        /// </summary>
        /// <returns></returns>
        private shipment GetShipment(SinPostParam sinPostParam)
        {

            shipment shipment = new shipment();
            #region 通用部分无需更改

            // Channel values come straight from the configured fields, while the ship-from address
            // comes only from configuration with country fixed to "SG"; only the ship-to side and
            // totals come from sinPostParam.
            shipment.ShipmentType = shipmentType;
            shipment.CarrierCode = carrierCode;
            shipment.ServiceCode = serviceCode;
            shipment.ShipByAddressCode = shipByAddressCode;
            // The sender reference is the transport order code, the same value SinPostBLL uses to
            // find the order again.
            shipment.SenderReference = sinPostParam.TransportOrderCode;//发件人参考文本
            shipment.ShipFromAddress = new address()
            {
                Name1 = shipFromAddressName1
                ,
                Name2 = ""
                ,
                AddressLine1 = shipFromAddressAddressLine1,
                AddressLine2 = shipFromAddressAddressLine2,
                AddressLine3 = "",
                Postcode = shipFromAddressAddressPostcode,
                Town = "",
                State = "",
                Country = "SG"
                ,
                Contact = new contact()
                {
                    ContactName = "",
                    EmailAddress = "",
                    PhoneNumber = "",
                    AlternatePhoneNo = "",
                    FaxNumber = ""
                }
            };

            #endregion

            #region 不同文档内容需修改
            string s = sinPostParam.Address;
            // The address is cut into fixed slices: characters 0-34 go to AddressLine1, 35-69 to
            // AddressLine2, 70-104 to AddressLine3, 105-134 (30 characters) to Town, and
            // everything from 135 on to State. A 100-character address gives 35, 35 and 30
            // characters with Town and State empty. A null Address throws here.
            string tmpAddresss1 = s.Length > 35 ? s.Substring(0, 35) : s;//35
            string tmpAddresss2 = s.Length > 70 ? s.Substring(35, 35) : s.Length > 35 ? s.Substring(35) : "";//70
            // The test against 105 picks Substring(70) for addresses of 71 to 104 characters, so
            // no slice asks for characters past the end; at exactly 105 both choices give the same
            // 35 characters.
            string tmpAddresss3 = s.Length > 70 ? (s.Length < 105 ? s.Substring(70) : s.Substring(70, 35)) : "";//105
            // The same guard applies for lengths 106 to 134; from 135 on, exactly 30 characters go
            // to Town and the rest to State.
            string ad3 = s.Length > 105 ? (s.Length < 135 ? s.Substring(105) : s.Substring(105, 30)) : "";//135
            string town_ = s.Length > 135 ? s.Substring(135) : "";
            // Town and State receive the fourth and fifth address slices, because SinPostParam has
            // no separate city or province field.
            shipment.ShipToAddress = new address()
            {
                Name1 = sinPostParam.Name
                ,
                AddressLine1 = tmpAddresss1
                ,
                AddressLine2 = tmpAddresss2
                ,
                AddressLine3 = tmpAddresss3
                ,
                Postcode = sinPostParam.Postcode
                ,
                Town = ad3//city
                ,
                State = town_//province
                ,
                Contact = new contact()
                {
                    ContactName = sinPostParam.Name
                    ,
                    EmailAddress = ""
                    ,
                    PhoneNumber = sinPostParam.Mobile
                    ,
                    AlternatePhoneNo = sinPostParam.Mobile
                    ,
                    FaxNumber = ""
                }
            };
            // The destination country is whatever code the caller put in sinPostParam.Country;
            // SinPostBLL passes the Sys_Country CountryCode.
            shipment.ShipToAddress.Country = sinPostParam.Country;
            handlingunit handlingUnits = new handlingunit()
            {
                Weight = Utils.StrToFloat(sinPostParam.TotalWeight, 0f),//入仓指令列表中的总重量
                PackageLength = 0f,//入仓指令列表中的长
                PackageWidth = 0f//入仓指令列表中的宽
            };
            shipment.HandlingUnits = handlingUnits;
            shipment.InsuredValue = 0f;
            shipment.DeclaredValue = 0f;
            // Math.Round on a decimal to 3 digits rounds halves to even, so 12.3455 becomes 12.346
            // and 12.3445 becomes 12.344, and the result is then cast to float; the item weights
            // and amounts below are rounded the same way.
            shipment.TotalValue = (float)Math.Round(sinPostParam.TotalPrice, 3);//新邮需要交易价格超过3位小数时，只保留3位小数的正确值
            shipment.TotalValueCurrency = sinPostParam.Currency;
            shipment.AccountNumber = this.User;//账户名字
            #endregion

            #region 只有是EMS的通道才传输
            // Only when the configured ServiceCode is "TRSXBI" does the shipment carry per-product
            // content details and CategoryOfShipment "M"; Products must then be non-null, or the
            // loop throws.
            if (shipment.ServiceCode == "TRSXBI")
            {
                List<contentdetail> contentDetails = new List<contentdetail>();
                decimal TotalWeight = 0;
                foreach (var pl in sinPostParam.Products)
                {
                    contentdetail contentdetail = new contentdetail()
                    {
                        OrderNumber = pl.OrderNumber,
                        ItemDescription = pl.ProductName,
                        CountryOfOrigin = pl.CountryOfOrigin,
                        ItemQuantity = pl.Quantity,
                        ItemCurrency = pl.Currency,
                        ItemWeight = (float)Math.Round(pl.Weight, 3),//单个产品的总重量
                        TotalAmount = (float)Math.Round(pl.TotalPrice, 3),//单个产品的总金额
                    };

                    TotalWeight += pl.Weight;//取totalWeights 改Weights
                    contentDetails.Add(contentdetail);
                }
                // The handling-unit weight is the sum of the unrounded product weights, rounded
                // once at the end. It can differ from the sum of the rounded ItemWeight values:
                // two weights of 0.0005 give 0.001 here, yet each rounds to 0.000. With the single
                // product SinPostBLL sends, both match.
                handlingUnits.Weight = (float)Math.Round(TotalWeight, 3);

                handlingUnits.ContentDetailItems = contentDetails;
                shipment.CategoryOfShipment = "M";
            }
            #endregion

            return shipment;
        } 
        #endregion
    }
}
