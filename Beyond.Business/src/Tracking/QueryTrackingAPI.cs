/*
 * Answers a platform tracking query in three steps. It checks that both inputs are present and
 * that the token belongs to a non-deleted Pla_Platform. It then resolves the code to a
 * TR_TransportFromMst, and copies every non-empty trace returned for that record's OSDeliveryCode
 * into the response. Each failure path returns early with its own response code.
 */
using System.Collections.Generic;
using System.Linq;
using Beyond.Business.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Transport;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.Tracking
{
    public class QueryTrackingAPI : BaseBLL
    {
        /// <summary>
        /// 平台查询轨迹：StrIn为平台Token，StrIn2为国外快递单号、转运单号或发件方订单号；轨迹取中转轨迹(GetTraceByCodeSTemp)
        /// </summary>
        public QueryTrackingResponse GetQueryTracking(Params param)
        {
            var response = new QueryTrackingResponse { TransferTraceView = new List<TransferTraceView1>() };
            if (string.IsNullOrEmpty(param.StrIn) || string.IsNullOrEmpty(param.StrIn2))
            {
                // The token is tested first, so when both inputs are empty the reply is 130101.
                response.ResponseCode = string.IsNullOrEmpty(param.StrIn) ? "130101" : "130102";
                response.Message = string.IsNullOrEmpty(param.StrIn) ? "参数不能为空[Token]" : "参数不能为空[code]";
                return response;
            }
            if (Get<Pla_Platform>(a => a.Token == param.StrIn && a.DeleteUser == 0) == null)
            {
                response.ResponseCode = "130301";
                response.Message = "非法请求！请确认TOKEN正确！";
                return response;
            }
            string code = param.StrIn2.Trim();
            // The code can match any of three numbers. Records with StatusFlag -3 or a nonzero
            // DeleteUser are skipped.
            var fromMst = Get<TR_TransportFromMst>(a => (a.OSDeliveryCode == code || a.TransportOrderCode == code || a.ShipperOrderNo == code) && a.StatusFlag != -3 && a.DeleteUser == 0);
            if (fromMst == null)
            {
                response.ResponseCode = "130301";
                response.Message = "未查询到相关物流轨迹";
                return response;
            }
            // Traces are looked up by the found record's OSDeliveryCode even when the match came
            // through the transport or shipper number. Traces with null or empty data are dropped.
            foreach (var trace in new Tst_LogisticsTransferTraceBLL().GetTraceByCodeSTemp(fromMst.OSDeliveryCode).Where(t => t.data != null && t.data.Count > 0))
            {
                response.TransferTraceView.Add(new TransferTraceView1
                {
                    code = trace.code,
                    address = trace.address,
                    logisticsCompany = trace.logisticsCompany,
                    data = trace.data.Select(d => new TransferTraceAPIData1 { context = d.context, selfOperate = d.selfOperate, time = d.time, type = d.type }).ToList()
                });
            }
            // An empty result after filtering reports 130301, the same code used for an unknown
            // code.
            response.ResponseCode = response.TransferTraceView.Count > 0 ? "10000" : "130301";
            response.Message = response.TransferTraceView.Count > 0 ? "操作成功" : "未查询到相关物流轨迹";
            return response;
        }
    }
}
