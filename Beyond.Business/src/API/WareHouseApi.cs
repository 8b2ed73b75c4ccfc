/*
 * Handles the outbound side of the warehouse: creating outbound masters and the bags inside them,
 * sealing and reopening bags, closing and completing masters, moving orders back out, and various
 * lookups and counts. Inserts of masters and bags, and the scan-to-ship steps, go to
 * WarehouseWFOutBLL. Status changes here use the inherited Get, Edit and GetList helpers, or a
 * TransactionScopeEntity that groups edits, removals and an order log and commits them through
 * TransactionScopeHandler. A master can only be closed when none of its bags is open (StatusFlag 0
 * or null). Closing sets PutInStorage, and completing requires at least that status. Track rows
 * and downstream notices are queued as DispatchDataParams through PushToJobManager, and errors
 * usually come back in ErrMsg as a key, then "|||", then a Chinese message.
 */
using Beyond.Common.Helper;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Param;
using Beyond.Param.Common;
using Beyond.Param.Request;
using Beyond.TaoBao.Param;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Reflection;
using Quadario.LogCore;
using System.Diagnostics;
using Beyond.Entity.Locus;
using Newtonsoft.Json;
using Beyond.Param.Request.Dhl;
using Beyond.Param.Transport;
using QUADARIO.EntityDto;
using Beyond.Business.Dapper;
using Beyond.Param.Transport.Acs;
using Beyond.Entity.DataSync;
using System.Collections.Concurrent;
using Beyond.Entity.TransportNew;
using Beyond.Entity.SystemBase;
using Beyond.ViewEntity;
using Lorlaria.Business.API;

namespace Beyond.Business.API
{
    public partial class WareHouseApi : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Static, so a single lock object is shared by every WareHouseApi instance in the process.
        /// </summary>
        private static readonly object lockHelper = new object();

        /// <summary>
        /// Resolved once for the type, using the declaring type found by reflection, so log entries
        /// carry the WareHouseApi type.
        /// </summary>
        private static TrLog logger = TrLog.GetTrLog(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Creates an outbound master. When the request has no master code, a code is built from
        /// the warehouse prefix plus a two-digit serial. The fields are then packed by position
        /// into a string array for InsertWarehouseOut, whose BoolOut, IntOut and StrOut are copied
        /// back. IsSingleOrder must be set on this instance before the call, because it travels as
        /// the seventh value.
        /// </summary>
        public RuesltParam CreateLogisticsTransferMst(ReturnLogisticsTransfer returnTransfer)
        {
            RuesltParam resultParam = new RuesltParam();
            // Eight slots filled by position; InsertWarehouseOut reads them by index, so the order
            // of the assignments below must stay as it is.
            string[] _param = new string[8];
            if (string.IsNullOrEmpty(returnTransfer.LogisticsTransferMstCode))
            {
                // The helper answers "Y^prefix" or "N^reason". After the split, index 0 holds the
                // flag and index 1 holds the prefix or the reason.
                string[] localMstCodeList = GetNewLogisticsTransferMstCode(returnTransfer).Split('^');
                // Example: for warehouse code SZ, the prefix is SZ followed by today's yyMMdd.
                // GetNo then tries that prefix plus 01, plus 02 and so on, and takes the first
                // code not yet in Tst_LogisticsTransferMst.
                string localMstCode = GetNo(localMstCodeList[1].ToString());
                // An empty answer means all 99 serials for this warehouse and day are already
                // used.
                if (string.IsNullOrEmpty(localMstCode))
                {
                    resultParam.BoolOut = false;
                    resultParam.ErrMsg = "该仓库今日出库总单已用完，请联系管理员！";
                    return resultParam;
                }
                if (localMstCodeList[0] == "Y")
                {
                    // The new code is written back onto the request so that slot 0 below carries
                    // it. StrOut is overwritten later by the insert result.
                    returnTransfer.LogisticsTransferMstCode = localMstCode;
                    resultParam.StrOut = localMstCode;
                }
                else
                {
                    resultParam.BoolOut = false;
                    resultParam.ErrMsg = localMstCode;
                    return resultParam;
                }
            }
            _param[0] = returnTransfer.LogisticsTransferMstCode;

            _param[1] = returnTransfer.DeliveryID.ToString();

            _param[2] = returnTransfer.OPUserID.ToString();

            _param[3] = returnTransfer.DestinationID.ToString();

            _param[4] = returnTransfer.WarehouseID.ToString();

            _param[5] = returnTransfer.DestinationPort.ToString();

            // The bool is rendered as the text "True" or "False".
            _param[6] = IsSingleOrder.ToString();
            _param[7] = returnTransfer.Tiele;//身份证号真实姓名
            // The delivery code is passed as a separate argument, not as part of the array.
            Beyond.Param.Common.RuesltParam returnParam = new WarehouseWFOutBLL().InsertWarehouseOut(_param, returnTransfer.DeliveryCode);
            resultParam.BoolOut = returnParam.BoolOut;
            resultParam.IntOut = returnParam.IntOut;
            resultParam.StrOut = returnParam.StrOut;

            return resultParam;
        }

        /// <summary>
        /// 新出库总单号的前缀：仓库代码（没有时用仓库ID）加当天日期 yyMMdd，返回"Y^前缀"；未指定仓库时返回"N^原因"
        /// </summary>
        private string GetNewLogisticsTransferMstCode(ReturnLogisticsTransfer returnTransfer)
        {
            // A warehouse counts as chosen when either a positive ID or a non-empty code is
            // present.
            if (returnTransfer.WarehouseID < 1 && string.IsNullOrEmpty(returnTransfer.WarehouseCode))
            {
                return "N^PleaseChooseWarehouse|||请选择仓库";
            }
            // A trimmed warehouse code takes priority over the numeric ID. For example, ID 12 with
            // no code gives the prefix "12" followed by the date.
            string warehouse = string.IsNullOrEmpty(returnTransfer.WarehouseCode) ? returnTransfer.WarehouseID.ToString() : returnTransfer.WarehouseCode.Trim();
            // The date comes from the server's local clock, so the serial range starts again each
            // local day.
            return "Y^" + warehouse + DateTime.Now.ToString("yyMMdd");
        }

        /// <summary>
        /// 前缀加两位流水号（01-99）中第一个没有用过的出库总单号；今天的流水号用完时返回空串，不是"Y^"开头的原因原样返回
        /// </summary>
        private string GetNo(string prefix)
        {
            // Tries serials 1 to 99 in order, with one count query per try. A day whose early
            // serials are taken therefore costs several round trips before a free code is found.
            for (int i = 1; i < 100; i++)
            {
                // ToString("00") pads to two digits: 1 becomes "01" and 42 stays "42".
                string code = prefix + i.ToString("00");
                if (GetCount<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == code) == 0)
                {
                    return code;
                }
            }
            // The empty string tells CreateLogisticsTransferMst that the day's range is used up.
            return "";
        }

        /// <summary>
        /// 封袋编号规则：同仓库下先取渠道和快递公司都相符的规则，再取只按渠道的规则，最后取仓库的默认规则（IsDefault 为"1"）
        /// </summary>
        private BagCodeRuleConfig GetBagCodeConfig(int warehouseId, string channelCode, string expressCompanyCode)
        {
            // Loads every rule of the warehouse once and then chooses in memory, so the three
            // fallbacks cost a single query.
            var list = GetList<BagCodeRuleConfig>(a => a.WarehouseId == warehouseId);
            // Example: with rules (CH1, EX1), (CH1, no express) and a default, CH1 with EX1 gets
            // the first rule, CH1 with EX2 the second, and CH2 with anything the default. The
            // result is null when none of the three applies.
            return list.FirstOrDefault(a => a.ChannelCode == channelCode && a.ExpressCompanyCode == expressCompanyCode)
                ?? list.FirstOrDefault(a => a.ChannelCode == channelCode && string.IsNullOrEmpty(a.ExpressCompanyCode))
                ?? list.FirstOrDefault(a => a.IsDefault == "1");
        }

