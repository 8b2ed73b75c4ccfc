/*
 * Hands FPX work to PushToJobManager.AsynExecute delegates, so both public methods return before
 * any of it runs. FPXCreate turns each transport order into a DeliveryParam, serializes it, and
 * queues it on RabbitMQ as a job for ToFPXJobV2, together with the channel credentials.
 * SendTracking reports the orders as WH_ENTRY in batches of 20 through FPXChannelAPI.SendTracking
 * and logs every batch response. A failed queue send is logged and the loop moves on. An exception
 * in SendTracking stops the remaining batches and is logged with code -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Common.Helper;
using Beyond.Connect.FPX;
using Beyond.Connect;
using Beyond.Business.Common;
using BeyondV3.Utility;
using Beyond.Business.SinPost;
using QUADARIO.EntityDto;
using Beyond.Business.RabbitMQ;
using Beyond.Business.Log;

namespace Beyond.Business.FPX
{
    /// <summary>
    /// Package status strings. SendTracking sends only WH_ENTRY. GetTracking in FPXChannelAPI
    /// matches incoming statuses against WH_ENTRY, DELIVERY_WAY and CUSTOMER_RECEIVED.
    /// </summary>
    public class EnumFPXPackageStatus
    {
        public const string WH_ENTRY = "WH_ENTRY";
        public const string DELIVERY_WAY = "DELIVERY_WAY";
        public const string CUSTOMER_RECEIVED = "CUSTOMER_RECEIVED";
        public const string RETURN_WAY = "RETURN_WAY";
        public const string ON_SHELVES = "ON_SHELVES";
        public const string OFF_SHELVES = "OFF_SHELVES";
        public const string DESTROYED = "DESTROYED";
        public const string RETURN_VENDOR = "RETURN_VENDOR";
    }

    public class FPXBLL : BaseBLL
    {
        /// <summary>
        /// transportFromMsts must hold at least one element. Only the orders of its first element
        /// are queued. config supplies the client ID, secret and API URL that travel inside each
        /// job.
        /// </summary>
        public void FPXCreate(string transportOrderCode, TR_AgentNumberSingleConfig config, List<TR_TransportFromMst> transportFromMsts, string channelCode)
        {
            
            PushToJobManager.AsynExecute(delegate {
                // Each order becomes one separate queued job, so 3 orders give 3 RabbitMQ
                // messages.
                foreach (var transportOrderMst in transportFromMsts.FirstOrDefault().transortOrderMsts)
                {
                    DeliveryParam param = new DeliveryParam()
                    {
                        packageCode = transportOrderMst.TransportOrderID.ToString(),
                        shippingNo = transportOrderMst.TransportOrderCode,
                        consignee = transportOrderMst.TrueName,
                        deliveryDistrict = transportOrderMst.AreaName,
                        deliveryType = "NOR",
                        address = transportOrderMst.AreaName,
                        consigneePhone = transportOrderMst.Mobile,
                        consigneeTel = transportOrderMst.Mobile,
                        currencyType = transportOrderMst.CurrencyEnum.ToString(),
                        deliveryFee = transportOrderMst.PayWeight.ToString(),
                        outboundTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        longitude = "",
                        latitude = "",
                        putawayTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                    };
                    // Serializes a bare DeliveryParam, not a DeliverySubmit wrapper, so the job
                    // payload holds one package.
                    string strJson = JSONHelperWF.ObjectToJSON(param);
                    // JobParameter joins six values with commas in a fixed order: channel code,
                    // client ID, client secret, API URL, package JSON and transport order code.
                    // Whatever reads the job depends on this order.
                    RabbitMQJobInfo r = new RabbitMQJobInfo()
                    {
                        Job = "Beyond.Business.FPX.ToFPXJobV2",
                        Method = "Execute",
                        JobStatus = E_JobStatus.Pending,
                        JobParameter = channelCode + "," + config.ClientID + "," + config.ClientSecret + "," + config.ApiUrl + "," + strJson + "," + transportOrderCode,
                        JobResult = "",
                        EmailTo = "",
                        NextRunTime = null,
                        ExpireTime = null 
                    };

                    string result = "";
                    RabbitMQHelper helper = new RabbitMQHelper();
                    // A failed send is only written under FPX_Log with the channel and order code.
                    // There is no retry, and the next order is still queued.
                    if (!helper.Send(r, ref result))
                        LogHelper.LogMessage(channelCode + "," + transportOrderCode + "【" + result + "】", "FPX_Log\\");
                }
                // Returned once every order has been handed to RabbitMQ, even if some sends were
                // only logged as failures.
                return new ResultMessage(ApiResultCode.OK, "");
            });
        }

        /// <summary>
        /// 上传追踪
        /// </summary>
        /// <param name="transportOrderMsts">运单信息</param>
        /// <param name="logisticsTransferMstID">干线ID</param>
        /// <param name="logisticsTransferMstCode">干线编号</param>
        public void SendTracking(List<TR_TransportOrderMst> transportOrderMsts, int logisticsTransferMstID, string logisticsTransferMstCode)
        {
            // The delegate catches its own exceptions, so the job always ends with an OK result.
            // Failures show up only in Log_LogisticApiBLL entries.
            PushToJobManager.AsynExecute(delegate {
                // Declared outside the try so that the catch can log it. It is still "" if the
                // failure comes before it is assigned.
                string transportOrderCode = "";
                try
                {
                    // The first order's ExpressCompanyCode labels every batch log. An empty list
                    // throws here, and the catch logs that with code -1 and an empty code.
                    transportOrderCode = transportOrderMsts[0].ExpressCompanyCode;
                    // Consumes the list in slices. For example, 45 orders give batches of 20, 20
                    // and 5, and the loop ends when Skip leaves nothing.
                    while (transportOrderMsts.Count > 0)
                    {
                        // At most 20 packages go into one update request.
                        List<TR_TransportOrderMst> transportOrderMstList = transportOrderMsts.Take(20).ToList();

                        FPXUpdateStatus updateStatus = new FPXUpdateStatus();
                        updateStatus.pkgList = new List<FPXUpdateStatusParam>();
                        transportOrderMstList.ForEach(a =>
                        {
                            FPXUpdateStatusParam param = new FPXUpdateStatusParam() 
                            {
                                packageCode = a.TransportOrderID.ToString(),
                                shippingNo = a.TransportOrderCode,
                                packageStatus = EnumFPXPackageStatus.WH_ENTRY,
                                putawayTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                remark = ""
                            };
                            updateStatus.pkgList.Add(param);
                        });

                        // A new instance per batch starts without a token, so RequestResult runs
                        // the full GetAccessToken exchange again for every batch.
                        FPXChannelAPI http = new FPXChannelAPI();

                        LogisticApiResponse response = http.SendTracking(updateStatus);

                        // Logs the serialized request and the mapped response code and message.
                        // logisticsTransferMstCode fills two of the log arguments.
                        Log_LogisticApiBLL.InsertLog(
                            response.Code,
                            logisticsTransferMstCode,
                            JSONHelperWF.ObjectToJSON(updateStatus),
                            response.Message,
                            logisticsTransferMstCode,
                            transportOrderCode);

                        // Rebinds the captured variable to a new list. The caller's list object is
                        // not shortened.
                        transportOrderMsts = transportOrderMsts.Skip(20).ToList();
                    }
                }
                catch (Exception ex)
                {
                    // Batches sent before the exception stay sent. Only the exception text is
                    // recorded.
                    Log_LogisticApiBLL.InsertLog(
                        "-1",
                        logisticsTransferMstCode,
                        "",
                        ex.ToString(),
                        logisticsTransferMstCode,
                        transportOrderCode);
                }
                return new ResultMessage(ApiResultCode.OK, "");
            });
        }
    }
}
