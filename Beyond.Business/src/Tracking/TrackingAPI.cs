/*
 * Serves tracking queries and records carrier tracking events. GetTrackingOrdersOne reads
 * Tst_TrackingContent rows for a transport order code, falling back to the order whose domestic
 * delivery code matches. GetTrackingOrdersOneBeiKu delegates to Tst_LogisticsTransferTraceBLL
 * behind a config switch. FPX pushes enter through InsertFPXTracking, which splits single or batch
 * JSON into packages and hands each to InsertToTracking. That method writes a detail row and
 * creates or updates the per-order Tst_Trackings summary, with text from GetFPXTrackingContent.
 * AirpakInsertTracking queues creation of blank summary rows for a list of transport orders.
 */
using Beyond.Entity.API;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Beyond.Common.Helper;
using Beyond.Entity.Transport;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Beyond.Param.Log;
using Beyond.Param.Transport;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using Beyond.Business.Transport;
using QUADARIO.EntityDto;
using QUADARIO.EntityDto.Note;

namespace Beyond.Business.Tracking
{
    public partial class TrackingAPI : BaseBLL
    {
        #region 获取轨迹

        /// <summary>
        /// 查询轨迹(主库，SearchMethod为0时的默认方式)：校验平台Token后按转运单号(或国内派送单号对应的转运单号)读取轨迹明细，新的在前
        /// </summary>
        public APITrackingResposne GetTrackingOrdersOne(Params param)
        {
            APITrackingResposne responseBody = new APITrackingResposne();
            if (string.IsNullOrEmpty(param.StrIn))
            {
                responseBody.Message = "参数不能为空[Token]";
                responseBody.ResponseCode = "130101";
                return responseBody;
            }
            if (string.IsNullOrEmpty(param.StrIn2))
            {
                responseBody.Message = "参数不能为空[OrderNo]";
                responseBody.ResponseCode = "130102";
                return responseBody;
            }
            if (CommonBLL.GetPlatformInfo(param.StrIn) == null)
            {
                responseBody.Message = "非法请求！请确认TOKEN正确！";
                responseBody.ResponseCode = "130301";
                return responseBody;
            }
            string orderCode = param.StrIn2.Trim();
            // The trimmed input is first treated as a transport order code.
            var contents = GetList<Tst_TrackingContent>(a => a.OrderCode == orderCode && a.DeleteUser == 0);
            if (contents.Count <= 0)
            {
                // When nothing matches, the input is retried as a domestic delivery code. The
                // contents of the first non-deleted order with that code are then read under its
                // transport order code.
                var orderMst = Get<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == orderCode && a.DeleteUser == 0);
                if (orderMst != null)
                    contents = GetList<Tst_TrackingContent>(a => a.OrderCode == orderMst.TransportOrderCode && a.DeleteUser == 0);
            }
            if (contents.Count <= 0)
            {
                responseBody.Message = "未查询到相关物流轨迹";
                responseBody.ResponseCode = "130301";
                return responseBody;
            }
            responseBody.Data = new TrackingDetail
            {
                DeliveryCodeNo = param.StrIn2,
                TrackingList = contents.OrderByDescending(a => a.TrackingDate).Select(a => new TrackingList
                {
                    BusinessLinkCode = a.TrackingTag ?? "",
                    OccurDatetime = a.TrackingDate.HasValue ? a.TrackingDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "",
                    OccurLocation = a.TrackingCompany ?? "",
                    TrackingContent = a.TrackingContent
                }).ToList()
            };
            return responseBody;
        }

        /// <summary>
        /// Unlike GetTrackingOrdersOne, this method performs no token check of its own; the token
        /// is passed on to GetTrackingOrdersAPI together with the order number.
        /// </summary>
        public APITrackingResposne GetTrackingOrdersOneBeiKu(Params param)
        {
            APITrackingResposne responseBody = new APITrackingResposne();
            if (string.IsNullOrEmpty(param.StrIn))
            {
                responseBody.Message = "参数不能为空[Token]";
                responseBody.ResponseCode = "130101";
                responseBody.Data = null;
                return responseBody;
            }
            if (string.IsNullOrEmpty(param.StrIn2))
            {
                responseBody.Message = "参数不能为空[OrderNo]";
                responseBody.ResponseCode = "130102";
                responseBody.Data = null;
                return responseBody;
            }
            string err = string.Empty;
            #region 取数据
            List<TrackingList> listTracking = new List<TrackingList>();

            string showtoken = System.Configuration.ConfigurationManager.AppSettings["ReturnEmpty"];
            // Only an AppSettings value of ReturnEmpty equal to "true" in any letter case enables
            // the lookup. A missing or other value always yields the not-found reply.
            if (!string.IsNullOrEmpty(showtoken) && showtoken.ToUpper() == "TRUE")
            {
                err = string.Empty;
                // err is reset before the call and filled through ref. Any non-empty err is
                // returned as the message with code 130301, even if rows came back.
                listTracking = new Tst_LogisticsTransferTraceBLL().GetTrackingOrdersAPI(param.StrIn, param.StrIn2, ref err);
                if (!string.IsNullOrEmpty(err))
                {

                    responseBody.Message = err;
                    responseBody.ResponseCode = "130301";
                    responseBody.Data = null;
                    return responseBody;
                }
                if (listTracking.Count<=0)
                {
                    responseBody.Message = "未查询到相关物流轨迹";
                    responseBody.ResponseCode = "130301";
                    responseBody.Data = null;
                    return responseBody;
                }
            }
            else
            {
                responseBody.Message = "未查询到相关物流轨迹";
                responseBody.ResponseCode = "130301";
                responseBody.Data = null;
                return responseBody;
            }
            #endregion

            TrackingDetail trackingDetail = new TrackingDetail();
            trackingDetail.DeliveryCodeNo = param.StrIn2;
            trackingDetail.TrackingList = listTracking;
            responseBody.Data = trackingDetail;

            return responseBody;

        }

