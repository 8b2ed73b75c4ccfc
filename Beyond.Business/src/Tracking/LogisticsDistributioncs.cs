/*
 * Queues transfer codes for dispatch and starts tracking inserts. SendOrderToThirdparty runs
 * PushOrderToDespach through PushToJobManager.AsynExecute, and that method wraps the code in a
 * single "PushTheTransfer" DispatchDataParams sent by PushMessageBatch. TrackingHandel forwards a
 * non-empty list of transport orders to TrackingAPI.AirpakInsertTracking, which itself queues its
 * work in the background.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Beyond.Param.Transport;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Services;
using System.Web.Script.Serialization;
using System.Web.Services; 
using MariaDbSqlClient;
using Beyond.Business.Common;
using Hqew.DMSFrame.DAL;
using Beyond.Entity.API;
using Beyond.Business.Log;
using QUADARIO.EntityDto;
using Newtonsoft.Json;
using QUADARIO.EntityDto.Note;

namespace Beyond.Business.Tracking
{
    public class LogisticsDistributioncs : BaseBLL
    {
        public void SendOrderToThirdparty(Tst_LogisticsTransferMst entity)
        {
            // The closure captures the entity and reads LogisticsTransferMstCode only when the
            // queued action runs, so a null entity fails there rather than in this call.
            PushToJobManager.AsynExecute(() =>
            {
                PushOrderToDespach(entity.LogisticsTransferMstCode);
            });
        }



        public void PushOrderToDespach(string transportOrderCode)
        {
            // The same code goes into both KeyData and ParamsData, and the send time is the
            // current moment.
            DispatchDataParams dispatchData = new DispatchDataParams()
            {
                PushType = "PushTheTransfer",
                KeyData =transportOrderCode,
                ParamsData = transportOrderCode,
                PlanSendTime = DateTime.Now
            };
            // The returned ResultMessage is not inspected, so a failed push is not reported to the
            // caller.
            ResultMessage result = PushToJobManager.PushMessageBatch(new List<DispatchDataParams>() { dispatchData },false);
        }

        /// <summary>
        /// 轨迹处理，遍历判断是否需要插入轨迹信息
        /// </summary>
        /// <param name="airPakMsts"></param>
        private void TrackingHandel(List<TR_TransportOrderMst> airPakMsts, string logisticsTransferMstCode, string channelCode)
        {
            // A null or empty list skips creating TrackingAPI altogether.
            if (airPakMsts != null && airPakMsts.Count > 0)
            {
                TrackingAPI trackingApi = new TrackingAPI();
               
                trackingApi.AirpakInsertTracking(airPakMsts, logisticsTransferMstCode, channelCode);
            }
        }
    }
}
