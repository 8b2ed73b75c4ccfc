/*
 * Sends SMS messages and logs them. SendMsgByCountry checks for numbers, can send through
 * SendMsgService, and then stores the Log_SMSSenderLog row via Insert. SendMsgByJob sends through
 * SMSService and updates an existing row by ID. SendMsgService picks an HTTP gateway by CountryID
 * and reads its URL and credentials from the SMS config section. It turns the gateway reply into
 * ResultMessage and SuccessFlag and adds a separate Log_SMSLog row for the attempt. SendMsg passes
 * error texts to the job manager without touching the database, and ToUnicode builds the
 * character-entity text the Hong Kong request uses.
 */
using System;
using System.Text;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Common.Helper;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Parameter;

namespace Beyond.Business.Log
{
    /// <summary>
    /// SMS 发送
    /// </summary>
    public class Log_SMSSenderLogBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Shared instance, created by the first GetInstance call and returned to every later
        /// caller.
        /// </summary>
        private static Log_SMSSenderLogBLL __instance = null;
        public static Log_SMSSenderLogBLL GetInstance()
        {
            if (__instance == null)
            {
                __instance = new Log_SMSSenderLogBLL();
            }
            return __instance;
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int SendMsg(Log_SMSSenderLog entity)
        {
            // A null or empty TelNumbers returns 5 without contacting the job manager; any other
            // input is passed to PushToJobManager.SendErrorSms and the method returns 6.
            if (string.IsNullOrEmpty(entity.TelNumbers))
            {
                return 5;
            }
            var result = PushToJobManager.SendErrorSms(entity.SendMessage, entity.TelNumbers);
            return 6;//发送jobhe短信服务成功
        }

        /// <summary>
        /// Sends one message through SMSService and writes the outcome onto the existing log row
        /// with the given ID; returns true only when a reply came back whose ack element is not
        /// "Failure".
        /// </summary>
        public bool SendMsgByJob(long logID, string tel, string msg)
        {
            // A fresh entity carries only the fields set below, so Edit updates just SendFlag,
            // SendTime, SuccessFlag and, when a reply was serialized, ResultMessage.
            var upd_entity = new Log_SMSSenderLog();
            upd_entity.SuccessFlag = false;
            var result = new SMSService().SendSMS(tel, msg);
            // A null reply leaves the log row untouched and reports false.
            if (result != null)
            {
                var resultXml = SerializationHelper.Serialize(result);
                // An empty serialization keeps SuccessFlag false but the row is still marked as
                // sent.
                if (!string.IsNullOrEmpty(resultXml))
                {
                    upd_entity.ResultMessage = resultXml;
                    var xdoc = new System.Xml.XmlDocument();
                    xdoc.LoadXml(resultXml);
                    // The serialized reply is expected to have a sendSMResponse root with an ack
                    // child; any ack text other than "Failure" counts as success.
                    var rs = xdoc.SelectSingleNode("/sendSMResponse/ack").InnerText;
                    if (rs == "Failure")
                        upd_entity.SuccessFlag = false;
                    else upd_entity.SuccessFlag = true;
                }

                upd_entity.SendFlag = true;
                upd_entity.SendTime = DateTime.Now;

                Edit(upd_entity, new WhereClip<Log_SMSSenderLog>(a => a.ID == logID));

                // SuccessFlag was set to false at the start, so Value always has a value here.
                return upd_entity.SuccessFlag.Value;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 记录到数据库
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Insert(Log_SMSSenderLog entity)
        {
            //当电话号码为空时，直接返回失败
            if (string.IsNullOrEmpty(entity.TelNumbers))
            {
                return false;
            }

            // The time and Guid are stamped on the caller's own entity, so the passed object
            // carries them after the call; the result is true when Add reports at least one
            // affected row.
            entity.CreateTime = DateTime.Now;
            entity.Guid = Guid.NewGuid();

            return (Add(entity) > 0);
        }

        /// <summary>
        /// Logs an SMS and, when SendFlag is true, sends it first; SendFlag must have a value
        /// because Value is read directly. The return is the send outcome, so a stored but unsent
        /// row returns false unless SuccessFlag was already true.
        /// </summary>
        public bool SendMsgByCountry(Log_SMSSenderLog entity)
        {
            //当电话号码为空时，直接返回失败
            if (string.IsNullOrEmpty(entity.TelNumbers))
            {
                // The text is written onto the caller's entity, but nothing is stored for an empty
                // number.
                entity.ResultMessage = "缺少电话号码";
                return false;
            }
            if (entity.SendFlag.Value) //是否现在立即发送
            {
                try
                {
                    // A send failure is swallowed so the attempt is still logged; SuccessFlag then
                    // keeps whatever it had before, which may be null and is then reported as false.
                    entity = SendMsgService(entity);
                }
                catch
                {
                }

                // Plan and send times are both set to the moment after the attempt, so an
                // immediate send records one timestamp for both.
                entity.PlanSendTime = DateTime.Now;
                entity.SendTime = entity.PlanSendTime;
            }

            // The row is written whether or not the message was sent; a failed insert returns
            // false even if the SMS went out.
            if (Insert(entity))
            {
                return entity.SuccessFlag ?? false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Log_SMSSenderLog SendMsgService(Log_SMSSenderLog entity)
        {
            // Second log record for the gateway call itself; whichever branch runs fills it in,
            // and it is added at the end.
            var model = new Log_SMSLog();
            //排除不符合规则的号码
            bool checkFlag = false;
            // The numbers are filtered by the country's rules before any branch reads them;
            // CountryID must have a value here.
            entity.TelNumbers = PhoneHelper.MobileFilter(entity.TelNumbers, ref checkFlag,
                entity.CountryID.Value);
            // Starts as failed, so only a recognised success reply below turns it true.
            entity.SuccessFlag =false;
            // A CountryID of 3 takes the same gateway as Malaysia.
            if (entity.CountryID == (int) PhoneNoConfig.ProvinceType.Malaysia || entity.CountryID==3)
            {
                //马来西亚
                var sgOpen = ConfigHelper.SelectSingleNode("SMS", "SGOpen");
                // With SGOpen not equal to "1" nothing is sent: SuccessFlag stays false and the
                // Log_SMSLog row is still added, with no result message.
                if (sgOpen == "1")
                {
                    var url = ConfigHelper.SelectSingleNode("SMS", "SGUrlPort");
                    var loginId = ConfigHelper.SelectSingleNode("SMS", "SGSMSAccount");
                    var password = ConfigHelper.SelectSingleNode("SMS", "SGSMSPassword");

                    var tel = Utils.UrlEncode(entity.TelNumbers);
                    var msg = Utils.UrlEncode(entity.SendMessage);

                    // Numbers and message are URL-encoded before joining; the sender field is
                    // fixed to OPS.
                    var param = "id=" + loginId + "&pw=" + password + "&dnr=" + tel +
                                "&snr=OPS" + "&msg=" + msg;
                    bool successFlag = false;
                    try
                    {
                        entity.ResultMessage = NetHelper.GetHttpWebResponse(url, "get",
                            Encoding.UTF8.WebName, param);
                        successFlag = true;
                    }
                    catch (Exception ex)
                    {
                        // On a failed request the stack trace becomes the result text and
                        // successFlag stays false, so the reply parsing below is skipped.
                        entity.ResultMessage = ex.StackTrace;
                        entity.SuccessFlag = false;
                    }

                    model.ResultMessage = entity.ResultMessage;
                    model.SendFlag = successFlag ? 1 : 0;
                    if (successFlag)
                    {
                        // Only the reply's first character is checked: "+" is success and "-" is
                        // error; anything else keeps the raw reply with SuccessFlag false.
                        var result = entity.ResultMessage.Substring(0, 1);
                        switch (result)
                        {
                            case "+":
                                entity.ResultMessage = "success";
                                entity.SuccessFlag = true;
                                break;
                            case "-":
                                entity.ResultMessage = "error";
                                entity.SuccessFlag = false;
                                break;
                        }
                    }
                }
            }
            else if (entity.CountryID == (int) PhoneNoConfig.ProvinceType.HongKong)
            {
                //香港
                var url = ConfigHelper.SelectSingleNode("SMS", "UrlPort");
                var loginId = ConfigHelper.SelectSingleNode("SMS", "SMSAccount");
                var password = ConfigHelper.SelectSingleNode("SMS", "SMSPassword");

                // The message is turned into &#x entities by ToUnicode and then URL-encoded; the
                // destination number is inserted as is.
                var param = "username=" + loginId +
                            "&password=" + password +
                            "&destinatingAddress=" + entity.TelNumbers + "&returnMode=0&type=1&sms=" +
                            Utils.UrlEncode(ToUnicode(entity.SendMessage));

                bool successFlag = false;
                try
                {
                    entity.ResultMessage = NetHelper.GetHttpWebResponse(url, "get",
                        Encoding.UTF8.WebName, param);
                    successFlag = true;
                }
                catch (Exception ex)
                {
                    entity.ResultMessage = ex.StackTrace;
                    entity.SuccessFlag = false;
                }

                model.ResultMessage = entity.ResultMessage;
                model.SendFlag = successFlag ? 1 : 0;

                // Only the reply "0" marks success. Other known codes are replaced by readable
                // text while SuccessFlag stays false, and unknown replies or a caught stack trace
                // are kept unchanged.
                switch (entity.ResultMessage)
                {
                    case "0":
                        entity.ResultMessage = "success";
                        entity.SuccessFlag = true;
                        break;
                    case "-1":
                        entity.ResultMessage = "Wrong Destination Address";
                        break;
                    case "-2":
                        entity.ResultMessage =
                            "Account Information/username/IP/password incorrect.";
                        break;
                    case "-3":
                        entity.ResultMessage = "Content ID incorrect";
                        break;
                    case "-4":
                        entity.ResultMessage = "Destination Number not all correct";
                        break;
                    case "-7":
                        entity.ResultMessage =
                            "Destination Number Block by OFTA";
                        break;
                    case "-8":
                        entity.ResultMessage = "Wrong Origination Address";
                        break;
                    case "-100":
                        entity.ResultMessage = "Internal Error, please contact support.";
                        break;
                    default:
                        break;
                }
            }
            else if (entity.CountryID == (int) PhoneNoConfig.ProvinceType.China)
            {
                //中国大陆
                var url = ConfigHelper.SelectSingleNode("SMS", "url");
                var loginId = ConfigHelper.SelectSingleNode("SMS", "loginID");
                var password = ConfigHelper.SelectSingleNode("SMS", "password");

                var to = entity.TelNumbers;
                var msg = System.Web.HttpUtility.UrlEncode(entity.SendMessage ?? "", Encoding.GetEncoding("GB2312"));

                // Unlike the other gateways, only the message is escaped here and the request is
                // a GB2312 POST.
                var param = "id=" + loginId + "&pwd=" + password + "&to=" + to + "&content=" + msg;
                bool successFlag = false;
                try
                {
                    entity.ResultMessage = NetHelper.GetHttpWebResponse(url, "Post",
                        Encoding.GetEncoding("GB2312").WebName, param);
                    successFlag = true;
                }
                catch (Exception ex)
                {
                    entity.ResultMessage = ex.StackTrace;
                    entity.SuccessFlag = false;
                }

                model.ResultMessage = entity.ResultMessage;
                model.SendFlag = successFlag ? 1 : 0;
                if (successFlag)
                {
                    // Same first-character rule as the Malaysia branch.
                    var result = entity.ResultMessage.Substring(0, 1);
                    switch (result)
                    {
                        case "+":
                            entity.ResultMessage = "success";
                            entity.SuccessFlag = true;
                            break;
                        case "-":
                            entity.ResultMessage = "error";
                            entity.SuccessFlag = false;
                            break;
                    }
                }
            }
            else
            {
                // Any other CountryID is not sent; the failure text is stored on both records and
                // the Log_SMSLog row is marked unsent.
                entity.ResultMessage = "号码长度不对";
                entity.SuccessFlag = false;
                model.ResultMessage = entity.ResultMessage;
                model.SendFlag = 0;
            }

            // The SMS log row takes the filtered numbers, so it shows what the gateway was given
            // rather than the caller's raw input.
            model.TelNumbers = entity.TelNumbers;
            model.SendMessage = entity.SendMessage;
            // Each branch reaches this Add unless an exception escapes first, so a call leaves one
            // Log_SMSLog row in that case.
            Add(model);

            return entity;
        }

        /// <summary>
        /// 转换成Unicode编码
        /// </summary>
        public static string ToUnicode(string str)
        {
            // 取得Unicode编码的字节数组
            byte[] array = Encoding.Unicode.GetBytes(str);
            // Each UTF-16 code unit becomes an eight-character entity, so a 10-character message
            // grows to 80 characters before URL encoding; a null input makes GetBytes throw.
            string outStr = "";
            // 每两个字节转换为&#x开头的16进制字符实体
            for (int i = 0; i < array.Length; i += 2)
            {
                // Encoding.Unicode is little-endian, so the high byte (i+1) is written first; e.g.
                // "A" gives bytes 41 00 and becomes "&#x0041;". Characters outside the BMP come
                // out as two surrogate entities.
                outStr = outStr + "&#x" + Convert.ToString(array[i + 1], 16).PadLeft(2, '0') +
                         Convert.ToString(array[i], 16).PadLeft(2, '0') + ";";
            }
            return (outStr);
        }
    }
}