        #endregion

        #region FPX轨迹
        /// <summary>
        /// 插入FPX轨迹
        /// </summary>
        /// <param name="strJson"></param>
        public bool InsertFPXTracking(string strJson)
        {
            List<FPXTrackingContent> list = new List<FPXTrackingContent>();
            try
            {
                // The payload shape is chosen by substring search, and "updateStatus" is tested
                // first. A batch whose text also contains that word is therefore parsed as a
                // single package.
                if (strJson.IndexOf("updateStatus") > -1)
                {
                    FPXTrackingContent fpxTracking = JSONHelperWF.JSONToObject<FPXTrackingContent>(strJson);
                    if (fpxTracking == null)
                        return false;

                    list.Add(fpxTracking);
                }
                else if (strJson.IndexOf("updateBatch") > -1)
                {
                    FPXTrackingContentBatch fpxTrackingBatch = JSONHelperWF.JSONToObject<FPXTrackingContentBatch>(strJson);
                    if (fpxTrackingBatch == null)
                        return false;

                    foreach (var p in fpxTrackingBatch.pkgList)
                    {
                        FPXTrackingContent fpxTracking = p;
                        // Every package in a batch takes the batch's dataTime, replacing any time
                        // it carried.
                        fpxTracking.dataTime = fpxTrackingBatch.dataTime;
                        list.Add(fpxTracking);
                    }
                }
                else
                {
                    // An unrecognised payload is only logged. The list stays empty and the method
                    // still returns true.
                    Beyond.Business.Log.Log_LogisticApiBLL.InsertLog("-100", "FPX", strJson, "", "FPX回推轨迹解析失败", "FPX回推轨迹解析失败");
                }
                foreach (var p in list)
                {
                    // InsertToTracking's bool result is ignored, so a package with no matching
                    // order still leaves the overall result true. Only an exception makes it
                    // false.
                    this.InsertToTracking(strJson, p);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one partway through a batch, is logged with the raw
                // JSON and stack trace. Packages already written stay written.
                Beyond.Business.Log.Log_LogisticApiBLL.InsertLog("-100", "FPX", strJson, "\r\t" + ex.StackTrace, "FPX回推轨迹异常", "FPX回推轨迹异常");

                return false;
            }

            return true;

        }

        /// <summary>
        /// 插入一条FPX回推轨迹：按4PX运单编号(即转运单号)找到转运单，轨迹明细写入Tst_TrackingContent；
        /// 轨迹汇总(Tst_Trackings)已有则更新最新轨迹、状态和次数，否则新建。找不到转运单时记日志并返回false
        /// </summary>
        public bool InsertToTracking(string strJson, FPXTrackingContent package)
        {
            // The package's shippingNo is matched against the transport order code.
            var orderMst = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == package.shippingNo && a.DeleteUser == 0);
            if (orderMst == null)
            {
                Beyond.Business.Log.Log_LogisticApiBLL.InsertLog("-100", "FPX", strJson, "FPX回推轨迹未找到转运单", package.shippingNo, "");
                return false;
            }
            string content = GetFPXTrackingContent(package);
            // The package's dataTime becomes the event date, with the current time as the default
            // passed to StrToDateTime.
            DateTime trackingDate = BeyondV3.Utility.Utils.StrToDateTime(package.dataTime, DateTime.Now);
            // The detail row is added before the summary is touched. A later failure on the
            // summary still leaves this row in place.
            Add(new Tst_TrackingContent { OrderCode = orderMst.TransportOrderCode, TrackingCompany = "4PX", TrackingContent = content, TrackingDate = trackingDate, TrackingTag = package.status, CreateTime = DateTime.Now, DeleteUser = 0 });
            var tracking = Get<Tst_Trackings>(a => a.OrderCode == orderMst.TransportOrderCode);
            if (tracking == null)
            {
                // The first event for an order creates the summary with count 1 and identical
                // first and last content.
                return Add(GetTrackingEntity(package, content, orderMst)) > 0;
            }
            tracking.TrackingCurrentTag = package.status;
            // A null count counts as 0, so the first update on such a row gives 1.
            tracking.TrackingCount = (tracking.TrackingCount ?? 0) + 1;
            tracking.TrackingLastDate = trackingDate;
            tracking.TrackingLastContent = content;
            tracking.TrackingUpdateTime = DateTime.Now;
            // The current tag, last date and content are overwritten by each push, regardless of
            // event time. An older event arriving late becomes the "last" one.
            return Edit(tracking) > 0;
        }

