/*
 * Queues and processes logistics-track jobs. Insert stores a new job with reset send state.
 * DodealTMAction reads a job's JSON payload, calls the TaoBaoTMApi method chosen by its
 * ActionType, and writes back the outcome and the next retry time. SendTransferMstTrack queues one
 * job per transport order in a transfer batch, then writes one order log.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Utils.Extensions;

using BeyondV3.Utility;
using Beyond.Param.Common;
using Beyond.Business.TransportNew;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TaoBaoTMApi;
using Beyond.Param.TaoBao;
using Beyond.Business.Log;

namespace Beyond.Business.TransportNew
{
    public class TR_Job_LogisticsTrackBLL : BaseBLL
    {
        private static TR_Job_LogisticsTrackBLL __instance = null;

        /// <summary>
        /// Creates one shared instance on the first call and returns it on every later call.
        /// </summary>
        public static TR_Job_LogisticsTrackBLL GetInstance()
        {
            if (__instance == null)
            {
                __instance = new TR_Job_LogisticsTrackBLL();
            }
            return __instance;
        }
        public RuesltParam Insert(TR_Job_LogisticsTrack entity)
        {
            RuesltParam ret = new RuesltParam();
            // Every new job starts with SendFlag 0 and no failures, and PlanTime equals
            // CreateTime.
            entity.SendFlag = 0;
            entity.CreateTime = DateTime.Now;
            entity.FailureTimes = 0;
            entity.PlanTime = entity.CreateTime;
       
            // The id from AddReturnID is written back into the entity and into LongOut. BoolOut is
            // true only for a positive id.
            entity.LogisticsTrackID = base.AddReturnID(entity);
            ret.LongOut = entity.LogisticsTrackID.Value;
            ret.BoolOut = ret.LongOut > 0;
            return ret;
        }
        public RuesltParam DodealTMAction(TR_Job_LogisticsTrack entity)
        {
            RuesltParam ret = new RuesltParam();
            // RelateObject holds the JSON written when the job was queued, such as the
            // TBLogisticsOutParam from SendTransferMstTrack, and is read here as a TMlLogisticJob.
            TMlLogisticJob tmjob = JsonHelper.JSONToObject<TMlLogisticJob>(entity.RelateObject);
	        switch(entity.ActionType)
	        {
                case 1:
                    ret = API.TaoBaoTMApi.GetInstance().WMS_CHECK_ORDER(tmjob);
                    break;
                case 5:
                    ret = API.TaoBaoTMApi.GetInstance().WMS_STOCKIN_INFO(tmjob);
                    break; 
                case 10:
                    ret = API.TaoBaoTMApi.GetInstance().WMS_GOODS_WEIGHT(tmjob);
                    break;
                case 15:
                    ret = API.TaoBaoTMApi.GetInstance().WMS_INNER_EXCEPTION(tmjob);
                    break;
                case 20:
                    ret = API.TaoBaoTMApi.GetInstance().WMS_STOCKOUT_INFO(tmjob);
                    break;
                case 25:
                    ret = API.TaoBaoTMApi.GetInstance().TMS_CLEAR_CUSTOMS_INFO(tmjob);
                    break;
                case 30:
                    ret = API.TaoBaoTMApi.GetInstance().TMS_CUSTOMS_DUTYS_INFO(tmjob);
                    break;
                case 40:
                    ret = API.TaoBaoTMApi.GetInstance().TMS_DISPATCH_INFO(tmjob);
                    break;
                // An ActionType not listed, for example 35, makes no API call, and ret stays the
                // RuesltParam created above.
                default:
	                break;
	        }
            if (ret.BoolOut)
            {
                entity.SendFlag = 5;
            }
            else
            {
                // On failure, the next attempt is pushed back by two minutes per failure so far:
                // the third failure gives FailureTimes 3 and PlanTime now plus 6 minutes.
                entity.SendFlag = -5;
                entity.FailureTimes = entity.FailureTimes + 1;
                entity.PlanTime = DateTime.Now.AddMinutes((entity.FailureTimes.Value * 2));                
            }
            // FailureTime is set in both branches from the current FailureTimes. After a success
            // with no earlier failures, it equals the current time.
            entity.FailureTime = DateTime.Now.AddMinutes((entity.FailureTimes.Value * 2));
            base.Edit<TR_Job_LogisticsTrack>(entity, i => i.LogisticsTrackID == entity.LogisticsTrackID);

            return ret;
        }
        /// <summary>
        /// 申报号 出库
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SendTransferMstTrack(PageParam param)
        {
            RuesltParam ret= new RuesltParam();
            // Loads every transport order of the batch given by param.IntIn whose DeleteUser is 0.
            // An empty list queues no jobs, but the order log below is still written.
            List<TR_TransportOrderMst> lsMst = base.GetList<TR_TransportOrderMst>(0, null, 
                new WhereClip<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == param.IntIn && a.DeleteUser == 0));
            foreach (TR_TransportOrderMst Mst in lsMst)
            {
                TBLogisticsOutParam entity = new TBLogisticsOutParam();
                entity.CarrierCode = "4PX-CONSO";
                entity.InterDeliveryCode = Mst.TransportOrderCode;
                entity.LogisticsRemark = param.StrIn;
                entity.LogisticsRemarkCode = "STOCKED_OUT";
                entity.OPUserID = param.UserID;
                entity.TaobaoLogisticsID = Mst.TaobaoLogisticsID;
                entity.TradeOrderID = Mst.TradeOrderID.Value;
                entity.TransportOrderID = Mst.TransportOrderID.Value;
                entity.ActionTime = Utils.StrToDateTime(param.StrIn2);
                //数据入队列
                TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                // ActionType 25 is the code that DodealTMAction routes to TMS_CLEAR_CUSTOMS_INFO.
                track.ActionType = 25;
                track.RelateID = Mst.TransportOrderID;
                track.RelateObject = JsonHelper.ObjectToJSON(entity);
                track.TaobaoLogisticsID = Mst.TaobaoLogisticsID;
                track.TradeOrderID = Mst.TradeOrderID;
                track.CreateUser = 0;
                track.OrderFrom = 1;
                // Insert sets SendFlag, FailureTimes, CreateTime and PlanTime, so only the fields
                // set above are filled here.
                TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
            }

            // One log entry is written for the whole batch, with RelateID set to the batch id and
            // OrderCode taken from param.Obj.ToString().
            Log_OrderLog orderlog = new Log_OrderLog();
            orderlog.ActionType = 1;
            orderlog.CreateUserID = param.UserID;
            orderlog.Descriptions = param.StrIn;
            orderlog.OrderCode = param.Obj.ToString();
            orderlog.RelateID = param.IntIn;
            orderlog.RelateType = 2;
            orderlog.Remarks = "";
            new Log_OrderLogBLL().Insert(orderlog);
            return ret;
        }
    }
}
