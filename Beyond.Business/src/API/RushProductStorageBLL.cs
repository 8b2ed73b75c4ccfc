/*
 * Looks up and stocks rushed inbound parcels by their overseas delivery code. GetRushData returns
 * the matching forecast master with its items, or null when there is none. RushStorage uses the
 * same master filter, passes the master and request to IBOWarehous.WarehouseIn, and adds an
 * order-log row only when that call succeeds. Both methods write an info log entry.
 */
using Beyond.Param;
using Beyond.Business.Transport;
using Beyond.Business.SystemBase;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;
using Beyond.Common;
using Beyond.Business.LogNew;
using Beyond.Entity.Api;
using Beyond.Param.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Common.Helper;
using Beyond.Business.API;

namespace Beyond.Business.API
{
    public class RushProductStorageBLL : TRBaseBLL
    {
        /// <summary>
        /// 加急入库数据：按国外快递单号取未入库的预报及其商品；找不到时为 null
        /// </summary>
        public QUADARIO.EntityDto.TupleData<TR_TransportFromMst, System.Collections.Generic.List<TR_TransportFromItem>> GetRushData(string sDeliverCode, Adm_User admUser)
        {
            // A master counts only when DeleteUser is 0 and StatusFlag is not -3; RushStorage
            // repeats this filter.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == sDeliverCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst == null)
                return null;
            var items = GetList<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID && a.DeleteUser == 0);
            // A null admUser is logged with an empty operator name and does not fail.
            Loger.Info("加急数据：" + sDeliverCode + "，操作人：" + (admUser == null ? "" : admUser.UserName));
            return new QUADARIO.EntityDto.TupleData<TR_TransportFromMst, System.Collections.Generic.List<TR_TransportFromItem>> { Item1 = mst, Item2 = items };
        }

        /// <summary>
        /// 加急入库：按国外快递单号入库（操作人为当前管理员），加急奖励（rushRewards，为加急奖励配置的系统代码）记入日志
        /// </summary>
        public RuesltParam RushStorage(WarehouseInRequest request, string rushRewards, Adm_User admUser)
        {
            // A null request or an empty OSDeliveryCode returns an error result before any
            // database access.
            if (request == null || string.IsNullOrEmpty(request.OSDeliveryCode))
                return new RuesltParam { ErrMsg = "参数不能为空" };
            // A positive admin ID overwrites any UserID sent in the request. That ID then becomes
            // CreateUserID in the order log.
            if (admUser != null && admUser.UserID > 0)
                request.UserID = admUser.UserID.Value;
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == request.OSDeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            // The master may be null here, and WarehouseIn receives it as it is.
            var result = IBOWarehous.Instance.WarehouseIn(mst, request);
            if (result.BoolOut)
            {
                Sys_RushRewardsConfig reward = null;
                // An empty code skips the lookup, and an unknown code leaves reward null.
                if (!string.IsNullOrEmpty(rushRewards))
                    Cache.CacheManager.GetRushRewardsConfig().TryGetValue(rushRewards, out reward);
                // Remarks shows the reward's name and rate when the code is configured, for
                // example "Fast(0.5)" for Name "Fast" and Rate 0.5. Otherwise it holds the raw
                // code, or an empty string.
                new Log.Log_OrderLogBLL().Insert(new Log_OrderLog { ActionType = 1, CreateUserID = request.UserID, Descriptions = "加急入库", OrderCode = mst.OSDeliveryCode, RelateID = mst.TransportFormMstID, RelateType = 0, Remarks = reward == null ? (rushRewards ?? "") : reward.Name + "(" + reward.Rate + ")", CreateTime = System.DateTime.Now, StatusFlag = 1 });
            }
            // This runs whether or not the stocking succeeded, so failures are logged with their
            // ErrMsg.
            Loger.Info("加急入库：" + request.OSDeliveryCode + "，结果：" + result.BoolOut + " " + result.ErrMsg);
            return result;
        }
    }
}
