/*
 * Handles two dispatch-side transport order actions, each batching its writes into one
 * TransactionScopeEntity and committing them through a single TransactionScopeHandler.Update call.
 * UpdateMst stamps the main order's channel and print flag and inserts any split orders as fresh,
 * undispatched records. Receiving checks that the caller owns the order and has not already
 * received it, then moves it to the received status and writes an order log row. InsertOrderLog
 * only forwards a log entry to Log_OrderLogBLL.
 */
using System;
using System.Web;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using System.ServiceModel;
using Beyond.Param.Request;
using Newtonsoft.Json.Linq;
using Hqew.DMSFrame.Common;
using System.Web.Script.Serialization;
using Beyond.Business.Log;
using Beyond.Entity;
using Beyond.Entity.Transport;
using Beyond.Param;
using Beyond.Param.Enum;
 
namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
    

        #region 调度中心修改订单信息
        #region 修改订单主体信息
        /// <summary>
        /// Returns BoolOut true only when the whole batch commits; IntOut is always 0.
        /// </summary>
        public RuesltParam UpdateMst(TransportOrderSplit orderSplit)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;
            Tst_TransportOrder entity = orderSplit.Order;
           
            TransactionScopeEntity tse = new TransactionScopeEntity();
            // A fresh entity is passed to the edit with only the ID, channel and print flag
            // assigned.
            Tst_TransportOrder entityOrder = new Tst_TransportOrder();
            entityOrder.TransportOrderID = entity.TransportOrderID;
            entityOrder.Channel = entity.Channel;
            entityOrder.PrintFlag = true;
            tse.EditTS<Tst_TransportOrder>(entityOrder, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID));
            ////可能存在分单
            if (orderSplit.SplitOrder != null && orderSplit.SplitOrder.Count>0)
            {
                // Split suffixes start at 1, so for parent code "T100" two splits become "T100-1"
                // and "T100-2".
                int i = 1;
                foreach (var item in orderSplit.SplitOrder)
                {
                    // Each split is reset to a blank, undispatched state: warehouse, logistics and
                    // delivery fields are cleared and timestamps set to DATEBEGIN.
                    item.VWarehouseID = 0;
                    item.TransportOrderCode = entity.TransportOrderCode;
                    item.NewTransportOrderCode = entity.TransportOrderCode+"-"+i;
                    item.InterDeliveryCode = "";
                    item.InterLogisticsID = 0;
                    item.LogisticsID = 0;
                    item.DeliveryCode = "";
                    item.ChangeOrderTime =Beyond.Param.Common.StaticConst.DATEBEGIN;
                    item.ChangeOrderUser = 0;
                    item.WarehouseOutTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                    item.WarehouseOutUser = 0;
                    item.StatusFlag = (short)EmGlbTran.EmStatus.TranDispatch;//待调度
                    item.CreateTime = DateTime.Now;
                    // The creator of each split is the UpdateUser carried on the incoming order.
                    item.CreateUser = entity.UpdateUser;
                    item.UpdateTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                    item.UpdateUser = 0;
                    item.DeleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                    item.DeleteUser = 0;
                    tse.AddTS(item);
                    i++;
                }
              
            }
            TransactionScopeHandler tsc = new TransactionScopeHandler();
            string errorMsg = "";
            // The header edit and every split insert are applied in one Update call, and any error
            // text is returned in ErrMsg.
            result.BoolOut = tsc.Update(tse, out errorMsg);
            result.ErrMsg = errorMsg;
            return result;
                       
            
        }

        #endregion

        #endregion
        public RuesltParam InsertOrderLog(Log_OrderLog param)
        {
            RuesltParam result = new Log_OrderLogBLL().Insert(param);
            return result;
        }


        /// <summary>
        /// 用户收货
        /// </summary>
        public string Receiving(long transportOrderID)
        {
            Tst_TransportOrder entity = this.Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == transportOrderID));
            if(entity == null)
            {
                return "转运单不存在！";
            }
            // Only the user who created the order may receive it.
            if(entity.CreateUser != this.Session.UserID)
            {
                return "你无权对此转运单执行收货动作，请联系客服人员！";
            }
            // Only this exact status counts as already received; an order in any other status
            // passes this check.
            if(entity.StatusFlag == (short)EmGlbTran.EmStatus.TranUserToWH)
            {
                return "转运单【" + entity.TransportOrderCode + "】之前已经收货，不能重复收货！";
            }
            TransactionScopeEntity tse = new TransactionScopeEntity();
            DateTime now = DateTime.Now;
            // UpdateUser is -1 here rather than the session user, matching the log's CreateUserID.
            Tst_TransportOrder entity1 = new Tst_TransportOrder
            {
                StatusFlag = (short)EmGlbTran.EmStatus.TranUserToWH,
                TransportOrderID = entity.TransportOrderID,
                UpdateTime = now,
                UpdateUser = -1
            };
            // The log entry is tied to the order by RelateID, with an empty OrderCode.
            Log_OrderLog log_OrderLog = new Log_OrderLog
            {
             
                ActionType = 1,
                CreateUserID = -1,
                CreateTime = now,
                Descriptions = "用户收货",
                OrderCode = "",
                RelateID = entity.TransportOrderID,
                RelateType = 1,
                Remarks = "",
                StatusFlag = 1
            };
            // The status change and the log insert share one commit, so the status changes only
            // together with its log row.
            tse.EditTS<Tst_TransportOrder>(entity1, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID));
            tse.AddTS(log_OrderLog);
           
            TransactionScopeHandler tsh = new TransactionScopeHandler();
            string error = "";
            if(tsh.Update(tse,out error))
            {
                return "TRUE";
            }
            return error;
        }
  

    }
}