        /// <summary>
        /// Sent to InsertWarehouseOut as text in slot 6. It is instance state, so it only takes
        /// effect when set on the same instance that then calls CreateLogisticsTransferMst.
        /// </summary>
        public bool IsSingleOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Adds a bag under an existing master through InsertWarehouseOutPackage and copies its
        /// result back, including ErrMsg.
        /// </summary>
        public RuesltParam CreateLogisticsTransferDtl(ReturnLogisticsTransferDtl returnDtl)
        {
            RuesltParam resultParam = new RuesltParam();
            string[] _param = new string[4];

            _param[0] = returnDtl.LogisticsTransferMstID.ToString();

            // The second slot is the constant "0". GetMaxLogTransferDtlCode sends the same 0 in
            // that position.
            _param[1] = "0";

            _param[2] = returnDtl.OPUserID.ToString();

            // The bag code is used exactly as given; this path generates no code.
            _param[3] = returnDtl.LogisticsTransferDtlCode;

            Beyond.Param.Common.RuesltParam returnParam = new WarehouseWFOutBLL().InsertWarehouseOutPackage(_param);
            resultParam.BoolOut = returnParam.BoolOut;
            resultParam.IntOut = returnParam.IntOut;
            resultParam.StrOut = returnParam.StrOut;
            resultParam.ErrMsg = returnParam.ErrMsg;

            return resultParam;
        }

        /// <summary>
        /// 设置出库单
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SetLogisticsTransferByDeliveryCodeAll(TransportFromOutWHParam param)
        {
            // Maps the scan request onto a ReturnLogisticsTransfer, runs
            // OutWarehouseByDeliveryCodeNew, and records how long that call took.
            RuesltParam resultParam = new RuesltParam();
            ReturnLogisticsTransfer returnDtl = new ReturnLogisticsTransfer();
            returnDtl.LogisticsTransferMstID = param.LogisticsTransferMstID;
            returnDtl.LogisticsTransferDtlID = param.LogisticsTransferDtlID;
            returnDtl.OPUserID = param.OPUserID;
            returnDtl.DeliveryCode = param.DeliveryCode;
            // DestinationCode carries the total weight as text into the out-warehouse call; the
            // gross weight travels as its own argument.
            returnDtl.DestinationCode = param.TotalWeight.ToString();
            returnDtl.WarehouseID = param.WarehouseId;
            // The stopwatch brackets only the out-warehouse call, so the logged duration excludes
            // the request mapping above.
            Stopwatch sw = new Stopwatch();
            sw.Start();

			resultParam = new WarehouseWFOutBLL().OutWarehouseByDeliveryCodeNew(returnDtl,param.GrossWeight);
            sw.Stop();
            // The timing entry is keyed by delivery code and is written whatever BoolOut says. If
            // the call throws, the exception leaves the method before this line runs, so no timing
            // is logged.
            LogMonitor.InsertLog(new TimeConsumingLogInfo
            {
                Duration = (long)sw.ElapsedMilliseconds,              
                OrderNo = returnDtl.DeliveryCode,
                Method = "WareHouseApi.SetLogisticsTransferByDeliveryCodeAll",
                Remake = "出库|DeliveryCode"
            });
            return resultParam;
        }

        /// <summary>
        /// 发货出库新加 Pad端
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam JoinLogisticForPDA(TransportFromOutWHParam param)
        {
            // Uses the same field mapping as SetLogisticsTransferByDeliveryCodeAll, but calls the
            // PDA variant and logs no timing.
            RuesltParam resultParam = new RuesltParam();
            ReturnLogisticsTransfer returnDtl = new ReturnLogisticsTransfer();
            returnDtl.LogisticsTransferMstID = param.LogisticsTransferMstID;
            returnDtl.LogisticsTransferDtlID = param.LogisticsTransferDtlID;
            returnDtl.OPUserID = param.OPUserID;
            returnDtl.DeliveryCode = param.DeliveryCode;
            returnDtl.DestinationCode = param.TotalWeight.ToString();
            returnDtl.WarehouseID = param.WarehouseId;
            resultParam = new WarehouseWFOutBLL().OutWarehouseByDeliveryCodeNewForPda(returnDtl, param.GrossWeight);			
            return resultParam;
        }

        public void PushTrackLine(long LogisticsTransferMstID, int createUser, string LogisticsTransferMstCode)
        {

            // All work sits in one try block. Any failure is only written to the track log and not
            // rethrown, so a caller that closes a master is never stopped by this trunk-line push.
            try
            {
                // Start marker in the track log, keyed by the master ID, under the
                // CloseLogisticsTransferMst method and suffix.
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Context = "出库|完成出库总单----干线推送开始",
                    Remake = "step 【5.5】",
                    IsNew = true,
                    OrderNo = LogisticsTransferMstID.ToString(),
                    Method = "CloseLogisticsTransferMst",
                    Suffix = "CloseLogisticsTransferMst"
                });

                // Selects the non-deleted transport forms of this master whose transport order has
                // no GXLS tracking row yet. The left join plus "c.TO_Code is null" keeps only
                // orders without that status, so running the method again adds no duplicate GXLS
                // rows for orders already done.
                var sql =
                    @"select  a.LogisticsTransferMstID,a.LogisticsTransferMstCode,c.TO_Code,b.TransportOrderCode,b.OSDeliveryCode from Tst_LogisticsTransferMst a
                                inner join TR_TransportFromMst b on a.LogisticsTransferMstID =b.LogisticsTransferMstID 
                                left join ASV_Tracking c on b.TransportOrderCode=c.TO_Code and c.TK_TrackStatusCode ='GXLS' 
                                where a.LogisticsTransferMstID = {0} and b.DeleteUser=0   and   c.TO_Code is  null ";

                var list = DbHelper.GetList<LogisticsTransferData>(string.Format(sql, LogisticsTransferMstID));

