/*
 * Sends SMS messages and keeps their records in the log tables. InsertLog_SMSSenderLog and
 * SendMsgNew validate the number, may send right away, and then store the sender record through
 * Insert, which adds CreateTime and a new Guid. SendMsgService does the actual sending according
 * to CountryID and also writes a separate Log_SMSLog row. SendSMSMessageCS does not send directly;
 * it queues a templated message as a job through PushToJobManager. SendMsgByJob sends for an
 * existing log row and updates that row by its ID, and GetInstance hands out one shared instance
 * that is created on the first call.
 */
using Beyond.Entity.DBEntity;

using System;
using System.Collections.Generic;
using System.Text;
using Beyond.Business;
using Beyond.Param;
using MariaDbSqlClient;
using System.Data;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entity;
using System.Xml;
using QUADARIO.EntityDto;
using Beyond.Param.Enum;
using Beyond.Connect;
using Beyond.Common.Helper;
using Beyond.Common;
using System.Net.Mail;

namespace Beyond.Business.LogNew
{
    /// <summary>
    /// 短信服务器发送记录表
    /// </summary>
    public class Log_TR_SMSSenderLogBLL : BaseBLL
    {
        /// <summary>
        /// Created lazily by GetInstance on its first call and then returned to every later caller.
        /// </summary>
        private static Log_TR_SMSSenderLogBLL __instance = null;
        /// <summary>
        /// 获取当前类的单一实例
        /// </summary>
        public static Log_TR_SMSSenderLogBLL GetInstance()
        {
            if (__instance == null)
            {
                __instance = new Log_TR_SMSSenderLogBLL();
            }
            return __instance;
        }

        /// <summary>
        /// 发送短信信息
        /// </summary>
        /// <param name="entity">Log_TR_SMSSenderLog实体</param>
        /// <returns>发送状态,1:发送成功，2：接收方信息为空或不合法，3：发送不成功，4：发送数据包错误，5：没有发送的内容,6:系统错误</returns>
        public int SendMsg(Log_SMSSenderLog entity)
        {
            if (string.IsNullOrEmpty(entity.TelNumbers))
            {
                return 5; //没有发送的内容
            }

            ResultMessage rs = PushToJobManager.SendErrorSms(entity.SendMessage, entity.TelNumbers);
            return 6;
        }

