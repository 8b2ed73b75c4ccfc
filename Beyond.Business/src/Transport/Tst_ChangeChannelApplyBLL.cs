/*
 * Records approve or refuse decisions for a batch of transport-channel change applications. For
 * each application it edits the application row by ChangeChannelID, and approved ones (StatusFlag
 * 1) also get NewChannelCode copied onto the matching Tst_TransportFromMst. Each application also
 * gets a Log_OrderLog entry. All of these are queued on one TransactionScopeEntity and submitted
 * by a single handler.Update call.
 */
using System;
using System.Collections.Generic;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
namespace Beyond.Business.Transport
{
    /// <summary>
    /// 运输模式变更
    /// </summary>
    public class Tst_ChangeChannelApplyBLL : Hqew.DMSFrame.BLL.BaseBLL
    {  
        /// <summary>
        /// 更改运输信息.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public RuesltParam ModifyChannelApplyStatus(List<Beyond.Entity.DBEntity.Tst_ChangeChannelApply> list)
        {
            RuesltParam cc = new RuesltParam();
            cc.BoolOut = false;//返回状态
            cc.IntOut = 0;//返回状态
          
            var transEnt = new TransactionScopeEntity();
            // dtNow is read once, so every log row in the batch shares the same CreateTime.
            DateTime dtNow = DateTime.Now;
            foreach (var upEntity in list)
            {
                transEnt.EditTS<Tst_ChangeChannelApply>(upEntity, new WhereClip<Tst_ChangeChannelApply>(a => a.ChangeChannelID == upEntity.ChangeChannelID));

                // Any StatusFlag other than 1 still edits the application row, but it leaves the
                // form's channel unchanged and is logged as refused.
                if(upEntity.StatusFlag==1)
                {
                    var Tst_TransportFromMst = new Tst_TransportFromMst();
                    Tst_TransportFromMst.ChannelCode = upEntity.NewChannelCode;
                    transEnt.EditTS<Tst_TransportFromMst>(Tst_TransportFromMst, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == upEntity.TransportFormMstID));
                }

                #region 添加至orderlog表中
                var Log_OrderLog = new Log_OrderLog();
                Log_OrderLog.ActionType = 1;
                Log_OrderLog.CreateUserID = upEntity.UpdateUser;
                Log_OrderLog.Descriptions = "审批渠道";
                Log_OrderLog.OrderCode = "";
                Log_OrderLog.RelateID = upEntity.TransportFormMstID;
                Log_OrderLog.RelateType = 0;
                // For example, StatusFlag 1, Old "A", New "B" and Remark "" give "同意运输渠道由：A变更为:B";
                // a null Remark is not equal to "", so the remark suffix is appended with nothing
                // after it.
                Log_OrderLog.Remarks = (upEntity.StatusFlag == 1 ? "同意" : "拒绝") + "运输渠道由："+upEntity.OldChannelCode+"变更为:"+upEntity.NewChannelCode+(upEntity.Remark==""?"":" 备注信息："+upEntity.Remark);
                Log_OrderLog.CreateTime = dtNow;
                Log_OrderLog.StatusFlag = 1;
                transEnt.AddTS(Log_OrderLog);
                #endregion

            }

            TransactionScopeHandler handler = new TransactionScopeHandler();
            string msg = "";
            // The handler's result and message are returned as BoolOut and ErrMsg.
            cc.BoolOut = handler.Update(transEnt, ref  msg);
            cc.ErrMsg = msg;

            return cc;
        }
    }
}