                List<DispatchDataParams> lisDis = new List<DispatchDataParams>();
                Log_OrderLog orderLog = new Log_OrderLog();
                List<ASV_Tracking> listTracking = new List<ASV_Tracking>();
                if (list != null && list.Any())
                {
                    var context = "干线物流服务商已提货，您的包裹正在安排干线运输";
                    var trackcode = "GXLS";
                    // The action time is set two hours after now. The job's PlanSendTime below is
                    // also now plus two hours, so the track and its push share the same time.
                    var occdate = DateTime.Now.AddHours(2);

                    // A single push body is used for the whole batch, because its status, time and
                    // text are the same for every row.
                    BatchPushTrackingParams pushTrackDataParams = new BatchPushTrackingParams();
                    var orderList = new List<string>();
                    foreach (var item in list)
                    {
                        // One ASV_Tracking per row, with a new GUID, the GXLS status, the shared
                        // text and time, and the transport order code as both reference value and
                        // order code.
                        ASV_Tracking tracking = new ASV_Tracking()
                        {
                            TK_ID = Guid.NewGuid(),
                            TK_ReferenceKey = "Tst_LogisticsTrack",
                            TK_ReferenceValue = item.TransportOrderCode,  //运单号
                            TO_Code = item.TransportOrderCode,   //运单号
                            SN_ID = 0,
                            TK_OnlineStatus = true,
                            TK_Content = context,  //轨迹详情
                            TK_ActionTime = occdate,
                            TK_CreateTime = DateTime.Now,
                            TK_CreateUserID = createUser,
                            TK_UpdateTime = DateTime.Now,
                            TK_UpdateUserID = 0,
                            TK_TrackStatusCode = trackcode  //轨迹状态
                        };
                        listTracking.Add(tracking);
                        var pushOsDeliveryCode = item.OSDeliveryCode;
                        // Collects distinct, non-empty external delivery codes. Example: rows
                        // carrying A, A, null and B give [A, B].
                        if (!string.IsNullOrEmpty(pushOsDeliveryCode) && !orderList.Contains(pushOsDeliveryCode))
                            orderList.Add(pushOsDeliveryCode);//添加到订单集合

                        //拿单一 数据就可以了
                        if (pushTrackDataParams == null || string.IsNullOrEmpty(pushTrackDataParams.tk_code))
                        {
                            // tk_code is still empty only on the first row, so these shared fields
                            // are filled once and then left as they are.
                            pushTrackDataParams.ctm_id = "";
                            pushTrackDataParams.tk_code = trackcode;
                            pushTrackDataParams.trk_occurdate = occdate.ToString("yyyy-MM-dd HH:mm:ss");
                            pushTrackDataParams.trk_servicedescription = context;
                            pushTrackDataParams.spTkcode = trackcode;
                            pushTrackDataParams.spTrackCountry = "";
                        }
                    }
                    // One order log for the whole master: RelateType 2 with the master ID and
                    // code, recording that GXLS tracks were added.
                    orderLog.ActionType = 1;
                    orderLog.CreateUserID = createUser;
                    orderLog.Descriptions = "出库自动添加[干线揽收]轨迹";
                    orderLog.OrderCode = LogisticsTransferMstCode;
                    orderLog.RelateID = LogisticsTransferMstID;
                    orderLog.RelateType = 2;
                    orderLog.Remarks = "添加轨迹：" + context;
                    orderLog.StatusFlag = 1;
                    orderLog.CreateTime = DateTime.Now;
                    Add(orderLog);
                    // All tracking rows are inserted in a single AddList call.
                    if (listTracking.Any())
                        AddList(listTracking);
                    // The job is queued only when at least one external delivery code was found.
                    // The order log and the tracking rows above are written either way.
                    if (orderList.Any())
                    {
                        // The distinct codes become the body's number list, and the body is
                        // serialised to JSON as the job's parameters.
                        pushTrackDataParams.fpxTrackNos = orderList;
                        DispatchDataParams dis = new DispatchDataParams
                        {
                            PushType = "BatchPushTrackingToXms",
                            KeyData = LogisticsTransferMstCode,
                            ParamsData = Newtonsoft.Json.JsonConvert.SerializeObject(pushTrackDataParams),
                            PlanSendTime = DateTime.Now.AddHours(2)
                        };
                        lisDis.Add(dis);
                        PushToJobManager.PushMessageBatch(lisDis);
                    }
                }
                else
                {
                    // When no rows matched, this "no data" entry is logged, and the shared
                    // completion entry below is written as well.
                    LogMonitor.InsertTrackLog(new TrackLogInfo()
                    {
                        Context = "出库|完成出库总单----干线推送完成",
                        Remake = "step 【5.5】 暂无要操作数据",
                        IsNew = true,
                        OrderNo = LogisticsTransferMstID.ToString(),
                        Method = "CloseLogisticsTransferMst",
                        Suffix = "CloseLogisticsTransferMst"

                    });

                }