        /// <summary>
        /// 获取FPX轨迹状态
        /// </summary>
        /// <param name="package">轨迹包</param>
        public string GetFPXTrackingContent(FPXTrackingContent package)
        {
           
                // A PKG_ISSUE status uses the package's remark text instead of the dictionary
                // description.
                switch (package.status)
                {
                    //异常信息与remark关联
                    case "PKG_ISSUE":
                        return package.remark;
                }
           
            // Other statuses map through FpxDictionary, and unknown ones give an empty string. A
            // null status throws here, since dictionary key lookup rejects null.
            return EnumFPXPackageStatus.FpxDictionary.ContainsKey(package.status)
                ? EnumFPXPackageStatus.FpxDictionary[package.status]
                : "";
        }

        /// <summary>
        /// 获取轨迹表实体
        /// </summary>
        /// <param name="package"></param>
        /// <param name="trackingContent"></param>
        /// <param name="transportOrderMst"></param>
        /// <returns></returns>
        private Tst_Trackings GetTrackingEntity(FPXTrackingContent package, string trackingContent, TR_TransportOrderMst transportOrderMst)
        {
            // Both first and last date come from the same dataTime, and the delete time is set to
            // now even though TrackingDeleteUser is 0.
            return new Tst_Trackings
            {
                OrderCode = transportOrderMst.TransportOrderCode,
                TrackingCode = package.shippingNo,
                TrackingCompany = "4PX",
                TrackingStatus = 0,
                TrackingCurrentTag = package.status,
                TrackingCount = 1,
                UseriD = transportOrderMst.CreateUser,
                UserCode = "",
                TrackingFirstDate = BeyondV3.Utility.Utils.StrToDateTime(package.dataTime, DateTime.Now),
                TrackingFirstContent = trackingContent,
                TrackingLastDate = BeyondV3.Utility.Utils.StrToDateTime(package.dataTime, DateTime.Now),
                TrackingLastContent = trackingContent,
                TrackingCreateTime = DateTime.Now,
                TrackingDeleteUser = 0,
                TrackingDeleteTime = DateTime.Now,
                WarehouseOutTime = transportOrderMst.WarehouseOutTime ?? DateTime.Now,
                ChannelCode = "",
                AftershipID = ""
            };
        }

        #endregion

        #region 标准接口-航空
        /// <summary>
        /// 插入轨迹
        /// </summary>
        /// <param name="transportList"></param>
        /// <param name="logisticsTransferMstCode"></param>
        /// <param name="channelCode"></param>
        public void AirpakInsertTracking(List<TR_TransportOrderMst> transportList, string logisticsTransferMstCode, string channelCode)
        {
            // The work runs through PushToJobManager.AsynExecute, so the method returns before any
            // row is written and errors are not seen by the caller.
            PushToJobManager.AsynExecute(new Action(() =>
            {
                // Repeated transport order codes in the list are handled once.
                var handledCodes = new HashSet<string>();
                foreach (var orderMst in transportList)
                {
                    // Empty codes bypass the duplicate check, because the && stops before Add. For
                    // codes ["A","A","",""], "A" is handled once and "" twice.
                    if (orderMst.TransportOrderCode != "" && !handledCodes.Add(orderMst.TransportOrderCode))
                    {
                        continue;
                    }
                    // Each order gets its own transaction scope, so one failing insert does not
                    // undo earlier ones.
                    using (var tsEntity = new TransactionScopeEntity())
                    {


                        // A summary row is inserted without checking for an existing one. It
                        // carries empty content, the order's express company and domestic delivery
                        // code, and the given channel code.
                        tsEntity.AddTS(new Tst_Trackings()
                        {
                            OrderCode = orderMst.TransportOrderCode,
                            TrackingCode = orderMst.DomesticDeliveryCode,
                            TrackingCompany = orderMst.ExpressCompanyCode,
                            TrackingStatus = 0,
                            TrackingCurrentTag = "",
                            TrackingCount = 1,
                            UseriD = orderMst.CreateUser,
                            UserCode = "",
                            TrackingFirstDate = DateTime.Now,
                            TrackingFirstContent = "",
                            TrackingLastDate = DateTime.Now,
                            TrackingLastContent = "",
                            TrackingCreateTime = DateTime.Now,
                            TrackingDeleteUser = 0,
                            TrackingDeleteTime = DateTime.Now,
                            WarehouseOutTime = orderMst.WarehouseOutTime,
                            ChannelCode = channelCode,
                            AftershipID = "",
                        });
                        // The queued insert is executed here through the scope handler.
                        new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(tsEntity);
                    }
                }
            })
            );
        }

        #endregion
    }
}
