using Beyond.Business.Log;
using Beyond.Business.SystemBase;
using Beyond.Common.Helper;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Locus;
using Beyond.Param.Charging;
using Beyond.Param.Log;
using Hqew.DMSFrame.BLL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using QUADARIO.EntityDto;
using Beyond.Common;

namespace Beyond.Business.API
{
    public class WarehouseMergeAPIBLL : BaseBLL
    {
        /// <summary>
        /// 仓库转运单实体
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        private TR_TransportOrderMst getTransportOrderMst(string orderCode)
        {
            WareHouseApi wareorder = new WareHouseApi();
            var orderMst = wareorder.getTransportOrderMst(orderCode);
            return orderMst;
        }
        /// <summary>
        /// 发送邮件或短信给客户
        /// </summary>
        /// <param name="mst"></param>
        /// <param name="code"></param>
        public void SendEmailOrMobile(Mem_UserMst mst, string code, Mem_UserDtl mem_UserDtl)
        {
            // ActiveFlag is read with .Value, so a null flag throws instead of skipping the email.
            if (mst.ActiveFlag.Value)
            {
                //邮件
                var iTemplate = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("MerageEmail");
                // If the "MerageEmail" template is missing, no email is sent and no error is
                // raised.
                if (iTemplate != null)
                {
                    Log_EmailQueueEX model = new Log_EmailQueueEX();
                    model.ToUserGUID = mst.UserGuid;
                    model.ToUserID = mst.UserID;
                    model.ToEMail = mst.EMail;
                    model.EMailTitle = iTemplate.TemplateName;
                    model.EMailHTMLBody = iTemplate.Content;
                    model.EMailTextBody = "";
                    model.SystemFlag = true;
                    model.TemplateID = iTemplate.TemplateID;
                    model.SendType = (int)Beyond.Common.EnumType.SendMailType.邮件模板内容;
                    model.FromUserID = 7;
                    model.SendNow = true;
                    model.RelateTemplateID = iTemplate.RelateTemplateID;
                    model.TagParam = new List<EmailTagParam>();
                    model.TagParam.Add(new EmailTagParam("MerageDeliverCode", code));
                    Func<Log_EmailQueueEX, bool> functionDelegate = Log_EmailQueueBLL.GetInstance().InsertSend;
                    // The email insert runs asynchronously and the caller does not wait for it.
                    // EndInvoke is called in the callback so the delegate call completes, and any
                    // exception from InsertSend is swallowed there, so a failed email never
                    // reaches the caller.
                    functionDelegate.BeginInvoke(model, ar =>
                    {
                        try
                        {
                            (ar.AsyncState as Func<Log_EmailQueueEX, bool>).EndInvoke(ar);
                        }
                        catch (Exception) { }
                    }, functionDelegate);
                }
            }
            /*短信模板*/
            if (mem_UserDtl.MobileVerify ==2)
            {
                // The SMS check does not depend on the email branch, so an inactive account can
                // still get a text when MobileVerify is 2.
                SendSmsParams sms = new SendSmsParams()
                {
                    TemplateCode = "MerageMobile",
                    CountryID = 1,
                    TelNumbers = mem_UserDtl.Mobile,
                    BodyTagParam = new Dictionary<string, string>()
                    {
                        {"MerageDeliverCode",code }
                    }
                };
                var now = DateTime.Now;
                DateTime planSendTime = DateTime.Now;
                // Only hours 23 and 0–8 are held back; a message at 22:xx goes out immediately. At
                // 23:15 the send moves to 09:00 the next day, at 02:30 to 09:00 the same day.
                if (now.Hour > 22 || now.Hour < 9)
                {
                    // The 09:00 time is built as a string and parsed back, so it is in the
                    // server's local time, like DateTime.Now.
                    planSendTime = DateTime.Parse(now.Hour > 22 ? now.AddDays(1).ToString("yyyy-MM-dd 09:00:00") : now.ToString("yyyy-MM-dd 09:00:00"));
                }
                var pushM2000 = new DispatchDataParams()
                {
                    PushType = "SendSmsByJobs",
                    KeyData = code,
                    ParamsData = JsonConvert.SerializeObject(sms),
                    PlanSendTime = planSendTime
                };
                // The job manager sends the SMS at PlanSendTime, not at the time it is pushed.
                PushToJobManager.PushMessageBatch(new List<DispatchDataParams> { pushM2000 }, false);
            }
        }
        /// <summary>
        /// 获取包裹可合箱数量
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public string GetMergeCount(int userId, int warehouseId)
        {
            int trastaus1 = 0;
            int trastatus2 = 0;
            // Both counts are always 0, so this always returns "0-0".
            return trastaus1 + "-" + trastatus2;
        }
        Log_TransportFromForAPIBLL braribexLog = new Log_TransportFromForAPIBLL("BRARIBEXMerger");
    }
}
