/*
 * Handles the self-pickup warehouse steps scanned on a PDA: putting a transfer-from order on a
 * shelf and taking it off, listing pickup-point names, recording a customer pickup, undoing a
 * pickup and changing the pickup person. Each method turns the scanned code in Params.StrIn into a
 * TR_TransportOrderMst and/or TR_TransportFromMst row that is not deleted, with status filters
 * that differ per method. Edits and log rows are queued on a TransactionScopeEntity and written
 * together by TransactionScopeHandler.Update. TR_OperateTime rows are inserted straight away,
 * apart from that batch. Apart from the name list, each method returns "OK" or "Y" on success and
 * a message, often prefixed "N~", on failure.
 */
using Beyond.Business.Dapper;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Quadario.LogCore;
using QUADARIO.EntityDto;
using Lorlaria.Entity.DBEntity;
using Beyond.Param.Enum;
using TransactionScope = System.Transactions.TransactionScope;
using ExpressionClips = Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.API
{
    public partial class PDAHKSelfAPI : BaseBLL
    {
        #region 自提仓上下架
        /// <summary>
        /// 转单入库UpShelf上架(有头单，没尾单，获取未尾单运单号当做上架运单入库)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string TransportFromUpShelfAPI(Params param)
        {
            // Queues every edit and log insert of this method; nothing reaches the database until
            // Update runs at the end.
            TransactionScopeEntity transactionScopeEntity = new TransactionScopeEntity();
            TR_TransportOrderMst orderMst = null;

            ExpressionClips.WhereClip<TR_TransportFromMst> where = new ExpressionClips.WhereClip<TR_TransportFromMst>();
            // The scanned code is sorted by substring, in this order: a code containing "LP" is
            // matched against OSDeliveryCode, one containing "DD" against TransportOrderCode, and
            // any other code is treated as a domestic delivery code. A code containing both "LP"
            // and "DD" therefore takes the LP branch.
            if (param.StrIn.IndexOf("LP") > -1)
            {
                where.And(a => a.OSDeliveryCode == param.StrIn);
            }
            else if (param.StrIn.IndexOf("DD") > -1)
            {
                where.And(a => a.TransportOrderCode == param.StrIn);
            }
            else
            {
                // A domestic code is first turned into its order master, which must be neither
                // deleted nor in status -3; the transfer-from master is then looked up by that
                // order's TransportOrderCode.
                orderMst = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>()
                    .And(a => a.DomesticDeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3));
                if (orderMst == null)
                    return "未找到订单，不能上架！①";
                where.And(a => a.TransportOrderCode == orderMst.TransportOrderCode);
            }

            // ExpressionModifiers counts the conditions added so far; the check runs before the
            // shared deleted and status filter is appended below.
            if (where.ExpressionModifiers.Count <= 0)
                return "未找到订单，不能上架！②";
            where.And(a => a.DeleteUser == 0 && a.StatusFlag != -3);

            string verCode = string.Empty;

            // The circled digits ① ② ③ in the failure texts show which of the three lookups
            // failed.
            TR_TransportFromMst mst = Get<TR_TransportFromMst>(where);
            if (mst == null)
                return "未找到订单，不能上架！③";
            // verCode becomes "1" only once the master is found, and it is appended to a failed
            // commit's text, e.g. msg "timeout" gives "N~timeout1".
            verCode = "1";
            // Shelving is refused until a foreign-warehouse inbound user has been recorded on the
            // master.
            if (mst.ForeignWarehouseInUser <= 0)
            {
                return "订单还未入库，不能上架！";
            }

            if (mst.ForeignWarehouseInUser == 0)
            {
                mst.ForeignWarehouseInTime = DateTime.Now;
                mst.ForeignWarehouseInUser = 1;
            }
            // StrIn2 is the storage location. It is stored on the master here, and the log remark
            // below reads it back from the master.
            mst.ForeignStoreCode = param.StrIn2;
            mst.ForeignShelvesUser = param.UserID;

            // A fresh detail entity that carries only the shelving time and user. It is passed to
            // EditTS with a filter on TransportFormMstID, so the update targets the detail rows of
            // this master.
            var transportFormDtl = new TR_TransportFromDtl();
            transportFormDtl.DomesticShelvesTime = DateTime.Now;
            transportFormDtl.DomesticShelvesUser = param.UserID;
            transactionScopeEntity.EditTS(transportFormDtl,
            new WhereClip<TR_TransportFromDtl>().And(a => a.TransportFormMstID == mst.TransportFormMstID));
            transactionScopeEntity.EditTS(mst, new WhereClip<TR_TransportFromMst>().And(a => a.TransportFormMstID == mst.TransportFormMstID));

            // RelateType 0 ties this log to the transfer-from master ID rather than to the order
            // master.
            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "货物上架";
            log.OrderCode = "";
            log.RelateID = mst.TransportFormMstID;
            log.RelateType = 0;
            log.Remarks = "货物由库位" + mst.ForeignStoreCode + "上架";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = 1;
            transactionScopeEntity.AddTS(log);

            TransactionScopeHandler scopeHandler = new TransactionScopeHandler();

            string msg = "";
            // Commits the detail edit, the master edit and the log together; msg receives the
            // error text when the commit fails.
            var Bs = scopeHandler.Update(transactionScopeEntity, ref msg);
            if (Bs)
                return "OK";
            else
                return "N~" + msg + verCode;
        }
        /// <summary>
        /// 转单下架
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string TransportFromOffShelfAPI(Params param)
        {
            // Uses the same code classification and lookups as TransportFromUpShelfAPI.
            TransactionScopeEntity transactionScopeEntity = new TransactionScopeEntity();
            TR_TransportOrderMst orderMst = null;

            ExpressionClips.WhereClip<TR_TransportFromMst> where = new ExpressionClips.WhereClip<TR_TransportFromMst>();
            if (param.StrIn.IndexOf("LP") > -1)
            {
                where.And(a => a.OSDeliveryCode == param.StrIn);
            }
            else if (param.StrIn.IndexOf("DD") > -1)
            {
                where.And(a => a.TransportOrderCode == param.StrIn);
            }
            else
            {
                orderMst = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>()
                    .And(a => a.DomesticDeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3));
                if (orderMst == null)
                    return "未找到订单，不能下架！①";
                where.And(a => a.TransportOrderCode == orderMst.TransportOrderCode);
            }
            if (where.ExpressionModifiers.Count <= 0)
                return "未找到订单，不能下架！②";
            where.And(a => a.DeleteUser == 0 && a.StatusFlag != -3);

            string verCode = string.Empty;
            TR_TransportFromMst mst = Get<TR_TransportFromMst>(where);
            if (mst == null)
                return "未找到订单，不能上架！③";

            // The scanned location must equal the stored one. For example, with "A01" stored and
            // "A02" scanned, the method returns a message naming A01 and writes nothing.
            if (mst.ForeignStoreCode != param.StrIn2)
            {
                return "扫描的库位信息错误，该货物应在" + mst.ForeignStoreCode + "库位";
            }

         
            // The log is built before the location is cleared below, so its remark still names the
            // location the goods leave.
            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "货物下架";
            log.OrderCode = "";
            log.RelateID = mst.TransportFormMstID;
            log.RelateType = 0;
            log.Remarks = "货物由库位" + mst.ForeignStoreCode + "下架";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = 1;
            transactionScopeEntity.AddTS(log);


            //添加操作时效
            TR_OperateTime operateEntity = new TR_OperateTime();
            operateEntity.TransportMstID = mst.TransportFormMstID;
            operateEntity.OffShelfTime = DateTime.Now;
            operateEntity.OperateStatus = 40;
            // This insert runs at once, outside the queued batch, so it stays even if the commit
            // at the end fails.
            new TR_OperateTimeBLL().Insert(operateEntity);


            // Clearing the location before the master edit is queued makes the update write an
            // empty location.
            mst.ForeignStoreCode = "";

            var transportFormDtl = new TR_TransportFromDtl();
            transportFormDtl.DomesticOffShelfTime = DateTime.Now;
            transportFormDtl.DomesticOffShelfUser = param.UserID;
            mst.OffChelfTime = DateTime.Now;
            transactionScopeEntity.EditTS(transportFormDtl,
            new WhereClip<TR_TransportFromDtl>().And(a => a.TransportFormMstID == mst.TransportFormMstID));
            transactionScopeEntity.EditTS(mst, new WhereClip<TR_TransportFromMst>().And(a => a.TransportFormMstID == mst.TransportFormMstID));

            TransactionScopeHandler scopeHandler = new TransactionScopeHandler();

            string msg = "";
            // Unlike the up-shelf method, failure returns a bare "N" without the error text.
            var Bs = scopeHandler.Update(transactionScopeEntity, ref msg);
            if (Bs)
                return "OK";
            else
                return "N";
        }
        #endregion

        #region 客户自提
        /// <summary>
        /// 客户自提页面初始化
        /// </summary>
        public List<ApiOutParamKeyValue> SelefOfflingInitApi()
        {
            // Builds two entries, HouseNameList1 and HouseNameList2, each holding the comma-joined
            // names of every pickup point (for example "A,B"). Both use the same list. When there
            // are no pickup points, the list comes back empty.
            List<ApiOutParamKeyValue> list = new List<ApiOutParamKeyValue>();
            var reader = new TakeSelfWhouseBLL().GetAll();
            if (reader != null && reader.Any())
            {
                var names1 = string.Join(",", reader.Select(a => a.Name));
                list.Add(new ApiOutParamKeyValue() { responseKey = "HouseNameList1", responseValue = names1 });

                var names2 = string.Join(",", reader.Select(a => a.Name));
                list.Add(new ApiOutParamKeyValue() { responseKey = "HouseNameList2", responseValue = names2 });
            }
            return list;

        }

        /// <summary>
        /// 客户自提
        /// </summary>
        public string SAOCUSTOMERAPI_LIST012(Params param)
        {
            #region 验证单号正确性
            // Collects the IDs of order masters with this domestic code that also have a
            // transfer-from master, using NOLOCK reads.
            string sql = @"SELECT A.TransportOrderID a FROM dbo.TR_TransportOrderMst A WITH(NOLOCK) INNER JOIN dbo.TR_TransportFromMst B WITH(NOLOCK)
                        ON B.TransportOrderCode=A.TransportOrderCode WHERE A.DomesticDeliveryCode=@DeliveryCode";
            var transportOrderIds = DbHelper.GetList<long>(sql, new { DeliveryCode = param.StrIn });
            // orderMst must be active (not deleted, status not -3), and its ID must be the first
            // or the last of the collected IDs. An empty ID list gives 0 for both, so then only an
            // ID of 0 could match.
            TR_TransportOrderMst orderMst = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>()
                    .And(a => a.DomesticDeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3 && (a.TransportOrderID == transportOrderIds.FirstOrDefault() || a.TransportOrderID == transportOrderIds.LastOrDefault())));
            // The same lookup without the status filter. If only this one finds a row, the order
            // exists but is in status -3, so the caller is told to cancel pickup on the original
            // order.
            var order = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>()
                    .And(a => a.DomesticDeliveryCode == param.StrIn && a.DeleteUser == 0 && (a.TransportOrderID == transportOrderIds.FirstOrDefault() || a.TransportOrderID == transportOrderIds.LastOrDefault())));
            if (orderMst == null && order != null)
                return "N~"+ order.TransportOrderCode+"-订单已取消,请在原订单点击取消自提！";
            #endregion
            if (orderMst == null)
                return "N~未找到可提货订单，不能提货！";

            #region 验证订单是否已入库

            // Joins the transfer-from master to its detail rows on TransportFormMstID and requires
            // the detail's CountryOfDestination to contain StrIn2, the pickup warehouse named by
            // the scanner.
            var where = new ExpressionClips.WhereClip<TR_TransportFromMst>();
            where.And(p => p.TransportOrderCode == orderMst.TransportOrderCode);
            where.Get<TR_TransportFromDtl>(new WhereClip<TR_TransportFromDtl>().And(p => p.CountryOfDestination.Contains(param.StrIn2)));
            where.inner<TR_TransportFromDtl>(x => new { x.TransportFormMstID }, v => new { v.TransportFormMstID });
            var fromMst = Get<TR_TransportFromMst>(where);
            if (fromMst == null)
                return "N~订单还未入库或者不是[" + param.StrIn2 + "]库的订单";
            // Pickup is allowed only when the order master is in status 2.
            if (orderMst.StatusFlag != 2)
                return "N~订单路由轨迹未到达指定目的地[" + param.StrIn2 + "]，不可自提";
            #endregion
            if (orderMst.StatusFlag == 100)
                return "N~订单已经提货，不可重复提货";

            // Take is the optional pickup-point ID; a null or 0 value means no pickup point.
            var takeHouse = (param.Take ?? 0) == 0 ? null : Get<TR_TakeSelfWhouse>(a => a.ID == (int)param.Take);

            var transportFormDtl = new TR_TransportFromDtl();
            transportFormDtl.ForeignCustomerOutTime = DateTime.Now;
            transportFormDtl.ForeignCustomerOutUser = param.UserID;

            // Operate-time record with status 50. It fills the storage, inventory and off-shelf
            // times only for steps the master has no timestamp for, and it is inserted
            // immediately, outside the batch.
            TR_OperateTime operateEntity = new TR_OperateTime();
            operateEntity.TransportMstID = fromMst.TransportFormMstID;
            if (!fromMst.ForeignWarehouseInTime.HasValue)
                operateEntity.DestinationStorageTime = DateTime.Now;
            if (!fromMst.ForeignShelvesTime.HasValue)
                operateEntity.DestinationInventoryTime = DateTime.Now;
            if (!fromMst.OffChelfTime.HasValue)
                operateEntity.OffShelfTime = DateTime.Now;
            operateEntity.DistributionTime = DateTime.Now;
            operateEntity.OperateStatus = 50;
            new TR_OperateTimeBLL().Insert(operateEntity);

            TransactionScopeEntity scopeEntity = new TransactionScopeEntity();

            // Backfills any missing inbound, shelving and off-shelf times on the master with the
            // current time, so a skipped step still has a time.
            fromMst.ForeignWarehouseInTime = fromMst.ForeignWarehouseInTime == null ? DateTime.Now : fromMst.ForeignWarehouseInTime;
            fromMst.ForeignShelvesTime = fromMst.ForeignShelvesTime == null ? DateTime.Now : fromMst.ForeignShelvesTime;
            fromMst.OffChelfTime = fromMst.OffChelfTime == null ? DateTime.Now : fromMst.OffChelfTime;


            // 100 marks the order as picked up; TakeID gets the pickup point, or null when Take is
            // null or 0.
            orderMst.StatusFlag = 100;//已提货
            orderMst.TakeID = (param.Take ?? 0) == 0 ? null : (decimal?)param.Take;

            scopeEntity.EditTS(orderMst, new WhereClip<TR_TransportOrderMst>().And(a => a.TransportOrderID == orderMst.TransportOrderID));
            scopeEntity.EditTS(fromMst, new WhereClip<TR_TransportFromMst>().And(a => a.TransportFormMstID == fromMst.TransportFormMstID));

            // Dispatch row tied to the order master (RelateType 1) with status 100.
            TR_Dispatch dispatch = new TR_Dispatch();
            dispatch.RelateID = orderMst.TransportOrderID;
            dispatch.RelateType = 1;
            dispatch.DispatchStatus = 100;
            dispatch.Remarks = "客户已自提";
            dispatch.CreateTime = DateTime.Now;
            dispatch.CreateUser = param.UserID;
            scopeEntity.AddTS(dispatch);

            //自提 记录操作日志，路由日志
            //转运日志
            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "客户已自提";
            log.OrderCode = "";
            log.RelateID = fromMst.TransportFormMstID;
            log.RelateType = (int)TransportOrderLogRelateType.TRANSPORT;
            log.Remarks = "客户已自提";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = 1;
            scopeEntity.AddTS(log);
            //路由日志
            Log_OrderLog log2 = new Log_OrderLog();
            log2.ActionType = 1;
            log2.CreateUserID = param.UserID;
            log2.Descriptions = "客户已自提";
            log2.OrderCode = "";
            log2.RelateID = orderMst.TransportOrderID;
            log2.RelateType = (int)TransportOrderLogRelateType.TRANSPORT;
            log2.Remarks = "客户已自提";
            log2.CreateTime = DateTime.Now;
            log2.StatusFlag = 4;
            scopeEntity.AddTS(log2);


            TransactionScopeHandler scopeHandler = new TransactionScopeHandler();
            string msg = "";
            var Bs = scopeHandler.Update(scopeEntity, ref msg);
            // Notifications are sent only after the commit. A push failure below returns "N~" even
            // though the pickup is already saved.
            if (Bs)
            {
                PushDataParams pdp = new PushDataParams();
                pdp.HandleOpt = PushDataOptType.SelfTakeChange.ToString();
                pdp.ActionOptType = PushDataOptType.SelfTakeChange.ToString();
                pdp.MethodType = PushDataMehodType.SelfTakeChange.ToString();
                pdp.OrderNo = orderMst.TransportOrderCode;
                pdp.OrderType = 0;
                pdp.RequestTime = DateTime.Now;
                pdp.UserID = param.UserID;
                RouteOrderPush rop = new RouteOrderPush();
                rop.TransportCode = orderMst.TransportOrderCode;
                rop.TransPortID = orderMst.TransportOrderID;
                rop.Remark = "已提货";
                rop.Status = "已提货";
                rop.RouteLogDescriptions = "已提货";
                rop.DataCount = 1;
                WmsRoutePush wrp = new WmsRoutePush();
                wrp.DescriptionCN = "已提货";
                wrp.DescriptionHK = "已提貨";
                wrp.DescriptionEN = "Already taken the goods";
                wrp.Zh = "已提貨";
                wrp.En = "Already taken the goods";
                wrp.RouteType = "提货中";


                // A null CreateUser becomes 0 for the WeChat openId lookup.
                int cuserId = orderMst.CreateUser == null ? 0 : (int)orderMst.CreateUser;
                string openId = PushToJobManager.GetWeiXinOpenId(cuserId);

                DateTime CustomerOrderCreateTime = DateTime.Now;
                string transportOrderCode = orderMst.TransportOrderCode;
                List<DispatchDataParams> plist = new List<DispatchDataParams>();
                //发送微信                

                var customerOrderType = 0;
                string customerOrderTypeDescp = "";
                // With customerOrderType fixed at 0, the description always becomes "包裹".
                switch (customerOrderType)
                {
                    case 0:
                        customerOrderTypeDescp = "包裹";
                        break;
                    case 1:
                        customerOrderTypeDescp = "单票小物品";//材料
                        break;
                    case 2:
                        customerOrderTypeDescp = "";
                        break;
                    default:
                        customerOrderTypeDescp = "";
                        break;
                }

                string cn, tw, us;
                cn = string.Format("新客户下单成功！用于接单.客户下单类型：{0}！", customerOrderTypeDescp);
                tw = string.Format("新客戶下單成功！用於接單.客戶下單類型：{0}！", customerOrderTypeDescp);
                us = string.Format("Recepition of new customer!questionnaired customer order {0}！", customerOrderTypeDescp);


                // The mail endpoint is the WcfSvrUrl app setting with the path appended.
                string url = System.Configuration.ConfigurationManager.AppSettings["WcfSvrUrl"] + "api/servers/ngwcf/sendOSBReceiveCustomerOrderSuccessToMail";

                WsClientCaller callclient = new WsClientCaller(url);
                callclient.InvokeIgnorFaultForResultMs("SendOSBReceiveMail", new object[] { transportOrderCode, 1, 2, cn, tw, us, System.DateTime.Now }, 0);

                // Uses an empty detail entity when no detail row exists, so the sender fields read
                // below are null rather than throwing.
                var senderDtl = Get<TR_TransportFromDtl>(a => a.TransportFormMstID == fromMst.TransportFormMstID) ?? new TR_TransportFromDtl();
                var subscribeModel = new QUADARIO.EntityDto.SendSubscribeData()
                {
                    TemplateTypeCode = "CORDER",
                    City = orderMst.Origincode,
                    Courier = "",
                    FromAddress = senderDtl.SenderName,
                    FromMobile = senderDtl.SenderMobile,
                    ToAddress = orderMst.TrueName,
                    ToMobile = orderMst.Mobile,
                    InTime = DateTime.Now,
                    Cn = String.Format("新客户下单成功！用于接单.客户下单类型：{0}", customerOrderTypeDescp),
                    Hk = String.Format("新客户下单成功！用于接单.客户下单类型：{0}", customerOrderTypeDescp),
                    En = String.Format("Recepition of new customer!questionnaired customer order {0}", customerOrderTypeDescp),
                    Remark = customerOrderTypeDescp,
                    OpenId = openId,
                    OrderCode = orderMst.TransportOrderCode,
                    Data = "",
                    Urls = "",
                    PageType = "",
                    OrderMstID = orderMst.TransportOrderID,
                    CreateTime = CustomerOrderCreateTime
                };

                // The subscription model is serialized to JSON and queued as one SendSubscribe
                // job. The method returns "OK" only if PushMessageBatch reports success, and "N~"
                // plus its message otherwise.
                DispatchDataParams ddp6 = new DispatchDataParams()
                {
                    PushType = "SendSubscribe",
                    KeyData = transportOrderCode,
                    ParamsData = JsonConvert.SerializeObject(subscribeModel),
                    PlanSendTime = DateTime.Now
                };
                plist.Add(ddp6);
                ResultMessage rm = PushToJobManager.PushMessageBatch(plist, false);

                if (rm.Status == ResultType.Success)
                {
                    return "OK";
                }
                else return "N~" + rm.Message;
            }
            else return "N~客户自提失败";

        }

        /// <summary>
        /// 解除自提
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string SAOCUSTOMERAPI_LIST013(Params param)
        {
            // Here StrIn is the transport order code itself, not a domestic code.
            string orderCode = param.StrIn;
            // Only an order that is already picked up (status 100) and not deleted can be
            // released.
            var where = new ExpressionClips.WhereClip<TR_TransportOrderMst>();
            where.And(a => a.TransportOrderCode == orderCode && a.StatusFlag == 100 && a.DeleteUser == 0);
            var fromwhere = new ExpressionClips.WhereClip<TR_TransportFromMst>();
            fromwhere.And(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            // Same destination join as the pickup method, so StrIn2 must appear in the detail's
            // CountryOfDestination.
            fromwhere.Get<TR_TransportFromDtl>(new WhereClip<TR_TransportFromDtl>().And(p => p.CountryOfDestination.Contains(param.StrIn2)));
            fromwhere.inner<TR_TransportFromDtl>(x => new { x.TransportFormMstID }, v => new { v.TransportFormMstID });

            var listOm = Get<TR_TransportOrderMst>(where);
            if (listOm == null)
                return "N~找不到相同运单号并且库位不符的单不允许解除";
            // The order is changed in memory before the transfer-from lookup. An early return
            // below writes nothing, because nothing has been queued yet.
            listOm.StatusFlag = 2;
            listOm.TakeID = null;
            var listFm = Get<TR_TransportFromMst>(fromwhere);
            if (listFm == null)
                return "N~找不到相同运单号并且库位不符的单不允许解除";
            // Clears the customer take-out time and user on the transfer-from master.
            listFm.ForeignCustomerOutTime = null;
            listFm.ForeignCustomerOutUser = null;
            TransactionScopeEntity scopeEntity = new TransactionScopeEntity();
            scopeEntity.EditTS(listOm, new WhereClip<TR_TransportOrderMst>().And(a => a.TransportOrderID == listOm.TransportOrderID));
            scopeEntity.EditTS(listFm, new WhereClip<TR_TransportFromMst>().And(a => a.TransportFormMstID == listFm.TransportFormMstID));

            //移除批次里的单
            var cfwdwhere = new WhereClip<Tr_TransitWarehouseDispatch>().And(a => a.OrderID == listFm.TransportFormMstID && a.OrderType == 2);
            // Removes this master's dispatch-batch rows with OrderType 2.
            scopeEntity.RemoveTS<Tr_TransitWarehouseDispatch>(cfwdwhere);

            //取消提货或者洗的时候删除操作日志；3取消自取、4取消已清洗
            var statusFlags = string.Join(",", 3, 4);
            var cfwlwhere = new WhereClip<Log_OrderLog>().And(a => a.RelateID == listFm.TransportFormMstID && a.RelateType == 0 && statusFlags.Contains(a.StatusFlag.ToString()));
            scopeEntity.RemoveTS<Log_OrderLog>(cfwlwhere);

            //记录操作日志，路由日志
            //转运日志
            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "解除客户自提";
            log.OrderCode = "";
            log.RelateID = listFm.TransportFormMstID;
            log.RelateType = (int)TransportOrderLogRelateType.TRANSPORT;
            log.Remarks = "解除客户自提";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = 1;
            scopeEntity.AddTS(log);
            //路由日志
            Log_OrderLog log2 = new Log_OrderLog();
            log2.ActionType = 1;
            log2.CreateUserID = param.UserID;
            log2.Descriptions = "解除客户自提";
            log2.OrderCode = "";
            log2.RelateID = listOm.TransportOrderID;
            log2.RelateType = (int)TransportOrderLogRelateType.TRANSPORT;
            log2.Remarks = "解除客户自提";
            log2.CreateTime = DateTime.Now;
            log2.StatusFlag = 4;
            scopeEntity.AddTS(log2);

            TransactionScopeHandler handler = new TransactionScopeHandler();
            // Uses the Update overload without a message; success returns "Y".
            var bs = handler.Update(scopeEntity);
            if (bs)
            {
                return "Y";
            }
            return "N~解除自提失败";
        }

        /// <summary>
        /// 修改提货人
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string SAOCUSTOMERAPI_LIST014(Params param)
        {
            string orderCode = param.StrIn;
            // Only picked-up (status 100), non-deleted orders can change pickup person.
            var where = new ExpressionClips.WhereClip<TR_TransportOrderMst>();
            where.And(a => a.TransportOrderCode == orderCode && a.StatusFlag == 100 && a.DeleteUser == 0);
            var model = Get<TR_TransportOrderMst>(where);
            if (model == null)
                return "N~找不到相同运单号并且库位不符的单不允许解除";
            // StrIn2 is the new pickup name and StrIn3 the ID number. TakeID is cleared, and
            // success means Edit reported at least one changed row.
            model.TakeName = param.StrIn2;
            model.TakeIDNumber = param.StrIn3;
            model.TakeID = null;
            if (Edit(model) > 0)
                return "Y";
            return "N~修改提货人失败";
        }
        #endregion
    }
}