                // Completion entry, reached on both branches when nothing threw.
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Context = "出库|完成出库总单----干线推送完成",
                    Remake = "step 【5.5】",
                    IsNew = true,
                    OrderNo = LogisticsTransferMstID.ToString(),
                    Method = "CloseLogisticsTransferMst",
                    Suffix = "CloseLogisticsTransferMst"
                });
            }
            catch (Exception ex)
            {
                // The exception message is appended to the entry's context; the caller receives
                // nothing.
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Context = "出库|完成出库总单----干线推送异常：" + ex.Message,
                    Remake = "step 【5.5】",
                    IsNew = true,
                    OrderNo = LogisticsTransferMstID.ToString(),
                    Method = "CloseLogisticsTransferMst",
                    Suffix = "CloseLogisticsTransferMst"
                });

            }

        }

        /// <summary>
        /// 检查品类是否是高风险
        /// </summary>
        /// <param name="clearanceMemCategeoryDataM"></param>
        /// <returns></returns>
        public List<long> CheckClearanceMemCategeory(List<ClearanceMemCategeory> clearanceMemCategeoryDataM)
        {
            // Returns the TransportFormMstID of each item whose clearance type is listed as risky
            // for that item's member category.
            List<long> lisLongRise = new List<long>();
            try
            {
                // Risk rules come from one Sys_KeyValueCommon row whose key and type are both
                // CanRiskCode. Without that row the result stays empty.
                Sys_KeyValueCommon keyValueCommon = new SystemBase.Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("CanRiskCode", "CanRiskCode");
              
                if (keyValueCommon != null)
                {
                    // Each item hands the raw JSON value to CheckProCodeIsRise, which parses it
                    // again for every item.
                    foreach (var item in clearanceMemCategeoryDataM)
                    {             
                        if (CheckProCodeIsRise(item.ClearanceTypeId.ToString(), item.MemCategeoryID, keyValueCommon.Value))
                        {
                            lisLongRise.Add(item.TransportFormMstID);
                        }
                    }
                }
            }
            catch
            { }
            // Because the catch above discards exceptions, the caller gets whatever was collected
            // before a failure, which may be an empty list.
            return lisLongRise;
        }

        /// <summary>
        /// key is a JSON list of CanRiskCode entries. Only the first entry whose usertype equals
        /// MemCategeoryID is used. Its StrProCode is a comma-separated list, and ProductCode must
        /// equal one of its elements exactly.
        /// </summary>
        public bool CheckProCodeIsRise(string ProductCode, int MemCategeoryID, string key)
        {
            List<CanRiskCode> cRiskCodeList;
            if (key != null)
            {
                // Example: entries [{usertype 2, StrProCode "3,7"}, {usertype 5, "1"}] with
                // MemCategeoryID 2 keep only the first entry, so product code "7" is risky and "1"
                // is not.
                cRiskCodeList = JSONHelperWF.JSONToObject<List<CanRiskCode>>(key).Where(a => a.usertype == MemCategeoryID).ToList();
                string StrProCode = String.Empty;
                if (cRiskCodeList.Count > 0)
                    StrProCode = cRiskCodeList[0].StrProCode;
                // With no matching entry, StrProCode stays empty. Splitting it gives one empty
                // element, so only an empty ProductCode could match.
                var ArrProCode = StrProCode.Split(',');
                // Contains compares whole elements with no trimming: "12" does not match "1,2",
                // and "3, 7" does not contain "7" because of the space.
                if (ArrProCode.Contains(ProductCode))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// 是否过hk仓中转
        /// </summary>
        /// <param name="lngId"></param>
        /// <param name="channelCode"></param>
        /// <returns></returns>
        public bool IsThroughHkWarehouse(long? lngId, string channelCode)
        {
            // A null, zero or negative master ID never routes through HK.
            if (!lngId.HasValue || lngId <= 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(channelCode))
            {
                return false;
            }

            string sql;
            sql = @"SELECT TOP 1 oa.DestinationCountryId FROM dbo.TR_TransportOrderMst om
                        JOIN dbo.Tr_TransportOrderAttr oa ON om.TransportOrderID=oa.TransportOrderID
                        WHERE om.StatusFlag>-3 AND om.DeleteUser=0 AND om.LogisticsTransferMstID ={0}";

            // TOP 1 takes one live order of the master (StatusFlag above -3, not deleted). There
            // is no ORDER BY, so a master with several destinations uses whichever row comes back
            // first. With no row at all, the country falls back to 6.
            int countryId = DbHelper.Get<int?>(string.Format(sql, lngId)) ?? 6;

            // Reached only when the stored country ID is zero or negative.
            if (countryId <= 0)
            {
                return false;
            }

            // The routing list is stored under the ThroughHkWarehouse key of the AcsConfig type;
            // without a value, nothing routes through HK.
            var entity = new SystemBase.Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("ThroughHkWarehouse", "AcsConfig");
            if (entity == null || string.IsNullOrEmpty(entity.Value))
            {
                return false;
            }
            var lst = JSONHelperWF.JSONToObject<List<ThrougHkWarehouseParam>>(entity.Value);
            // True only when one entry matches both the channel code (exact, case-sensitive) and
            // the destination country.
            return lst.Any(a => a.ChannelCode == channelCode && a.DestinationCountryId == countryId);
        }

        /// <summary>
        /// 提单出库同步数据到台湾调度通知
        /// </summary>
        /// <param name="LogisticsTransferMstID"></param>
        /// <param name="LogisticsTransferMstCode"></param>
        /// <param name="userId"></param>
        public void TWOrderOutWareHouseSync(int LogisticsTransferMstID, string LogisticsTransferMstCode, int userId)
        {
            // Returns rows only when at least one non-deleted transport form of the master belongs
            // to a member whose FromSiteCode is TW. The rows are joined to their bags to pick up
            // the package code.
            string quoteSql = @"select m.OSDeliveryCode,dtl.LogisticsTransferDtlCode as PackageCode from TR_TransportFromMst as m WITH (NOLOCK)
                         join Tst_LogisticsTransferDtl as dtl WITH (NOLOCK)
                        on m.LogisticsTransferDtlID=dtl.LogisticsTransferDtlID
                       join Mem_UserMst as u WITH (NOLOCK)
                        on m.UserCode=u.UserCode
                         where m.DeleteUser=0 and u.FromSiteCode='TW' and  m.LogisticsTransferMstID=@LogisticsTransferMstID";
            // The rows are not sent anywhere; they only decide whether a job is queued.
            List<DataSyncDTO> list = DbHelper.GetList<DataSyncDTO>(quoteSql, new { LogisticsTransferMstID = LogisticsTransferMstID });
            if (list != null && list.Count > 0)
            {
                // Building and pushing the job happen inside the delegate handed to AsynExecute,
                // not directly in this method's body.
                PushToJobManager.AsynExecute(() =>
                {
                    var lis = new List<DispatchDataParams>();
                    {

                        // One TWOutstoreToMail job per master, keyed by the master code, carrying
                        // the code and the ID as JSON, due now.
                        DispatchDataParams dis = new DispatchDataParams
                        {
                            PushType = "TWOutstoreToMail",
                            KeyData = LogisticsTransferMstCode,
                            ParamsData = BeyondV3.Utility.JsonHelper.ObjectToJSON(new { LogisticsTransferMstCode = LogisticsTransferMstCode, LogisticsTransferMstID = LogisticsTransferMstID }),
                            PlanSendTime = DateTime.Now
                        };
                        lis.Add(dis);
                        PushToJobManager.PushMessageBatch(lis);
                    }
                });
            }
        }

        /// <summary>
        /// 推送JOB测试 不关联数据库
        /// </summary>
        public void PushJOB()
        {
            // Queues one PreFestRequest job with fixed master values and reads no table.
            PushToJobManager.AsynExecute(() =>
            {
                var lis = new List<DispatchDataParams>();
                {
                    PelicanReport pelicanReport = new PelicanReport();
                    pelicanReport.LogisticsTransferMstID = 21333;
                    pelicanReport.LogisticsTransferMstCode = "4PXPDX-DEMOCO-160916G";
                    lis.Add(new DispatchDataParams
                    {
                        PushType = "PreFestRequest",
                        KeyData = pelicanReport.LogisticsTransferMstCode,
                        ParamsData = Newtonsoft.Json.JsonConvert.SerializeObject(pelicanReport),
                        PlanSendTime = DateTime.Now
                    });
                    PushToJobManager.PushMessageBatch(lis);
                    lis.Clear();
                }
            });
        }

        #region 获取批次详情

        /// <summary>
        /// 获取批次时间
        /// </summary>
        public TupleData<List<Tst_LogisticsTransferDtlView>, LogisticsTransferConfigAttr> GetLogisticsTransferDtlView(Beyond.Param.Common.Params param)
        {
            // The master code arrives in StrIn; when it is empty, the method returns null rather
            // than an empty tuple.
            string strIn = param.StrIn;

            if (string.IsNullOrEmpty(strIn))
            {
                return null;
            }

            // Votes counts every order in each bag. TotalWeight uses the bag's own weight when
            // set, and otherwise the sum of its orders' weights. The LEFT JOIN means a master with
            // no bags still yields one row, with empty bag fields.
            string sql = @"
SELECT  ROW_NUMBER() OVER ( ORDER BY b.CreateTime DESC ) AS XuHao ,
        a.LogisticsTransferMstCode ,
        b.LogisticsTransferDtlID ,
        b.LogisticsTransferDtlCode ,
        ( SELECT    COUNT(*)
          FROM      TR_TransportOrderMst
          WHERE     LogisticsTransferDtlID = b.LogisticsTransferDtlID
        ) Votes ,
         ISNULL(b.Weight,
        ( SELECT    SUM(TotalWeight)
          FROM      TR_TransportOrderMst
          WHERE     LogisticsTransferDtlID = b.LogisticsTransferDtlID
        )) as TotalWeight ,
        b.StatusFlag ,
        b.CreateTime ,
        CONVERT(VARCHAR(100), b.CreateTime, 20) CreateTimeStr ,
        b.CompleteTime ,
        CONVERT(VARCHAR(100), b.CompleteTime, 20) CompleteTimeStr ,
        c.TrueName AS CreateUser ,
        d.TrueName AS CompleteUser
FROM    Tst_LogisticsTransferMst AS a WITH(NOLOCK)
        LEFT JOIN Tst_LogisticsTransferDtl AS b WITH(NOLOCK) ON a.LogisticsTransferMstID = b.LogisticsTransferMstID
        LEFT JOIN Adm_User AS c WITH(NOLOCK) ON b.CreateUser = c.UserID
        LEFT JOIN Adm_User AS d WITH(NOLOCK) ON b.CompleteUser = d.UserID
WHERE   ( [LogisticsTransferMstCode] = @LogisticsTransferMstCode )
ORDER BY [CreateTime];
";
            List<Tst_LogisticsTransferDtlView> lisDtl = DbHelper.GetList<Tst_LogisticsTransferDtlView>(sql, new { LogisticsTransferMstCode = strIn });
            // The SQL row number is replaced by a 1-based position in the returned order, which is
            // oldest bag first. Example: bags created at 9:00, 10:00 and 11:00 get 1, 2 and 3.
            for (int i = 1; i <= lisDtl.Count; i++)
            {
                lisDtl[i - 1].XuHao = i;
            }

            // Shown newest first, so the example list reads 11:00 (3), 10:00 (2), 9:00 (1).
            lisDtl = lisDtl.OrderByDescending(a => a.CreateTime).ToList();

            // Channel code of the master's logistics company, ignoring deleted companies; null
            // when the master has no such company.
            string sqllogisticsCode = @"
 SELECT b.ChannelCode
 FROM   Tst_LogisticsTransferMst a WITH ( NOLOCK ) 
        JOIN dbo.Sys_LogisticsCompany b WITH ( NOLOCK ) ON a.LogisticsID = b.LogisticsID AND b.DeleteUser = 0
 WHERE  a.LogisticsTransferMstCode = @LogisticsTransferMstCode ";

            string strLogisticsCode = DbHelper.Get<string>(sqllogisticsCode, new { LogisticsTransferMstCode = strIn });

            // Config attributes for that channel, with zero passed for the other two arguments.
            LogisticsTransferConfigAttr workflowAttr = new SystemBase.Sys_TransportConfigAttrBL().GetLogisticsTransferAttrs(strLogisticsCode, 0, 0);

            return new TupleData<List<Tst_LogisticsTransferDtlView>, LogisticsTransferConfigAttr>
            {
                Item1 = lisDtl,
                Item2 = workflowAttr
            };
        }
        #endregion


        #region 批次--- 批量加批次
        /// <summary>
        /// Adds a free-text remark log. IntIn is the related ID, IntIn2 the user and StrIn the
        /// remark. RelateType 2 is the value this class uses elsewhere for logs tied to a master.
        /// </summary>
        public RuesltParam InsertLogOrderLog(Beyond.Param.Common.Params param)
        {
            RuesltParam resultParam = new RuesltParam();
            int id = param.IntIn;
            int UserID = param.IntIn2;
            string remake = param.StrIn;
            Log_OrderLog entity = new Log_OrderLog();
            entity.RelateType = 2;
            entity.RelateID = id;
            entity.StatusFlag = 1;
            entity.ActionType = 1;
            entity.OrderCode = "";
            entity.Descriptions = "备注";
            entity.Remarks = remake;
            entity.CreateUserID = UserID;
            entity.CreateTime = DateTime.Now;
            // AddReturnID yields the new key, and a value above zero counts as success.
            int topLogID = AddReturnID(entity);
            if (topLogID > 0)
            {
                resultParam.BoolOut = true;
            }
            else
            {
                resultParam.BoolOut = false;
                resultParam.ErrMsg = "OperationFailContactadmin|||操作失败，联系管理员！";
            }
            return resultParam;
        }
        #endregion

        #region 封袋编号

        /// <summary>
        /// Label template for a bag: IntIn2 is the warehouse, StrIn2 the channel and IP the express
        /// company. The defaults "NormalFlag", 10 and 10 apply when no rule matches, and for the
        /// length or width a matched rule leaves null.
        /// </summary>
        public RuesltParam GetBagCodeRuleConfig(Beyond.Param.Common.Params param)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = true;
            result.StrOut2 = "NormalFlag";
            result.DecimalOut = 10;
            result.LongOut = 10;
            // The IP field of the shared params carries the express company code here.
            var entity = GetBagCodeConfig(param.IntIn2, param.StrIn2, param.IP);
            if (entity != null)
            {
                result.StrOut2 = entity.RdlcName;
                if (entity.TemplateLong != null) result.DecimalOut = Convert.ToDecimal(entity.TemplateLong);
                // The rule's width is cast to long before being returned in LongOut.
                if (entity.TemplateWidth != null) result.LongOut = (long)entity.TemplateWidth.Value;
            }

            return result;
        }
        #endregion


        #region 获取袋号需要的RDLC

        /// <summary>
        /// Container configs come from the cache manager; the true argument is passed as it is.
        /// </summary>
        public List<Sys_ContainerConfig> GetContainerList()
        {
            return Cache.CacheManager.GetContainerConfigList(true);
        }

        /// <summary>
        /// Takes the next code of the given type from Pro_GetBagCode. An empty answer throws, with
        /// a message that names the type.
        /// </summary>
        private string GetBagCode(string bagCodeType)
        {
            //【袋号】初次生成袋号时，开始执行报错“袋号已经用完，请联系管理员添加号段！”
            string bagCode = DbHelper.Get<string>("EXEC [dbo].[Pro_GetBagCode] @CodeType=@CodeType", new { CodeType = bagCodeType });
            if (string.IsNullOrEmpty(bagCode))
            {
                throw new Exception(string.Format("类型为【{0}】的袋号号段已经用完，请联系管理员添加！", bagCodeType));
            }
            return bagCode;
        }

        /// <summary>
        /// A numbered code from GetBagCode is used when a type is given. Otherwise the code is
        /// built as "P", the current yyMMddHHmmss, and a three-digit suffix taken from the bag
        /// code.
        /// </summary>
        private string GetPalletCode(Tst_LogisticsTransferDtl logisticsDtl, string bagCodeType)
        {
            string palletCode = "";
            if (!string.IsNullOrEmpty(bagCodeType))
            {
                palletCode = this.GetBagCode(bagCodeType);
            }
            if (!string.IsNullOrEmpty(palletCode))
                return palletCode;
            if ((logisticsDtl == null))
            {
                palletCode = "P" + DateTime.Now.ToString("yyMMddHHmmss") + "001";
            }
            else
            {
                // Keeps the last three characters of the bag code. Example: "ABC-007" gives "007",
                // which becomes 7, and the pallet suffix becomes "008".
                string codeStr = logisticsDtl.LogisticsTransferDtlCode.Remove(0, logisticsDtl.LogisticsTransferDtlCode.Length - 3);
                int codeNum = BeyondV3.Utility.Utils.StrToInt(codeStr);
                // A zero suffix, as in a bag code ending "000", starts again at 001.
                if (codeNum == 0)
                {
                    palletCode = "P" + DateTime.Now.ToString("yyMMddHHmmss") + "001";
                }
                else {
                    // PadLeft only pads up to three characters: 999 + 1 gives "1000", so the code
                    // grows by one character.
                    palletCode = "P" + DateTime.Now.ToString("yyMMddHHmmss") + (codeNum + 1).ToString().PadLeft(3, '0');
                }
            }
            return palletCode;
        }

        #endregion


        /// <summary>
        /// 获取批次和袋子的总重
        /// </summary>
        /// <returns></returns>
        public RuesltParam GetBatchAndBagWeight(Beyond.Param.Common.Params param)
        {
            // StrIn is the master code and StrIn2 the bag code, and the bag is looked up inside
            // that master. A missing master or bag gives 0 through ISNULL. The sum is returned as
            // text in StrOut2, and BoolOut is always true.
            RuesltParam result = new RuesltParam();
            result.BoolOut = true;
            string LogisticsTransferMstCode = param.StrIn;
            string LogisticsTransferDtlCode = param.StrIn2;
            string sql = @"SELECT ISNULL(SUM(TotalWeight),0) FROM TR_TransportOrderMst WITH ( NOLOCK )  where  LogisticsTransferDtlID=(
SELECT TOP 1 LogisticsTransferDtlID FROM Tst_LogisticsTransferDtl WITH ( NOLOCK )  WHERE LogisticsTransferDtlCode=@LogisticsTransferDtlCode AND LogisticsTransferMstID =(SELECT TOP 1 LogisticsTransferMstID FROM Tst_LogisticsTransferMst WITH ( NOLOCK )  WHERE LogisticsTransferMstCode=@LogisticsTransferMstCode))";
            decimal TotalWeight = DbHelper.Get<decimal>(sql, new { LogisticsTransferDtlCode = LogisticsTransferDtlCode, LogisticsTransferMstCode = LogisticsTransferMstCode });
            result.StrOut2 = TotalWeight.ToString();
            return result;
        }


        #region 批次包裹 装袋完成

        public RuesltParam CompleteWbBag(Beyond.Param.Common.Params param)
        {
            // The bag code in StrIn is passed to WbCommon.CompleteBag, and its bool becomes
            // BoolOut with 成功 or 失败 as the message.
            var wbCommon = new Lorlaria.Business.WbService.WbCommon();
            var success=wbCommon.CompleteBag(param.StrIn);
            return new RuesltParam() { BoolOut=success,ErrMsg=success?"成功":"失败" };
        }

        #endregion

        #region 批次包裹 装机完成
        public RuesltParam CompleteWbBatch(Beyond.Param.Common.Params param)
        {
            // Same pattern as CompleteWbBag, for the batch code in StrIn.
            var wbCommon = new Lorlaria.Business.WbService.WbCommon();
            var success=wbCommon.CompleteBatch(param.StrIn);
            return new RuesltParam() { BoolOut = success, ErrMsg = success ? "成功" : "失败" };
        }

        #endregion

        /// <summary>
        /// 统计今日交接/拆包数量
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public string GetOutCount(int userId, int wareHouseId)
        {

            // Counts all TrView_OutStoreCount rows of the warehouse, then only those created by
            // the user. The result is "total-user", for example "120-15".
            WhereClip<TrView_OutStoreCount> where = new WhereClip<TrView_OutStoreCount>(t => t.WarehouseID == wareHouseId);
            int outstoreNumber = this.GetCount(where);
            int total = outstoreNumber;

            where = new WhereClip<TrView_OutStoreCount>(t => t.WarehouseID == wareHouseId && t.CreateUser == userId);
            int nowCount = this.GetCount(where);
            int userCount = nowCount;

            return string.Concat(total, "-", userCount);
        }

        public TR_TransportOrderMst getTransportOrderMstAll(string orderCode, bool isShowDomesticCode = false, int showDomesticCode = 0)
        {
            // Only codes starting with "DD" are looked up, and the check is case-sensitive;
            // anything else returns null without a query.
            if (string.IsNullOrEmpty(orderCode) || !orderCode.StartsWith("DD"))
            {
                return null;
            }
            if (!isShowDomesticCode) {
                var paramAporo = new { TransportOrderCode = orderCode };
                // The parameter is cast to varchar(100) in SQL and matched against non-deleted
                // rows; every column is returned.
                return DbHelper.Get<TR_TransportOrderMst>("SELECT * from TR_TransportOrderMst with(nolock) where TransportOrderCode = cast(@TransportOrderCode as varchar(100)) AND DeleteUser = 0", paramAporo);

            }
            else
            {
                var paramAporo = new { TransportOrderCode = orderCode, IsShowDomesticCode = showDomesticCode };
                // The IsShowDomesticCode filter is added only when isShowDomesticCode is true, so
                // the default call ignores showDomesticCode.
                return DbHelper.Get<TR_TransportOrderMst>("SELECT * from TR_TransportOrderMst with(nolock) where TransportOrderCode = cast(@TransportOrderCode as varchar(100)) AND IsShowDomesticCode = @IsShowDomesticCode AND DeleteUser = 0", paramAporo);

            }
        }

        public TR_TransportOrderMst getTransportOrderMst(string orderCode)
        {
            if (string.IsNullOrEmpty(orderCode) || !orderCode.StartsWith("DD"))
            {
                return null;
            }

            var paramAporo = new { TransportOrderCode = orderCode };

            // Only the ID and code columns are selected; the other fields of the returned entity
            // keep their defaults.
            return DbHelper.Get<TR_TransportOrderMst>("SELECT TransportOrderID,TransportOrderCode from TR_TransportOrderMst with(nolock) where TransportOrderCode = cast(@TransportOrderCode as varchar(100)) AND DeleteUser = 0", paramAporo);
        }

        public TR_TransportOrderMst getByExternalCode(string externalCode) {
            // There is no "DD" prefix rule here; the order is matched on ExternalCode among
            // non-deleted rows.
            if (string.IsNullOrEmpty(externalCode))
            {
                return null;
            }
            var parameter = new { ExternalCode = externalCode };

            return DbHelper.Get<TR_TransportOrderMst>("SELECT TransportOrderID,TransportOrderCode from TR_TransportOrderMst with(nolock) where ExternalCode = @ExternalCode AND DeleteUser = 0", parameter);
        }
    
        #region 出库总单和袋子

        /// <summary>
        /// 封袋：袋子置为已封（StatusFlag 1），记封袋人、时间，有重量时记重量
        /// </summary>
        public RuesltParam CloseLogisticsTransferDtl(ReturnLogisticsTransferDtl returnDtl)
        {
            // A positive bag ID takes priority. Otherwise the bag code is looked up together with
            // the master ID, so the same bag code under another master is not matched.
            var dtl = returnDtl.LogisticsTransferDtlID > 0 ? Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == returnDtl.LogisticsTransferDtlID)
                : Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == returnDtl.LogisticsTransferDtlCode && a.LogisticsTransferMstID == returnDtl.LogisticsTransferMstID);
            return SealBag(dtl, returnDtl.OPUserID, returnDtl.Weight);
        }

        /// <summary>
        /// 完成袋子（封袋）：IntIn 袋子ID，IntIn2 操作人，Money1 袋重
        /// </summary>
        public RuesltParam CompleteBag(Beyond.Param.Common.Params param)
        {
            // The bag is looked up only by the ID in IntIn; IntIn2 and Money1 go straight to
            // SealBag.
            return SealBag(Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == param.IntIn), param.IntIn2, param.Money1);
        }

        /// <summary>
        /// 重新打开已封的袋子：IntIn 袋子ID；总单已出库时不能打开
        /// </summary>
        public RuesltParam AgainOpenBag(Beyond.Param.Common.Params param)
        {
            var result = new RuesltParam();
            var dtl = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == param.IntIn);
            // The master is looked up only when the bag exists, so a missing bag and a missing
            // master give the same error.
            var mst = dtl == null ? null : Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == dtl.LogisticsTransferMstID);
            if (mst == null || mst.StatusFlag >= (short)Beyond.Param.Enum.EnumStatusFlag.Delete)
            {
                result.ErrMsg = "BagCanNotOpen|||袋子不存在或总单已出库";
                return result;
            }
            // The bag's current status is not checked first, so reopening an already open bag also
            // reports success. StrOut carries the bag code.
            result.BoolOut = Edit(new Tst_LogisticsTransferDtl { StatusFlag = 0 }, a => a.LogisticsTransferDtlID == param.IntIn) > 0;
            result.StrOut = dtl.LogisticsTransferDtlCode;
            return result;
        }

        /// <summary>
        /// 总单能否关闭：IntIn 总单ID；有未封的袋子时 BoolOut 为 false，StrOut 为这些袋号
        /// </summary>
        public RuesltParam CheckShutDownCode(Beyond.Param.Common.Params param)
        {
            // Example: bags A sealed (1), B open (0) and C with a null status give StrOut "B,C",
            // IntOut 2 and BoolOut false.
            var open = GetList<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferMstID == param.IntIn && (a.StatusFlag == 0 || a.StatusFlag == null)).Select(a => a.LogisticsTransferDtlCode).ToList();
            return new RuesltParam { BoolOut = open.Count == 0, StrOut = string.Join(",", open), IntOut = open.Count, ErrMsg = open.Count == 0 ? "" : "BagNotClose|||还有未封的袋子：" + string.Join(",", open) };
        }

        /// <summary>
        /// 关闭（出库）总单：袋子须全部封好；总单置为已出库，记出库人和时间，总单内转运单同时记出库时间
        /// </summary>
        public RuesltParam CloseLogisticsTransferMst(ReturnLogisticsTransfer returnTransfer)
        {
            // A positive master ID takes priority over the code.
            var mst = returnTransfer.LogisticsTransferMstID > 0 ? Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == returnTransfer.LogisticsTransferMstID)
                : Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == returnTransfer.LogisticsTransferMstCode);
            if (mst == null)
                return new RuesltParam { ErrMsg = "TransferMstNotExist|||出库总单不存在" };
            // Refuses a master whose StatusFlag is at or above EnumStatusFlag.Delete, the same
            // threshold that AgainOpenBag and the move-out path use.
            if (mst.StatusFlag >= (short)Beyond.Param.Enum.EnumStatusFlag.Delete)
                return new RuesltParam { ErrMsg = "TransferMstHasOut|||出库总单已出库" };
            // The open-bag check runs first, and its result, listing the open bag codes, is
            // returned as it is.
            var check = CheckShutDownCode(new Beyond.Param.Common.Params { IntIn = mst.LogisticsTransferMstID ?? 0 });
            if (!check.BoolOut)
                return check;
            // One timestamp is shared by the master, the orders and the log so that they line up.
            var now = DateTime.Now;
            // The master update, the orders' out time and the log are grouped and committed by one
            // TransactionScopeHandler.Update, which reports the error text in msg when it fails.
            var ts = new TransactionScopeEntity();
            // Remarks keep the stored value when the request gives null.
            ts.EditTS(new Tst_LogisticsTransferMst { StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.PutInStorage, WarehouseOutTime = now, WarehouseOutUser = returnTransfer.OPUserID, Remarks = returnTransfer.Remarks ?? mst.Remarks, UpdateTime = now, UpdateUser = returnTransfer.OPUserID }, a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID);
            // Only non-deleted orders of the master receive the out time and user.
            ts.EditTS(new TR_TransportOrderMst { WarehouseOutTime = now, WarehouseOutUser = returnTransfer.OPUserID }, a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID && a.DeleteUser == 0);
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = returnTransfer.OPUserID, Descriptions = "出货总单出库", OrderCode = mst.LogisticsTransferMstCode, RelateID = mst.LogisticsTransferMstID, RelateType = 2, Remarks = returnTransfer.Remarks ?? "", CreateTime = now, StatusFlag = 1 });
            string msg = "";
            var ok = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            return new RuesltParam { BoolOut = ok, StrOut = mst.LogisticsTransferMstCode, IntOut = mst.LogisticsTransferMstID ?? 0, ErrMsg = ok ? "" : msg };
        }

        /// <summary>
        /// 总单完成：StrIn 总单号；已出库的总单置为完成（30）
        /// </summary>
        public RuesltParam UpdateLogisticsTransferMstStatus(Beyond.Param.Common.Params param)
        {
            // The master is looked up by code only.
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == param.StrIn);
            if (mst == null)
                return new RuesltParam { ErrMsg = "TransferMstNotExist|||出库总单不存在" };
            // A master below PutInStorage has not been closed yet and cannot be completed.
            if (mst.StatusFlag < (short)Beyond.Param.Enum.EnumStatusFlag.PutInStorage)
                return new RuesltParam { ErrMsg = "TransferMstNotOut|||出库总单还没有出库" };
            // BoolOut is true when at least one row changed.
            var ok = Edit(new Tst_LogisticsTransferMst { StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.Completed, UpdateTime = DateTime.Now }, a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID) > 0;
            return new RuesltParam { BoolOut = ok, StrOut = mst.LogisticsTransferMstCode };
        }

        /// <summary>
        /// 按总单号（模糊）取出库总单
        /// </summary>
        public List<Tst_LogisticsTransferMst> GetLogisticsTransferMst(string str)
        {
            // A null str becomes empty, so the pattern "%%" matches every master; the 0 and null
            // arguments are passed as they are.
            return GetList<Tst_LogisticsTransferMst>(0, null, new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode.Like("%" + (str ?? "") + "%")), null);
        }

        /// <summary>
        /// 待处理的出库总单：IntIn 仓库，IntIn2 状态
        /// </summary>
        public List<Tst_LogisticsTransferMst> GetLogisticsTransferMstToDo(Beyond.Param.Common.Params param)
        {
            // Exact match on VWarehouseID and StatusFlag. The newest ID comes first, sorted in
            // memory after loading.
            return GetList<Tst_LogisticsTransferMst>(a => a.VWarehouseID == param.IntIn && a.StatusFlag == param.IntIn2).OrderByDescending(a => a.LogisticsTransferMstID).ToList();
        }

        /// <summary>
        /// PDA加载交接单主表：同待处理的出库总单（IntIn 仓库，IntIn2 状态）
        /// </summary>
        public List<Tst_LogisticsTransferMst> GetLogisticsTransferMstForPda(Beyond.Param.Common.Params param)
        {
            // Shares the query, so the PDA list and the desktop list come from the same filter.
            return GetLogisticsTransferMstToDo(param);
        }

        /// <summary>
        /// 把订单（转运单号、国内单号或国外快递单号）移出出库总单：总单未出库时才可以，总单订单数减一
        /// </summary>
        public RuesltParam DeleteLogisticsTransferByDeliveryCode(ReturnLogisticsTransfer returnTransfer)
        {
            // Example: a scanned external delivery code found on a transport form is replaced by
            // that form's transport order code. A code found on no form is used as it is.
            string code = (returnTransfer.DeliveryCode ?? "").Trim();
            var from = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0);
            string orderCode = from != null && !string.IsNullOrEmpty(from.TransportOrderCode) ? from.TransportOrderCode : code;
            // The order is matched on either its transport order code or its domestic delivery
            // code.
            var order = Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == orderCode || a.DomesticDeliveryCode == orderCode) && a.DeleteUser == 0);
            // A null or non-positive LogisticsTransferMstID means the order is in no master.
            if (order == null || !(order.LogisticsTransferMstID > 0))
                return new RuesltParam { ErrMsg = "OrderNotInTransfer|||订单不在出库总单中" };
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == order.LogisticsTransferMstID);
            // A missing master does not stop the removal; only a master at or past Delete does.
            if (mst != null && mst.StatusFlag >= (short)Beyond.Param.Enum.EnumStatusFlag.Delete)
                return new RuesltParam { ErrMsg = "TransferMstHasOut|||出库总单已出库，不能移出" };
            var ts = new TransactionScopeEntity();
            // Clears the order's master, bag and out user, and sets its out time to
            // StaticConst.DATEBEGIN.
            ts.EditTS(new TR_TransportOrderMst { LogisticsTransferMstID = 0, LogisticsTransferDtlID = 0, WarehouseOutTime = Beyond.Param.Common.StaticConst.DATEBEGIN, WarehouseOutUser = 0 }, a => a.TransportOrderID == order.TransportOrderID);
            // Transport forms carrying the order's code are detached as well, so forms and orders
            // agree.
            ts.EditTS(new TR_TransportFromMst { LogisticsTransferMstID = 0, LogisticsTransferDtlID = 0 }, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            // OrderNum is reduced with a floor of zero: null or 0 stays 0, and 5 becomes 4.
            if (mst != null)
                ts.EditTS(new Tst_LogisticsTransferMst { OrderNum = Math.Max((mst.OrderNum ?? 0) - 1, 0) }, a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID);
            // This log is tied to the order (RelateType 1) and names the master it left in
            // Remarks.
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = returnTransfer.OPUserID, Descriptions = "移出出货总单", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = mst == null ? "" : "由总单" + mst.LogisticsTransferMstCode + "移出", CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            var ok = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            return new RuesltParam { BoolOut = ok, StrOut = order.TransportOrderCode, ErrMsg = ok ? "" : msg };
        }

        /// <summary>
        /// 删除空袋子：IntIn 袋子ID，IntIn2 操作人，StrIn 总单号；袋内还有订单时不能删除
        /// </summary>
        public RuesltParam DeleteLogisticsTransferDtl(Beyond.Param.Common.Params param)
        {
            var dtl = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == param.IntIn);
            var mst = dtl == null ? null : Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == dtl.LogisticsTransferMstID);
            // When StrIn is given, the bag must belong to the master with that code; an empty
            // StrIn skips this check.
            if (mst == null || (!string.IsNullOrEmpty(param.StrIn) && mst.LogisticsTransferMstCode != param.StrIn))
                return new RuesltParam { ErrMsg = "BagNotExist|||袋子不存在" };
            // The bag must hold no non-deleted order before it can be deleted.
            if (GetCount<TR_TransportOrderMst>(a => a.LogisticsTransferDtlID == param.IntIn && a.DeleteUser == 0) > 0)
                return new RuesltParam { ErrMsg = "BagNotEmpty|||袋子里还有订单，不能删除" };
            var ts = new TransactionScopeEntity();
            // The bag row is removed, BagNum is reduced with a floor of zero, and a log is added,
            // all in one commit.
            ts.RemoveTS<Tst_LogisticsTransferDtl>(new WhereClip<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == param.IntIn));
            ts.EditTS(new Tst_LogisticsTransferMst { BagNum = Math.Max((mst.BagNum ?? 0) - 1, 0) }, a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID);
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = param.IntIn2, Descriptions = "删除袋子", OrderCode = mst.LogisticsTransferMstCode, RelateID = mst.LogisticsTransferMstID, RelateType = 2, Remarks = "删除袋号" + dtl.LogisticsTransferDtlCode, CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            var ok = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            return new RuesltParam { BoolOut = ok, StrOut = dtl.LogisticsTransferDtlCode, ErrMsg = ok ? "" : msg };
        }

        /// <summary>
        /// 出库总单（按总单号，不是总单号时按袋号）里的转运单号
        /// </summary>
        public List<string> GetCarryOrderList(string carryOrderCode)
        {
            // The master code is tried first, so a string that matches both a master and a bag
            // resolves as the master.
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == carryOrderCode);
            if (mst != null)
                return GetList<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID && a.DeleteUser == 0).Select(a => a.TransportOrderCode).ToList();
            var dtl = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == carryOrderCode);
            // An unknown code gives an empty list, not null.
            if (dtl == null)
                return new List<string>();
            return GetList<TR_TransportOrderMst>(a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID && a.DeleteUser == 0).Select(a => a.TransportOrderCode).ToList();
        }

        /// <summary>
        /// 物流商的渠道代码：StrIn 物流商ID，StrOut 为渠道代码
        /// </summary>
        public RuesltParam GetChannelCodeById(Beyond.Param.Common.Params param)
        {
            // StrIn is converted by StrToInt and matched against the cached list of logistics
            // companies.
            int id = BeyondV3.Utility.Utils.StrToInt(param.StrIn);
            var company = Cache.CacheManager.GetAllLogisticsCompany().FirstOrDefault(a => a.LogisticsID == id);
            // StrOut returns the channel code and StrOut2 the company name.
            return company == null ? new RuesltParam { ErrMsg = "物流商不存在" } : new RuesltParam { BoolOut = true, StrOut = company.ChannelCode, StrOut2 = company.LogisticsName };
        }

        /// <summary>
        /// 已扫描数量：StrIn 总单号，StrIn2 袋号；IntOut 为总单订单数，IntOut2 为袋内订单数
        /// </summary>
        public RuesltParam GetIsScanCount(Beyond.Param.Common.Params param)
        {
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == param.StrIn);
            if (mst == null)
                return new RuesltParam { ErrMsg = "TransferMstNotExist|||出库总单不存在" };
            // The bag is looked up only inside this master. No bag code, or a code from another
            // master, gives IntOut2 0.
            var dtl = string.IsNullOrEmpty(param.StrIn2) ? null : Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == param.StrIn2 && a.LogisticsTransferMstID == mst.LogisticsTransferMstID);
            return new RuesltParam
            {
                BoolOut = true,
                IntOut = GetCount<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID && a.DeleteUser == 0),
                IntOut2 = dtl == null ? 0 : GetCount<TR_TransportOrderMst>(a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID && a.DeleteUser == 0),
                StrOut = mst.LogisticsTransferMstCode
            };
        }

        /// <summary>
        /// 总单下的袋子（JSON）：param 为总单号或总单ID
        /// </summary>
        public string GetLogisticsTransferDtl(string param)
        {
            // A code match is tried first, then the parsed ID when it is positive. No match
            // serialises an empty list.
            int id = BeyondV3.Utility.Utils.StrToInt(param);
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == param) ?? (id > 0 ? Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == id) : null);
            var list = mst == null ? new List<Tst_LogisticsTransferDtl>() : GetList<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID);
            return JsonConvert.SerializeObject(list);
        }

        /// <summary>
        /// 新建袋子：IntIn 总单ID，StrIn 指定袋号（为空时取总单号加三位流水号，在已有最大流水号上加一），UserID 操作人；
        /// StrOut 为袋号，IntOut 为袋子ID，StrOut2 为该仓库/渠道/快递公司的袋号标签模板
        /// </summary>
        public RuesltParam GetMaxLogTransferDtlCode(Beyond.Param.Common.Params param)
        {
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == param.IntIn);
            if (mst == null)
                return new RuesltParam { ErrMsg = "TransferMstNotExist|||出库总单不存在" };
            // A bag code given in StrIn is trimmed and used as it is.
            string bagCode = (param.StrIn ?? "").Trim();
            if (bagCode == "")
            {
                string prefix = mst.LogisticsTransferMstCode + "-";
                // Example: under master code M1 with bags "M1-001", "M1-003" and "X9", only the
                // first two share the "M1-" prefix. The maximum is 3, so the new bag code is
                // "M1-004". With no bags, it is "M1-001".
                int max = GetList<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID)
                    .Select(a => a.LogisticsTransferDtlCode ?? "").Where(a => a.StartsWith(prefix))
                    .Select(a => BeyondV3.Utility.Utils.StrToInt(a.Substring(prefix.Length))).DefaultIfEmpty(0).Max();
                // "000" pads to three digits; past 999 the code simply grows longer.
                bagCode = prefix + (max + 1).ToString("000");
            }
            // Array order matches CreateLogisticsTransferDtl: master ID, 0, user, then bag code.
            var result = new WarehouseWFOutBLL().InsertWarehouseOutPackage(new object[] { mst.LogisticsTransferMstID, 0, param.UserID, bagCode });
            // The template is looked up with the same param object, so callers fill IntIn2, StrIn2
            // and IP as for GetBagCodeRuleConfig.
            result.StrOut2 = GetBagCodeRuleConfig(param).StrOut2;
            return result;
        }

        /// <summary>
        /// 总单的直邮批次号：StrIn 总单号，StrOut 为批次号
        /// </summary>
        public RuesltParam GetBatchNumber(Beyond.Param.Common.Params param)
        {
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == param.StrIn);
            // A null EmsBatchNo is reported as 0 in both StrOut and IntOut.
            return mst == null ? new RuesltParam { ErrMsg = "TransferMstNotExist|||出库总单不存在" } : new RuesltParam { BoolOut = true, StrOut = (mst.EmsBatchNo ?? 0).ToString(), IntOut = mst.EmsBatchNo ?? 0 };
        }

        /// <summary>
        /// Shared by CloseLogisticsTransferDtl and CompleteBag. Sets StatusFlag 1, the completion
        /// time and the user.
        /// </summary>
        private RuesltParam SealBag(Tst_LogisticsTransferDtl dtl, int userID, decimal weight)
        {
            if (dtl == null)
                return new RuesltParam { ErrMsg = "BagNotExist|||袋子不存在" };
            // Sealing a bag a second time fails, with the bag code in StrOut.
            if (dtl.StatusFlag == 1)
                return new RuesltParam { ErrMsg = "BagHasClose|||袋子已封", StrOut = dtl.LogisticsTransferDtlCode };
            var edit = new Tst_LogisticsTransferDtl { StatusFlag = 1, CompleteTime = DateTime.Now, CompleteUser = userID };
            // A zero or negative weight leaves Weight unset on the edit entity.
            if (weight > 0)
                edit.Weight = weight;
            // BoolOut is true when at least one row changed, and IntOut returns the bag ID, or 0
            // when it is null.
            var ok = Edit(edit, a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID) > 0;
            return new RuesltParam { BoolOut = ok, StrOut = dtl.LogisticsTransferDtlCode, IntOut = dtl.LogisticsTransferDtlID ?? 0 };
        }

        #endregion
    }
}