        /// <summary>
        /// 发送短信信息
        /// </summary>
        /// <param name="entity">Log_TR_SMSSenderLog实体</param>
        /// <returns>发送状态,1:发送成功，2：接收方信息为空或不合法，3：发送不成功，4：发送数据包错误，5：没有发送的内容,6:系统错误</returns>
        public int SendMsgNew(Log_SMSSenderLog entity)
        {
            // An empty number returns 5 without sending or storing anything.
            if (string.IsNullOrEmpty(entity.TelNumbers))
                return 5; //没有发送的内容
            try
            {
                // _retStatus starts at "0", which is what the caller gets back after a successful
                // Insert when SendFlag is false and nothing is sent.
                string _retStatus = "0";
                // SendFlag and CountryID are read with .Value, so a null in either throws and the
                // outer catch returns 6.
                if (entity.SendFlag.Value)
                {
                    // Failure is assumed until the country 1 post completes; for any other
                    // CountryID nothing is sent and the stored record returns 6.
                    _retStatus = "6";

                    bool usaFlag = false;
                    // MobileFilter rewrites TelNumbers for the country before the number is posted
                    // and stored; usaFlag is filled by it but not read here.
                    entity.TelNumbers = PhoneHelper.MobileFilter(entity.TelNumbers, ref usaFlag, entity.CountryID.Value);
                    entity.SuccessFlag = false;

                    if (entity.CountryID == 1)
                    {
                        string url = ConfigHelper.SelectSingleNode("SMS", "url");
                        string loginID = ConfigHelper.SelectSingleNode("SMS", "loginID");
                        string password = ConfigHelper.SelectSingleNode("SMS", "password");
                        string to = entity.TelNumbers;
                        // The message is URL-encoded as GB2312 bytes, the same charset named for
                        // the request.
                        string content = System.Web.HttpUtility.UrlEncode(entity.SendMessage ?? "", Encoding.GetEncoding("GB2312"));
                        string postContent = "id=" + loginID + "&pwd=" + password + "&to=" + to + "&content=" + content;

                        bool sendFlag = false;
                        try
                        {
                            // Only the message is escaped; an '&' or '=' in the credentials would
                            // split the fields.
                            entity.ResultMessage = NetHelper.GetHttpWebResponse(url, "Post", Encoding.GetEncoding("GB2312").WebName, postContent);
                            // Reaching this line means the gateway answered, so the status becomes
                            // 0 whether its reply later reads as success or as error.
                            sendFlag = true;
                            _retStatus = "0";
                        }
                        catch (Exception ex)
                        {
                            _retStatus = "6";
                            // On a failed post the stack trace is kept as ResultMessage and
                            // SendFlag becomes false below, so the stored row shows the message
                            // did not go out.
                            entity.ResultMessage = ex.StackTrace;
                            entity.SuccessFlag = false;
                        }
                        entity.ResultMessage = entity.ResultMessage;
                        entity.SendFlag = sendFlag;
                        if (sendFlag)
                        {
                            // The reply is judged by its first character: "+" marks success and
                            // "-" marks error, while any other first character leaves the raw
                            // reply with SuccessFlag false. An empty reply makes Substring throw,
                            // and the outer catch turns that into 6.
                            switch (entity.ResultMessage.Substring(0, 1))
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
                // The record is stored whether or not it was sent, and a failed insert replaces
                // the send status with 6.
                if (this.Insert(entity))
                    return Utils.StrToInt(_retStatus);
                else
                    return 6;
            }
            catch (Exception ex)
            {
                return 6;
            }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        public bool SendMsgByJob(long logID, string tel, string msg)
        {
            // A new entity carries only the send outcome, which is written onto the existing row
            // whose ID equals logID.
            Log_SMSSenderLog logSender = new Log_SMSSenderLog();
            logSender.SuccessFlag = false;
            SMSService service = new SMSService();
            // A null reply from SMSService leaves the row unchanged and returns false.
            object obj = service.SendSMS(tel, msg);
            if (obj != null)
            {
                string result = SerializationHelper.Serialize(obj); //获取短信服务返回结果
                if (!string.IsNullOrEmpty(result))
                {
                    logSender.ResultMessage = result;
                    XmlDocument xmlReturn = new XmlDocument();
                    // Clearing the resolver stops LoadXml from fetching external DTDs or entities
                    // referenced by the reply.
                    xmlReturn.XmlResolver = null;
                    xmlReturn.LoadXml(result);
                    // Only an ack of exactly "Failure" counts as failure, and any other ack text
                    // counts as success. A reply without /sendSMResponse/ack makes
                    // SelectSingleNode return null, so this line throws to the caller.
                    if (xmlReturn.SelectSingleNode("/sendSMResponse/ack").InnerText == "Failure")
                    {
                        logSender.SuccessFlag = false;
                    }
                    else
                        logSender.SuccessFlag = true;
                }

                // SendFlag and SendTime are set even when the serialized reply was empty, in which
                // case SuccessFlag stays false.
                logSender.SendFlag = true;
                logSender.SendTime = DateTime.Now;
                Edit(logSender, e => e.ID == logID);
                return logSender.SuccessFlag.Value;
            }
            return false;
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Insert(Log_SMSSenderLog entity)
        {
            // Rows without a phone number are refused. Every stored row gets its CreateTime and a
            // new Guid here, overwriting any values already on the entity.
            if (string.IsNullOrEmpty(entity.TelNumbers))
                return false;
            entity.CreateTime = DateTime.Now;
            entity.Guid = Guid.NewGuid();
            return this.Add(entity) > 0;
        }

        /// <summary>
        /// 推送短信发送任务
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="templateCode"></param>
        /// <param name="tagParamList"></param>
        /// <param name="msg"></param>
        /// <param name="sendCountry"></param>
        /// <returns></returns>
        public bool SendSMSMessageCS(string mobile, string templateCode, List<EmailTagParam> tagParamList, ref string msg, string sendCountry = null)
        {
            //未指定国家时设为默认值
            int countryID = 1;

            // sendCountry may be a numeric ID such as "7", which Convert.ToInt32 parses, or a
            // value that EnumCountry.GetCountryID resolves after the conversion throws; a null or
            // empty value keeps country 1.
            if (!string.IsNullOrEmpty(sendCountry))
            {
                try
                {
                    countryID = Convert.ToInt32(sendCountry);
                }
                catch
                {
                    countryID = EnumCountry.GetCountryID(sendCountry);
                }
            }

            // An empty mobile or the literal "-1" means there is no number. In that case true is
            // returned only when msg equals one of three exact strings, and msg is only read here.
            if (!string.IsNullOrEmpty(mobile) && mobile != "-1")
            {
                SendSmsParams infoParams = new SendSmsParams();
                infoParams.CountryID = countryID;
                infoParams.TemplateCode = templateCode;
                infoParams.TelNumbers = mobile;
                infoParams.BodyTagParam = new Dictionary<string, string>();
                foreach (EmailTagParam dt in tagParamList)
                {
                    // When tagParamList holds the same TagName twice, the first TagBody is kept
                    // and later ones are ignored.
                    if (infoParams.BodyTagParam.ContainsKey(dt.TagName))
                    {
                        //重复不再覆盖
                    }
                    else
                        infoParams.BodyTagParam.Add(dt.TagName, dt.TagBody);
                }
                DateTime currDT = DateTime.Now;
                DateTime planSendTime = DateTime.Now;
                // Messages are held back outside 09:00 to 22:59. At 23:30 the plan becomes 09:00
                // the next day and at 07:15 it becomes 09:00 the same day; at 22:30 the hour is
                // 22, which is not above 22, so the time stays as now.
                if (currDT.Hour > 22 || currDT.Hour < 9)
                {
                    // The 09:00 time is built by formatting the date as text and parsing it back,
                    // using the local clock of DateTime.Now.
                    planSendTime = DateTime.Parse(currDT.Hour > 22 ? currDT.AddDays(1).ToString("yyyy-MM-dd 09:00:00") : currDT.ToString("yyyy-MM-dd 09:00:00"));
                }
                // The job carries the SMS parameters as JSON under PushType SendSmsByJobs, with
                // PlanSendTime attached.
                DispatchDataParams dataParam = new DispatchDataParams()
                {
                    PushType = "SendSmsByJobs",
                    KeyData = "",
                    ParamsData = Newtonsoft.Json.JsonConvert.SerializeObject(infoParams),
                    PlanSendTime = planSendTime
                };
                List<DispatchDataParams> list = new List<DispatchDataParams>() { dataParam };
                ResultMessage result = PushToJobManager.PushMessageBatch(list, false);
                // Success requires a non-null result whose Status is ResultType.Success.
                return result != null && result.Status == ResultType.Success;
            }
            else if (msg == "Email:Mobile:" || msg == "Mobile:" || msg == "Email:")
                return true;
            return false;
        }

        /// <summary>
        /// 插入短信日志
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool InsertLog_SMSSenderLog(Log_SMSSenderLog entity)
        {
            // The reason for refusal is written on the caller's entity, so it can be read back
            // even though nothing is stored.
            if (string.IsNullOrEmpty(entity.TelNumbers))
            {
                entity.ResultMessage = "缺少电话号码";
                return false;
            }

            // SendFlag.Value throws on null. When it is false, the record is only stored, and the
            // return value reflects SuccessFlag as the caller set it.
            if (entity.SendFlag.Value)
            {
                try
                {
                    // A failure while sending is recorded on the entity and marked as failed.
                    entity = SendMsgService(entity);
                }
                catch (Exception ex)
                {
                    entity.ResultMessage = ex.Message;
                    entity.SuccessFlag = false;
                }

                // Both times are set to the moment sending finished, so an immediate send is
                // stored with equal planned and actual times.
                entity.PlanSendTime = DateTime.Now;
                entity.SendTime = entity.PlanSendTime;
            }

            // The result is true only when the row was stored and SuccessFlag is true; a null
            // SuccessFlag counts as false.
            if (Insert(entity))
            {
                //设置返回值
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
            // This second record is added at the end of every call that does not throw, separately
            // from the sender record that callers store through Insert.
            Log_SMSLog logEntity = new Log_SMSLog();

            bool usaFlag = false;
            entity.TelNumbers = PhoneHelper.MobileFilter(entity.TelNumbers, ref usaFlag, entity.CountryID.Value);
            entity.SuccessFlag = false;

            // Country 1 goes to a GB2312 form POST and country 7 to a UTF-8 request with a
            // different account; any other country is not sent and is marked as failed.
            if (entity.CountryID == 1)
            {
                string url = ConfigHelper.SelectSingleNode("SMS", "url");
                string loginID = ConfigHelper.SelectSingleNode("SMS", "loginID");
                string password = ConfigHelper.SelectSingleNode("SMS", "password");
                string to = entity.TelNumbers;
                string content = System.Web.HttpUtility.UrlEncode(entity.SendMessage ?? "", Encoding.GetEncoding("GB2312"));
                string postContent = "id=" + loginID + "&pwd=" + password + "&to=" + to + "&content=" + content;

                bool sendFlag = false;
                try
                {
                    entity.ResultMessage = NetHelper.GetHttpWebResponse(url, "Post", Encoding.GetEncoding("GB2312").WebName, postContent);
                    sendFlag = true;
                }
                catch (Exception ex)
                {
                    entity.ResultMessage = ex.StackTrace;
                    entity.SuccessFlag = false;
                }
                logEntity.ResultMessage = entity.ResultMessage;
                // Log_SMSLog stores the flag as 1 or 0, unlike the bool SendFlag on the sender
                // record.
                logEntity.SendFlag = sendFlag ? 1 : 0;
                if (sendFlag)
                {
                    // The reply is read by the same "+" and "-" rule as in SendMsgNew. An empty
                    // reply makes Substring throw out of this method before Log_SMSLog is added.
                    switch (entity.ResultMessage.Substring(0, 1))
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
            else if (entity.CountryID == 7)
            {
                string url = ConfigHelper.SelectSingleNode("SMS", "UrlPort");
                string username = ConfigHelper.SelectSingleNode("SMS", "SMSAccount");
                string password = ConfigHelper.SelectSingleNode("SMS", "SMSPassword");

                // The body is first turned into hexadecimal character references by ToUnicode and
                // then URL-encoded; returnMode and type are fixed values sent with every request.
                string postContent = "username=" + username + "&password=" + password + "&destinatingAddress=" + entity.TelNumbers + "&returnMode=0&type=1&sms=" + Utils.UrlEncode(ToUnicode(entity.SendMessage));
                bool sendFlag = false;
                try
                {
                    entity.ResultMessage = NetHelper.GetHttpWebResponse(url, "get", Encoding.UTF8.WebName, postContent);
                    sendFlag = true;
                }
                catch (Exception ex)
                {
                    entity.ResultMessage = ex.StackTrace;
                    entity.SuccessFlag = false;
                }

                logEntity.ResultMessage = entity.ResultMessage;
                logEntity.SendFlag = sendFlag ? 1 : 0;
                if (sendFlag)
                {
                    // Only "0" sets SuccessFlag true. The listed negative codes are replaced by
                    // readable text with SuccessFlag left false, and any other reply is kept raw.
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
                            entity.ResultMessage = "Account Information/username/IP/password incorrect.";
                            break;
                        case "-3":
                            entity.ResultMessage = "Content ID incorrect";
                            break;
                        case "-4":
                            entity.ResultMessage = "Destination Number not all correct";
                            break;
                        case "-7":
                            entity.ResultMessage = "Destination Number Block by OFTA";
                            break;
                        case "-8":
                            entity.ResultMessage = "Wrong Origination Address";
                            break;
                        case "-100":
                            entity.ResultMessage = "Internal Error, please contact support.";
                            break;
                    }
                }
            }
            else
            {
                // No request is made for other countries, and the failure text is stored on both
                // records.
                entity.ResultMessage = "号码长度不对";
                entity.SuccessFlag = false;
                logEntity.ResultMessage = entity.ResultMessage;
                logEntity.SendFlag = 0;
            }

            // TelNumbers here is the number as rewritten by MobileFilter, not the caller's
            // original input.
            logEntity.TelNumbers = entity.TelNumbers;
            logEntity.SendMessage = entity.SendMessage;
            logEntity.CreateTime = DateTime.Now;

            Add(logEntity);

            // The same entity instance is returned, now carrying the filtered number, the outcome
            // text and SuccessFlag.
            return entity;
        }

        /// <summary>
        /// 把内容转换为Unicode编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ToUnicode(String str)
        {
            // A character outside the Basic Multilingual Plane takes two UTF-16 units, so it
            // becomes two separate references; an empty string gives an empty result.
            byte[] bts = Encoding.Unicode.GetBytes(str);
            string r = "";
            // Encoding.Unicode is UTF-16 little-endian, so the high byte is written first. For
            // example, 'A' (bytes 41 00) becomes "&#x0041;". A null str throws.
            for (int i = 0; i < bts.Length; i += 2) r += "&#x" + bts[i + 1].ToString("x").PadLeft(2, '0') + bts[i].ToString("x").PadLeft(2, '0') + ";";
            return r;
        }

    }
}
