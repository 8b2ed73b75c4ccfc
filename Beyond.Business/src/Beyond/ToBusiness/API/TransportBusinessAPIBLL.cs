/*
 * Serves an external shipment pre-advice API: it checks callers by user code and API key, lists
 * warehouse and channel pairs, saves a shipment with its items, returns tracking, and sends
 * selected shipments to a Dow Jones risk check. SaveTransportFromForAPI and GetLogisticTracking
 * both call CheckUser first and report every outcome through a ResultParam, with BoolOut for
 * success and StrOut for the message or JSON payload. Saving runs a fixed chain of checks that
 * stop at the first failure. It then inserts the master row on its own to get its ID, and writes
 * the detail, items and order log in one transaction. DowJonesCheck reads key/value configuration
 * to decide whether to call PushToDowJones, which posts the item as JSON and only logs the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Business.Transport;
using Beyond.Business.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Beyond.Business.SystemBase;
using Newtonsoft.Json;
using System.Data;
using Beyond.Common;
using BeyondV3.Utility;
using Beyond.Business;
using Beyond.Business.Transport;
using Beyond.Business.Log;
using QUADARIO.EntityDto;
using Beyond.Common.Helper;
using Beyond.Entity.TransportNew;


namespace Beyond.ToBusiness.API
{
    /// <summary>
    /// 预报接口专用
    /// </summary>
    public class TransportBusinessAPIBLL : BaseBLL
    {
        public string TestMethod(object obj)
        {
            // Ignores obj and returns the trimmed "DomainURL" value from the "WebServices"
            // configuration section.
            string result = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
            return result;
        }

        public TransportBusinessEntityAPI testString()
        {
            // Builds a sample request from the master, detail and item rows stored under the fixed
            // master ID 221148; no API key is set on it.
            TransportBusinessEntityAPI entity = new TransportBusinessEntityAPI
            {
                FromInfo = Get<TR_TransportFromMst>(a => a.TransportFormMstID == 221148),
                FromEXlInfo = Get<TR_TransportFromDtl>(a => a.TransportFormMstID == 221148),
                FromItem = GetList<TR_TransportFromItem>(0, null, a => a.TransportFormMstID == 221148).ToArray(),
            };
            return entity;
        }

        /// <summary>
        /// 检查用户信息
        /// </summary>
        /// <param name="userCode">客户编码</param>
        /// <param name="apiKey">APIKey值（就是用户的密码）</param>
        /// <param name="hasCheckUserCode">是否启用客户编码查询，默认true</param>
        /// <returns></returns>
        public bool CheckUser(string userCode, string apiKey, bool hasCheckUserCode = true)
        {
            // An empty or null apiKey returns false before any query, so the database is never
            // asked to match an empty key.
            bool flag = false;
            if (string.IsNullOrEmpty(apiKey))
            {
                return flag;
            }

            int result = 0;
            if (hasCheckUserCode)
            {
                // Only rows with DeleteUser 0 and StatusFlag 1 count, so a deleted or disabled
                // account fails even with the right key.
                result = GetCount<Mem_UserMst>(a => a.UserCode == userCode && a.Password == apiKey && a.DeleteUser == 0 && a.StatusFlag == 1);
            }
            else
            {
                // Without the user-code filter, any active user whose Password equals apiKey makes
                // the check pass.
                result = GetCount<Mem_UserMst>(a => a.Password == apiKey && a.DeleteUser == 0 && a.StatusFlag == 1);
            }

            if (result > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 获取仓库可选渠道
        /// </summary>
        /// <returns></returns>
        public List<ForeignWarehouseInfo> GetForeignWarehouseInfo()
        {
            ForeignWarehouseInfo info;
            List<ForeignWarehouseInfo> result = new List<ForeignWarehouseInfo>();

            // Warehouses and channels are each loaded once, and the matching happens in memory, so
            // the loop below runs no extra queries.
            List<Tst_VirtualAddress> warehouseList = GetList<Tst_VirtualAddress>(0, null, a => a.StatusFlag == 1 && a.DeleteUser == 0);
            List<Tst_TransportChannel> chennelList;
            List<Tst_TransportChannel> filterChannel;
            // Only leaf channels (HasChildChannel false) that are active and marked for front
            // display can be offered.
            chennelList = GetList<Tst_TransportChannel>(0, null, a => a.HasChildChannel == false && a.StatusFlag == 1 && a.DeleteUser == 0 && a.HasFrontShow == true);
            foreach (var item in warehouseList)
            {
                filterChannel = new List<Tst_TransportChannel>();
                // ChannelWarehouseBind is a comma-separated list of warehouse IDs; padding both
                // sides with commas makes the match whole-token, e.g. bind "3,12" becomes ",3,12,"
                // which holds ",12," but not ",1,".
                filterChannel = chennelList.Where(a => ("," + a.ChannelWarehouseBind + ",").Contains("," + item.AddressID + ",")).ToList();

                foreach (var subItem in filterChannel)
                {
                    // One row is emitted per warehouse and channel pair, so a channel bound to
                    // three warehouses appears three times.
                    info = new ForeignWarehouseInfo();
                    info.WarehouseID = item.AddressID.Value;
                    info.WarehouseName = item.AddressName;
                    info.ChannelCode = subItem.ChannelCode;
                    info.ChannelName = subItem.ChannelName;
                    info.HasIDCard = subItem.HasUploadIDCard.Value;
                    result.Add(info);
                }
            }

            return result;
        }


        /// <summary>
        /// 提供API用的快件保存接口
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ResultParam SaveTransportFromForAPI(TransportBusinessEntityAPI param)
        {
            ResultParam ack = new ResultParam();
            // FromInfo must be non-null, because its UserCode is read before any other check; a
            // failed check returns before anything is saved.
            if (!CheckUser(param.FromInfo.UserCode, param.apiKey))
            {
                ack.BoolOut = false;
                ack.StrOut = "非法的用户";
                return ack;
            }
            var apiEntity = param.FromInfo;
            var apiEXlEntity = param.FromEXlInfo;
            // FromItem is copied into a list so that the checks below and the insert loop all work
            // on the same items.
            var apiItem = param.FromItem.ToList();

            if (string.IsNullOrEmpty(apiEntity.OSDeliveryCode))
            {
                ack.BoolOut = false;
                ack.StrOut = "海外物流单号不能为空";
                return ack;
            }

            if (apiItem.Count == 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("快递单号[{0}]，没有货物明细", apiEntity.OSDeliveryCode);
                return ack;
            }

            // Only an exact empty string fails here; a null ProductCatalogName passes this test,
            // and the same holds for ProductName below.
            if (apiItem.Where(a => a.ProductCatalogName == "").Count() > 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("快递单号[{0}]，货物明细中至少有一项缺少货物品类", apiEntity.OSDeliveryCode);
                return ack;
            }

            if (apiItem.Where(a => a.ProductName == "").Count() > 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("快递单号[{0}]，货物明细中至少有一项缺少货物名称", apiEntity.OSDeliveryCode);
                return ack;
            }


            // A zero unit price or a zero quantity is treated as missing; negative values are not
            // rejected by these checks.
            if (apiItem.Where(a => a.ProductUnitPrice == 0).Count() > 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("快递单号[{0}]，货物明细中至少有一项缺少货物单价", apiEntity.OSDeliveryCode);
                return ack;
            }

            if (apiItem.Where(a => a.ProductNum == 0).Count() > 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("快递单号[{0}]，货物明细中至少有一项缺少货物数量", apiEntity.OSDeliveryCode);
                return ack;
            }

            // The supplied code is split, and the master row first takes the DeliveryCode part;
            // later steps use whichever code ends up in OSDeliveryCode.
            SplitCode splitCode = new SplitCode(apiEntity.OSDeliveryCode);
            apiEntity.OSDeliveryCode = splitCode.DeliveryCode;
            // Rows with StatusFlag -3 are ignored, so a code whose earlier save failed (and was
            // marked -3 below) can be submitted again.
            if (GetCount<TR_TransportFromMst>(a => a.OSDeliveryCode == splitCode.DeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3) > 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("快递单号[{0}]已存在", apiEntity.OSDeliveryCode);
                return ack;
            }
            // When an Australia code is present, it replaces the stored OSDeliveryCode and must
            // also be unused; both codes are checked before anything is written.
            if (string.IsNullOrEmpty(splitCode.AustraliaCode) == false)
            {
                apiEntity.OSDeliveryCode = splitCode.AustraliaCode;
                if (GetCount<TR_TransportFromMst>(a => a.OSDeliveryCode == splitCode.AustraliaCode && a.DeleteUser == 0 && a.StatusFlag != -3) > 0)
                {
                    ack.BoolOut = false;
                    ack.StrOut = string.Format("快递单号[{0}]已存在", apiEntity.OSDeliveryCode);
                    return ack;
                }
            }

            if (apiEntity.WarehouseID <= 0)
            {
                ack.BoolOut = false;
                ack.StrOut = "海外仓库不能为空";
                return ack;
            }

            // The warehouse must exist and be active, matching the filter GetForeignWarehouseInfo
            // uses to list warehouses.
            int backInt = GetCount<Tst_VirtualAddress>(a => a.AddressID == apiEntity.WarehouseID && a.DeleteUser == 0 && a.StatusFlag == 1);
            if (backInt == 0)
            {
                ack.BoolOut = false;
                ack.StrOut = "请选择正确的海外仓库";
                return ack;
            }

            if (string.IsNullOrEmpty(apiEntity.UserCode))
            {
                ack.BoolOut = false;
                ack.StrOut = "客户编号不能为空";
                return ack;
            }

            backInt = GetCount<Mem_UserMst>(a => a.UserCode == apiEntity.UserCode);
            if (backInt == 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("当前的客户编号[{0}]，是非法的", apiEntity.UserCode);
                return ack;
            }

            if (string.IsNullOrEmpty(apiEntity.ChannelCode))
            {
                ack.BoolOut = false;
                ack.StrOut = "运输渠道不能为空";
                return ack;
            }

            // Only active leaf channels are accepted; unlike the channel list, HasFrontShow and
            // DeleteUser are not checked here.
            backInt = GetCount<Tst_TransportChannel>(a => a.ChannelCode == apiEntity.ChannelCode && a.StatusFlag == 1 && a.HasChildChannel == false);
            if (backInt == 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("当前的渠道编号[{0}]，是非法的", apiEntity.ChannelCode);
                return ack;
            }
            Tst_TransportChannel channelEntity = Get<Tst_TransportChannel>(a => a.ChannelCode == apiEntity.ChannelCode && a.StatusFlag == 1 && a.HasChildChannel == false);
            // HasUploadIDCard is nullable and read with .Value; when it is true, the detail record
            // must carry the ID number and both ID image paths.
            if (channelEntity.HasUploadIDCard.Value)
            {
                if (string.IsNullOrEmpty(apiEXlEntity.IDCard))
                {
                    ack.BoolOut = false;
                    ack.StrOut = string.Format("当前的预报编号[{0}]，缺少身份证号码", apiEntity.ChannelCode);
                    return ack;
                }

                if (string.IsNullOrEmpty(apiEXlEntity.IDCardFile))
                {
                    ack.BoolOut = false;
                    ack.StrOut = string.Format("当前的预报编号[{0}]，缺少身份证正面图片", apiEntity.ChannelCode);
                    return ack;
                }

                if (string.IsNullOrEmpty(apiEXlEntity.IDCardFileEx))
                {
                    ack.BoolOut = false;
                    ack.StrOut = string.Format("当前的预报编号[{0}]，缺少身份证反面图片", apiEntity.ChannelCode);
                    return ack;
                }
            }

            #region 插入预报数据

            int mstID;
            // The transaction collects the detail, item and log rows; the master row is inserted
            // outside it because its generated ID must be known first.
            TransactionScopeEntity tty = new TransactionScopeEntity();
            DateTime dtCrrentTime = DateTime.Now;
            apiEntity.CreateTime = dtCrrentTime;
            // Fixed values for API-created orders: delivery mode 1 and order form 1, per the
            // order-type note below.
            apiEntity.OSDeliveryID = 1;//集货模式
            //订单类型：台湾-2 -1.特包 1.正常包裹 2.补充订单 -2-<原港台订单>已取消 
            apiEntity.OrderForm = 1;
            // CreateUser takes the UserID of the user matching UserCode; that user was confirmed
            // to exist above.
            apiEntity.CreateUser = Get<Mem_UserMst>(a => a.UserCode == apiEntity.UserCode).UserID;
            // Summary fields on the master: names and catalogs are passed through ListToString
            // with a comma separator, the quantity is the sum of ProductNum, and the price is the
            // sum of ProductUnitPrice. For example, items (qty 2, price 10) and (qty 3, price 5)
            // give ProductNumEXR 5 and ProductPriceEXR 15.
            apiEntity.ProductNameEXR = apiItem.Select(a => a.ProductName).ToList<string>().ListToString(",");
            apiEntity.ProductNumEXR = apiItem.Select(a => a.ProductNum).Sum();
            apiEntity.ProductPriceEXR = apiItem.Select(a => a.ProductUnitPrice).Sum();
            apiEntity.CatalogNameEXR = apiItem.Select(a => a.ProductCatalogName).ToList<string>().ListToString(",");

            //插入主表数据
            mstID = AddReturnID(apiEntity);
            // A non-positive ID means the master insert failed; nothing else has been queued yet,
            // so the method can return at once.
            if (mstID <= 0)
            {
                ack.BoolOut = false;
                ack.StrOut = string.Format("预报编号[{0}]，主表数据插入失败", apiEntity.ChannelCode);
                return ack;
            }

            // Every child row is stamped with the new master ID before it is queued, linking
            // detail, items and the log to the master.
            apiEXlEntity.TransportFormMstID = mstID;
            tty.AddTS(apiEXlEntity);

            foreach (var item in apiItem)
            {
                item.TransportFormMstID = mstID;
                tty.AddTS(item);
            }
            Log_OrderLog orderLogEntity = new Log_OrderLog();
            orderLogEntity.ActionType = 1; 
            // The log entry records creator -1 and relates to the master by RelateID with
            // RelateType 0.
            orderLogEntity.CreateUserID = -1; 
            orderLogEntity.Descriptions = "API生成B类客户预报";
            orderLogEntity.OrderCode = apiEntity.OSDeliveryCode; 
            orderLogEntity.RelateID = mstID;
            orderLogEntity.RelateType = 0;  
            orderLogEntity.Remarks = "";
            orderLogEntity.CreateTime = dtCrrentTime;
            orderLogEntity.StatusFlag = 1; 
            tty.AddTS(orderLogEntity);

            TransactionScopeHandler tsh = new TransactionScopeHandler();
            string tip = "";
            // Update runs every queued insert together; the master row is outside this
            // transaction, so a failure here leaves it committed.
            ack.BoolOut = tsh.Update(tty, ref tip);
            if (!ack.BoolOut)
            {
                // To compensate, the committed master row is set to StatusFlag -3, which the
                // duplicate checks above skip, so the same code can be saved again.
                apiEntity.StatusFlag = -3;
                Edit<TR_TransportFromMst>(apiEntity, a => a.TransportFormMstID == mstID);
                ack.BoolOut = false;
                ack.StrOut = string.Format("预报编号[{0}]，事务执行失败", apiEntity.OSDeliveryCode);
                return ack;
            }

            ack.StrOut = string.Format("预报编号[{0}]，创建成功", apiEntity.OSDeliveryCode);
            #endregion

            return ack;
        }

        /// <summary>
        /// 根据快递单号获取对应的物流追踪
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ResultParam GetLogisticTracking(TransportBusinessEntityAPI param)
        {
            ResultParam ack = new ResultParam();
            // Callers must pass FromInfo with both UserCode and ExternalCode; the lookup is
            // limited to that user's own shipments.
            if (!CheckUser(param.FromInfo.UserCode, param.apiKey))
            {
                ack.BoolOut = false;
                ack.StrOut = "非法的用户";
                return ack;
            }

            if (string.IsNullOrEmpty(param.FromInfo.ExternalCode))
            {
                ack.BoolOut = false;
                ack.StrOut = "没有输入物流单号";
                return ack;
            }

            // The shipment is found by ExternalCode, but tracking is fetched by its
            // OSDeliveryCode, so the reply pairs both codes.
            var model = Get<TR_TransportFromMst>(a => a.ExternalCode == param.FromInfo.ExternalCode && a.StatusFlag != -3
                && a.DeleteUser == 0 && a.UserCode == param.FromInfo.UserCode);

            if (model == null)
            {
                ack.BoolOut = false;
                ack.StrOut = "系统不存在物流单号";
                return ack;
            }

            var tclBLL = new Tst_LogisticsTransferTraceBLL();
            var result = tclBLL.GetTraceByCodeS(model.OSDeliveryCode);
            // An empty trace list returns a failure rather than an empty tracking array.
            if (result.Count <= 0)
            {
                ack.BoolOut = false;
                ack.StrOut = "不存在物流轨迹信息";
                return ack;
            }

            LogisticTracking logisticTracking = new LogisticTracking();
            Tracking tracking;
            logisticTracking.tracking = new List<Tracking>();
            if (result != null && result.Count > 0)
            {
                logisticTracking.OSDeliveryCode = model.OSDeliveryCode;
                logisticTracking.ExternalCode = model.ExternalCode;
                // Only the first trace result is used; each of its data entries becomes one
                // Tracking with its context text and time.
                foreach (var item in result[0].data)
                {
                    tracking = new Tracking();
                    tracking.Content = item.context;
                    tracking.TrackingTime = item.time;
                    logisticTracking.tracking.Add(tracking);
                }
                // On success StrOut holds the LogisticTracking object serialized to JSON, not a
                // message.
                ack.StrOut = JsonConvert.SerializeObject(logisticTracking);
                ack.BoolOut = true;
                return ack;
            }
            else
            {
                return ack;
            }
        }

        /// <summary>
        /// HTC渠道风控操作
        /// 风控指定仓库走道琼斯校验
        /// </summary>
        /// <param name="WarehouseID"></param>
        /// <param name="validateItem"></param>
        public void DowJonesCheck(string WarehouseID, RiskValidateItem validateItem)
        {
            //开始道琼斯验证
            LogMonitor.InsertTrackLog(new TrackLogInfo
            {
                OrderNo = validateItem.osDeliveryCode,
                Method = "DowJonesCheck",
                Context = string.Format("step 1 即将开始道琼斯校验"),
                Suffix = "RiskValidateBis",
                IsNew = true
            });

            // Two configuration entries share the kind "RiskValidateBis": one holds the warehouse
            // list, and the other holds the push URL in its Value field.
            var sysConfig = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("RiskValidateBis", "RiskValidateBis");
            //拿取道琼斯推送配置
            var dowJonesPush = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("PushToDowJonesUrl", "RiskValidateBis");
            if (null != sysConfig)
            {
                // Value1 is a '|'-separated list of warehouse IDs compared as strings, defaulting
                // to "2" when empty; e.g. Value1 "2|5" with WarehouseID "5" triggers the push,
                // while WarehouseID "7" does not.
                var warehouseIdList = string.IsNullOrEmpty(sysConfig.Value1) ? new List<string>{"2"} : sysConfig.Value1.Split('|').ToList();
                if (warehouseIdList.Contains(WarehouseID))
                {
                    //开始道琼斯验证
                    LogMonitor.InsertTrackLog(new TrackLogInfo
                    {
                        OrderNo = validateItem.osDeliveryCode,
                        Method = "DowJonesCheck",
                        Context = string.Format("开始道琼斯验证，validateItem：{0}", JsonConvert.SerializeObject(validateItem)),
                        Suffix = "RiskValidateBis",
                        IsNew = true
                    });
                    // Runs synchronously; PushToDowJones catches its own errors, so the closing
                    // step-3 log is always written.
                    PushToDowJones(dowJonesPush.Value, validateItem);
                }
            }
            //道琼斯校验结束
            LogMonitor.InsertTrackLog(new TrackLogInfo
            {
                OrderNo = validateItem.osDeliveryCode,
                Method = "DowJonesCheck",
                Context = string.Format("step 3 道琼斯校验结束"),
                Suffix = "RiskValidateBis",
                IsNew = true
            });
        }
        /// <summary>
        /// 道琼斯推送
        /// </summary>
        /// <param name="url"></param>
        /// <param name="validateItem"></param>
        public void PushToDowJones(string url, RiskValidateItem validateItem)
        {
            // Any exception from serializing, posting or logging inside the try is caught and
            // logged, so callers never see a failure; the reply is only logged, never returned.
            try
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = "",
                    Method = "DowJonesCheck",
                    Context = string.Format("调用道琼斯校验接口，URL：{0}，求参：{1}", url, Newtonsoft.Json.JsonConvert.SerializeObject(validateItem)),
                    Suffix = "RiskValidateBis",
                    IsNew = true
                });

                string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(validateItem);
                HttpHelperAgent5 optHelp = new HttpHelperAgent5();
                // The request body is the whole RiskValidateItem as JSON, the same text that was
                // logged just before.
                var val = optHelp.HttpPostJsonResult(url, jsonStr);

                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = "",
                    Method = "DowJonesCheck",
                    Context = string.Format("调用道琼斯校验接口，返参：{0}", val),
                    Suffix = "RiskValidateBis",
                    IsNew = true
                });

            }
            catch (Exception e)
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = "",
                    Method = "DowJonesCheck",
                    Context = string.Format("调用道琼斯校验接口异常：{0}", e.ToString()),
                    Suffix = "RiskValidateBis",
                    IsNew = true
                });
            }
        }


        /// <summary>
        /// Created with each instance of this class, passing "HTCAPI" to its constructor.
        /// </summary>
        private Log_TransportFromForAPIBLL braribexLog = new Log_TransportFromForAPIBLL("HTCAPI");
    }
}
