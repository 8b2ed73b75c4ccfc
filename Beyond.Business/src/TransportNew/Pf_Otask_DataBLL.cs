/*
 * Maps a delivery order code to its source order code through Pf_Otask_Data and writes a track log
 * at the start and end. A code is returned only when exactly one non-deleted row matches; if
 * several rows match, msg reports it.
 */
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Hqew.DMSFrame.Entity;
using System.Collections.Concurrent;
using Beyond.Param.Common;
using Beyond.Param;
using Beyond.Business.Common;
using Beyond.Business.SystemBase;
using Hqew.DMSFrame.Access;
using Beyond.Entity.DBEntity.TransportNew;
using QUADARIO.EntityDto;
using System.Transactions;
using Beyond.Param.Charging;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MariaDbSqlClient;
using Newtonsoft.Json;
using Beyond.Business.Cache;
using System.Web;
using Beyond.Business.Dapper;
using Beyond.Connect;

namespace Beyond.Business.TransportNew 
{
    public class Pf_Otask_DataBLL
    {
        //根据派送单号获取来源单号
        public string getXdOrderData(string orderCode, out string msg)
        {
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "获取XD单号[Start]",
                OrderNo = orderCode,
                IsNew = true,
                Suffix = "GetXdOrderData"
            }, null);

            // msg stays empty unless several rows match, so an empty return together with an empty
            // msg means no match was found.
            msg = "";
            string originalCode = "";
            Pf_Otask_Data model = new Pf_Otask_Data();
            // Only the three code columns are selected, and soft-deleted rows are excluded.
            var modelList = DbHelper.GetList<Pf_Otask_Data>("select   FpxOrderCode ,	DeliveryOrderCode   ,SourceOrderCode from  Pf_Otask_Data  where  DeleteUser=0 AND  DeliveryOrderCode=@DeliveryOrderCode ", new { DeliveryOrderCode = orderCode });
             
            // When several rows match, msg is set and the model stays the one created above, so no
            // source code is taken from those rows.
            if (modelList != null && modelList.Count > 1)
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Context = "获取XD单号[error] 存在多条",
                    OrderNo = orderCode,
                    IsNew = true,
                    Suffix = "GetXdOrderData"
                }, null);

                msg = "存在多条XD单号，请确认条形码单号是否正确！";
            }

            if (modelList != null && modelList.Count ==1)
            {
                model = modelList.FirstOrDefault();
            }

            // SourceOrderCode is taken only from a row whose DeliveryOrderCode is non-empty.
            if (model != null && !string.IsNullOrEmpty(model.DeliveryOrderCode))
            {
                originalCode = model.SourceOrderCode;
            }

            // The end log records the returned code, which is empty when nothing was found.
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "获取XD单号[end]  返回单号:"+originalCode,
                OrderNo = orderCode,
                IsNew = true,
                Suffix = "GetXdOrderData"
            }, null);

            return originalCode;
        }



    }
}
