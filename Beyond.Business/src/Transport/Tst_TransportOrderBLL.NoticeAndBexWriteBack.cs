/*
 * Runs two batch jobs on transport data. The first finds wallet transactions whose memo carries
 * the freight-difference marker and queues one template email for each nonzero transaction whose
 * user is active. The second takes undeleted orders with a "BE" external code that have not yet
 * been changed and have a logistics transfer. For each one it signs a request, asks a remote
 * tracking web service for the waybill, and when a matching activity shows up it saves the form,
 * the order and an order log together. A failure on one order is logged, and the loop moves on to
 * the next order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using System.Xml;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.Transport;
using System.Data;
using MariaDbSqlClient;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using System.Drawing.Drawing2D;
using Beyond.Param.Log;
using System.Security.Cryptography;
using System.Net.Mail;
using Beyond.Business.Member;
using Beyond.Business.SystemBase;
using Beyond.Business.Log;
using Beyond.Common;
using BeyondV3.Utility;

namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 发送补价格调整前后邮件
        /// </summary>
        public string SendNoticeMail(object obj)
        {
            int or = 0;
            // The LIKE pattern has wildcards on both sides, so the marker can appear anywhere in
            // the memo; later the marker is cut out of the memo to get the delivery code.
            List<Fin_UserWalletTransaction> transList = this.GetList<Fin_UserWalletTransaction>(or, null, new WhereClip<Fin_UserWalletTransaction>(a => a.Memo.Like("%补价格调整前后运费差价%")), null);
            foreach (var t in transList)
            {
                // Only a zero amount is skipped; negative differences are still mailed.
                if (t.Amount == 0)
                    continue;
                var userMst = new Mem_UserMstBLL().GetEntityByUserID((int)t.UserID);
                // Only users whose active flag is true get mail; everyone else is skipped with no
                // record.
                if (userMst.ActiveFlag.Value)
                {
                    // The template is looked up again for each transaction; if it is missing, the
                    // transaction is skipped without any notice.
                    var mailTemp = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("TemporaryNotice");//获取临时邮件通知模板
                    if (mailTemp != null)//模板存在
                    {
                        Log_EmailQueueEX emailQueue = new Log_EmailQueueEX();
                        emailQueue.ToUserGUID = userMst.UserGuid;
                        emailQueue.ToUserID = userMst.UserID;
                        emailQueue.ToEMail = userMst.EMail;
                        emailQueue.EMailTitle = mailTemp.TemplateName;
                        emailQueue.EMailHTMLBody = mailTemp.Content;
                        emailQueue.EMailTextBody = "";
                        emailQueue.SystemFlag = true;
                        emailQueue.TemplateID = mailTemp.TemplateID;
                        emailQueue.SendType = 1;
                        emailQueue.FromUserID = 7;
                        emailQueue.SendNow = true;
                        emailQueue.RelateTemplateID = mailTemp.RelateTemplateID;
                        emailQueue.TagParam = new List<EmailTagParam>();
                        // Removing the marker leaves the code, e.g. the memo "补价格调整前后运费差价DE001"
                        // gives "DE001".
                        emailQueue.TagParam.Add(new EmailTagParam("DeliveryCode", t.Memo.Replace("补价格调整前后运费差价", "")));//预报单单号
                        // F2 always prints two decimals, e.g. 12.5 becomes "12.50".
                        emailQueue.TagParam.Add(new EmailTagParam("Amount", String.Format("{0:F2}", t.Amount)));//差额
                        Log_EmailQueueBLL.GetInstance().InsertSend(emailQueue);
                    }
                }
            }
            // Returns an empty string whatever was sent.
            return "";
        }

        /// <summary>
        /// 获取BEX换单信息反写系统
        /// </summary>
        public bool WriteBackChangeOrderForBEX(object obj)
        {
            RuesltParam result = new RuesltParam();
            int or = 0;
            #region 数据库查询
            // ChangeOrderUser == 0 marks orders that have not been changed yet; the write-back
            // below sets it to 1, so a processed order drops out of later runs.
            List<Tst_TransportOrder> orderList = base.GetList<Tst_TransportOrder>(or, null, new WhereClip<Tst_TransportOrder>(a => a.DeleteUser == 0 && a.ExternalCode.Like("BE%") && a.ChangeOrderUser == 0 && a.LogisticsTransferMstID > 0), null);
            // Having no matching orders counts as success.
            if (orderList == null || orderList.Count == 0)//无订单记录
                return true;
            // The EMS company record gives the new LogisticsID; if it is missing, the method
            // returns false before any remote call.
            var logisitcs = base.Get<Sys_LogisticsCompany>(new WhereClip<Sys_LogisticsCompany>(a => a.LogisticsName == "EMS"));
            if (logisitcs == null)
                return false;
            #endregion
            foreach (var item in orderList)
            {
                try
                {

                    // The request is a GB2312-declared Package root holding a single WaybillNo
                    // element with the order's external code.
                    XmlDocument m_doc = new XmlDocument();
                    XmlDeclaration m_declaration = m_doc.CreateXmlDeclaration("1.0", "GB2312", null);
                    m_doc.AppendChild(m_declaration);

                    XmlElement xe_1 = m_doc.CreateElement("Package");
                    m_doc.AppendChild(xe_1);

                    XmlElement xe_1_1 = m_doc.CreateElement("WaybillNo");
                    xe_1_1.InnerText = item.ExternalCode;
                    //客户单号  
                    xe_1.AppendChild(xe_1_1);

                    #region 生成BEX需要格式数据

                    //账号,密匙
                    String macInfo = DateTime.Now.ToString("yyyyMMdd");
                    // The signature is the date as yyyyMMdd, then the account, then the key,
                    // hashed with MD5 over UTF-8 bytes and Base64-encoded, so it changes every
                    // day.
                    BexConst bexconst = new BexConst();
                    // VWarehouseID 3 selects the Germany configuration; any other value uses the
                    // other configuration.
                    if (item.VWarehouseID == 3)//德国邮政（保利莱）
                        bexconst = new Tst_LogisticsTransferMstBLL().GermanyBexConst();
                    else//荷兰邮政
                        bexconst = new Tst_LogisticsTransferMstBLL().ORBexConst();//获取BEX配置
                    macInfo += bexconst.Account;
                    macInfo += bexconst.BDIKey;

                    byte[] md5info = System.Text.Encoding.UTF8.GetBytes(macInfo);
                    MD5CryptoServiceProvider md5CryPro = new MD5CryptoServiceProvider();
                    byte[] retVal = md5CryPro.ComputeHash(md5info);

                    // The 16-byte MD5 hash becomes a 24-character Base64 string.
                    string md5RetInfo = Convert.ToBase64String(retVal);


                    #region 调用BeX接口
                    String Url = @"http://www.bollymanexpress.com/bdi/BEX_Data_Interchange.asmx";

                    // The argument order follows the remote GetData signature noted on each line;
                    // 1121 is passed as a fixed receiver ID.
                    object[] param = new object[4];
                    param[0] = bexconst.Account;   // String sender_cstmrID ,  
                    param[1] = (object)1121;       // int rcvr_ID , 
                    param[2] = md5RetInfo;         // String pswd , 
                    param[3] = m_doc.OuterXml;     // String inXml  
                    var serviceData = WsCaller.WsCaller.InvokeWebService(Url, "GetData", param);
                    #endregion

                    // A quick substring check on the raw reply; replies with neither activity text
                    // are never parsed, and the order stays unchanged for the next run.
                    if (serviceData != null && (serviceData.ToString().IndexOf("Domestics ATD") >= 0 || serviceData.ToString().IndexOf("Posting") >= 0))
                    {
                        #region 报文解析
                        XmlDocument xDoc = new XmlDocument();
                        // With the resolver set to null, no external DTDs or entities are fetched
                        // while loading the reply.
                        xDoc.XmlResolver = null;
                        xDoc.LoadXml(serviceData.ToString());
                        // If Package or R0 is missing, SelectSingleNode returns null and the
                        // NullReferenceException goes to the catch below.
                        string status = xDoc.SelectSingleNode("Package").SelectSingleNode("R0").InnerText;//响应状态码
                        // Only the status "0000" goes on to write back.
                        if (status == "0000")
                        {
                            XmlNodeList realTrack = xDoc.SelectSingleNode("Package").SelectNodes("L1");
                            foreach (XmlNode node in realTrack)
                            {
                                XmlNodeList trackInfo = node.SelectNodes("L1Info");
                                foreach (XmlNode info in trackInfo)
                                {
                                    var activity = info.SelectSingleNode("Activity").InnerText;
                                    // Each matching L1Info entry starts its own save, so two
                                    // matching entries update the same order twice, and the later
                                    // event time wins.
                                    if (activity.IndexOf("Domestics ATD") >= 0 || activity.IndexOf("Posting") >= 0)
                                    {
                                        #region 数据库对象
                                        // A date such as yyyy/MM/dd becomes yyyy-MM-dd, and then
                                        // the local time is joined on after a space.
                                        var time = Utils.StrToDateTime(info.SelectSingleNode("LocalDate").InnerText.Replace("/", "-") + " " + info.SelectSingleNode("LocalTime").InnerText);
                                        // Only status, store code and change flag are set on this
                                        // form object; the EditTS below matches it by
                                        // TransportOrderCode.
                                        Tst_TransportFromMst mst = new Tst_TransportFromMst();
                                        mst.StatusFlag = 4;
                                        mst.StoreCode = "";
                                        mst.ChangeFlag = true;

                                        // Status 5, the EMS LogisticsID and ChangeOrderUser 1 mark
                                        // the order as changed; DeliveryCode takes the external
                                        // code.
                                        item.StatusFlag = 5;
                                        item.LogisticsID = logisitcs.LogisticsID;
                                        item.ChangeOrderTime = time;
                                        item.ChangeOrderUser = 1;
                                        item.DeliveryCode = item.ExternalCode;

                                        Log_OrderLog log = new Log_OrderLog();
                                        log.ActionType = 0;
                                        log.CreateUserID = 1;
                                        log.Descriptions = "换单记录";//描述
                                        log.OrderCode = "";
                                        log.RelateID = item.TransportOrderID;
                                        log.RelateType = (short)1;//类型
                                        // The log is stamped with the tracking event time, not the
                                        // time the job ran.
                                        log.CreateTime = time;
                                        log.StatusFlag = 1;
                                        log.Remarks = "换单操作，国内物流号为" + item.ExternalCode;
                                        #endregion

                                        #region 事务
                                        // The form edit, order edit and log insert are collected
                                        // together and handed to a single Update call.
                                        TransactionScopeEntity entity = new TransactionScopeEntity();
                                        entity.EditTS(mst, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == item.TransportOrderCode));
                                        entity.EditTS(item, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == item.TransportOrderID));
                                        entity.AddTS(log);
                                        var transaction = new Hqew.DMSFrame.Access.TransactionScopeHandler();
                                        string errmsg = "";
                                        // Each later match overwrites BoolOut and ErrMsg; the
                                        // method's return value does not come from them.
                                        result.BoolOut = transaction.Update(entity, ref errmsg);
                                        result.ErrMsg = errmsg;
                                        #endregion
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    #region 日志
                    // Any exception for one order, whether remote, parsing or saving, ends up here
                    // and the loop goes on to the next order.
                    Log_UserLog we = new Log_UserLog();
                    we.ActionType = 1;//类型
                    we.CreateUserID = 0;
                    we.Descriptions = "获取订单信息";//描述
                    we.RelateID = 0;
                    // Remarks are written as "orderCode|message".
                    we.Remarks = item.TransportOrderCode + "|" + ex.Message;
                    new Beyond.Business.Log.Log_UserLogBLL().Insert(we);
                    #endregion
                }
            }
            // Returns true once the loop ends, even if some orders failed or were not changed.
            return true;
        }
    }
}
