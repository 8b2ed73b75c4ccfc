/*
 * Serves a warehouse's merge-box workflow: scanning a package against its transport order, loading
 * an order with its packages and items, and recording the final merge weight. CheckTransport marks
 * a scanned package as checked and reports how many of the order's packages are checked.
 * GetNewTransportFromByOrderCode assembles the order, its detail row, its packages and their
 * items. UpdateOrderMerge writes the order's measurements and a log entry in one transaction, then
 * calls SendEmailOrMobile to queue an email and a scheduled SMS to the order's creator.
 */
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
using System.Linq;
using Beyond.Entity.Api;
using Beyond.Param.Common;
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
            // The order is fetched through WareHouseApi rather than this class's own Get;
            // CheckTransport only uses it for a null check.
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
            // ActiveFlag is nullable, and .Value throws if it is null, so a user record with no
            // flag stops the method before either message is built.
            if (mst.ActiveFlag.Value)
            {
                //邮件
                var iTemplate = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("MerageEmail");
                // With no "MerageEmail" template, the email is skipped silently, but the SMS
                // branch below still runs.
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
                    // The transport order code fills the MerageDeliverCode placeholder in the
                    // template.
                    model.TagParam.Add(new EmailTagParam("MerageDeliverCode", code));
                    Func<Log_EmailQueueEX, bool> functionDelegate = Log_EmailQueueBLL.GetInstance().InsertSend;
                    // The insert runs asynchronously, so this method returns before the email is
                    // queued and never sees its bool result.
                    functionDelegate.BeginInvoke(model, ar =>
                    {
                        // EndInvoke completes the async call, and any exception it rethrows is
                        // discarded, so a failed email insert never reaches the caller.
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
                // SMS is only built when MobileVerify equals 2, and it uses a fixed CountryID of 1
                // and the same MerageDeliverCode tag as the email.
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
                // The condition is true for hours 23 and 0 to 8. For example, at 23:30 the send
                // moves to 09:00 the next day, at 07:15 it moves to 09:00 the same day, and at
                // 22:40 it stays immediate.
                if (now.Hour > 22 || now.Hour < 9)
                {
                    // Formatting the date with a literal "09:00:00" and parsing it back gives 9
                    // a.m. on the chosen day.
                    planSendTime = DateTime.Parse(now.Hour > 22 ? now.AddDays(1).ToString("yyyy-MM-dd 09:00:00") : now.ToString("yyyy-MM-dd 09:00:00"));
                }
                // The SMS is not sent here. It is serialized into a job message with the order
                // code as its key, and the planned time is taken from the window check above.
                var pushM2000 = new DispatchDataParams()
                {
                    PushType = "SendSmsByJobs",
                    KeyData = code,
                    ParamsData = JsonConvert.SerializeObject(sms),
                    PlanSendTime = planSendTime
                };
                PushToJobManager.PushMessageBatch(new List<DispatchDataParams> { pushM2000 }, false);
            }
        }
        /// <summary>
        /// 合箱扫描校验：单号 StrIn（可带"^"后缀）须是合箱转运单下的包裹，校验通过的包裹记为已查验（查验人为扫描人 IntIn、当前时间）。
        /// StrOut 为转运单号，IntOut 为该转运单已查验的包裹数，IntOut2 为包裹总数
        /// </summary>
        public RuesltParam CheckTransport(Params param)
        {
            var result = new RuesltParam();
            // A scan may carry a suffix after "^", for example "ABC123^2", and only "ABC123" is
            // matched. A null StrIn becomes an empty code and falls into the "not found" branch.
            var code = (param.StrIn ?? "").Split('^')[0];
            // Packages with StatusFlag -3 or a non-zero DeleteUser are ignored, here and in the
            // count below.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst == null)
            {
                result.ErrMsg = "预报信息不存在";
                return result;
            }
            // Both a linked order code and IsMerger == true are required, so a null IsMerger
            // counts as not merged.
            if (string.IsNullOrEmpty(mst.TransportOrderCode) || mst.IsMerger != true)
            {
                result.ErrMsg = "该包裹不是合箱订单";
                return result;
            }
            var order = getTransportOrderMst(mst.TransportOrderCode);
            if (order == null)
            {
                result.ErrMsg = "转运单不存在";
                return result;
            }
            // The update filters only on code and DeleteUser, not StatusFlag, so every live row
            // with this code is stamped. BoolOut is true when at least one row changed.
            result.BoolOut = Edit(new TR_TransportFromMst { ForeignCheckUser = param.IntIn, ForeignCheckTime = DateTime.Now }, a => a.OSDeliveryCode == code && a.DeleteUser == 0) > 0;
            // The list is read after the update, so the count includes the package just scanned.
            // For example, three packages with two checked give IntOut 2 and IntOut2 3.
            var list = GetList<TR_TransportFromMst>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            result.StrOut = mst.TransportOrderCode;
            result.IntOut = list.Count(a => a.ForeignCheckUser > 0);
            result.IntOut2 = list.Count;
            return result;
        }

        /// <summary>
        /// 按转运单号（或其下包裹的国外快递单号）取合箱信息：转运单及收件明细、包裹和商品
        /// </summary>
        public Beyond.Entity.Api.WarehouseMergerResponse GetNewTransportFromByOrderCode(string code)
        {
            // The code is first tried as a package's overseas delivery code. If no package
            // matches, it is used directly as the transport order code.
            var from = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            var orderCode = from != null && !string.IsNullOrEmpty(from.TransportOrderCode) ? from.TransportOrderCode : code;
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            if (order == null)
                return null;
            var response = new Beyond.Entity.Api.WarehouseMergerResponse();
            response.draneNorMst = order;
            response.draneNorDtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
            response.trFromMstList = GetList<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            // When the code was an order code, the first package of the order stands in as the
            // representative package.
            response.trFromMst = from ?? response.trFromMstList.FirstOrDefault();
            var ids = response.trFromMstList.Select(a => a.TransportFormMstID).ToList();
            // An order with no live packages gets an empty item list without running a Contains
            // query on an empty id list.
            response.trItemList = ids.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0);
            // The product code comes from the representative package's channel, and it is left
            // empty when no package or channel exists.
            var channel = response.trFromMst != null && response.trFromMst.ProductChannelID > 0 ? Cache.CacheManager.GetTransportChannel(response.trFromMst.ProductChannelID) : null;
            response.ProductCode = channel == null ? "" : channel.ProductCode;
            response.PayFlag = order.PayFlag ?? 0;
            response.ExpressCompanyTag = order.ExpressCompanyCode;
            return response;
        }

        /// <summary>
        /// 合箱完成：按 TransportOrderID（或把 OSDeliveryCode 当转运单号）更新转运单的重量、体积、单位、合箱人和时间，
        /// 写合箱日志；成功后给会员发合箱邮件/短信。StrOut 为转运单号
        /// </summary>
        public RuesltParam UpdateOrderMerge(WarehouseInRequest para)
        {
            var result = new RuesltParam();
            // A positive TransportOrderID takes priority. Otherwise OSDeliveryCode is matched
            // against the order code, not against a package.
            var order = para.TransportOrderID > 0 ? Get<TR_TransportOrderMst>(a => a.TransportOrderID == para.TransportOrderID && a.DeleteUser == 0) : Get<TR_TransportOrderMst>(a => a.TransportOrderCode == para.OSDeliveryCode && a.DeleteUser == 0);
            if (order == null)
            {
                result.ErrMsg = "转运单不存在";
                return result;
            }
            var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            // TotalWeight falls back to Weight when it is zero or negative. For example, Weight
            // 2.5 with TotalWeight 0 stores 2.5 in both fields.
            var edit = new TR_TransportOrderMst
            {
                Weight = para.Weight,
                Volume = para.Volume,
                TotalWeight = para.TotalWeight > 0 ? para.TotalWeight : para.Weight,
                LengthUnit = para.LengthUnit,
                WeightUnit = para.WeightUnit,
                CoboxTime = DateTime.Now,
                CoboxUser = para.UserID
            };
            // The order edit and the log insert are queued in the same transaction scope, so
            // neither is written unless Update commits both.
            ts.EditTS(edit, a => a.TransportOrderID == order.TransportOrderID);
            // The remark joins the weight and any caller remarks, for example Weight 2.5 and
            // Remarks "x" give "合箱完成，重量2.5，x".
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = para.UserID, Descriptions = "合箱", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = "合箱完成，重量" + para.Weight + (string.IsNullOrEmpty(para.Remarks) ? "" : "，" + para.Remarks), CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            // msg receives the transaction's error text and is returned in ErrMsg even on success.
            result.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            result.ErrMsg = msg;
            result.StrOut = order.TransportOrderCode;
            // Notification only follows a committed merge on an order that has a creator.
            if (result.BoolOut && order.CreateUser > 0)
            {
                var user = Get<Mem_UserMst>(a => a.UserID == order.CreateUser);
                // Both the master and detail user rows must exist, because SendEmailOrMobile reads
                // fields from each.
                var userDtl = user == null ? null : Get<Mem_UserDtl>(a => a.UserID == user.UserID);
                if (userDtl != null)
                    SendEmailOrMobile(user, order.TransportOrderCode, userDtl);
            }
            return result;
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
            return trastaus1 + "-" + trastatus2;
        }
        Log_TransportFromForAPIBLL braribexLog = new Log_TransportFromForAPIBLL("BRARIBEXMerger");
    }
}
