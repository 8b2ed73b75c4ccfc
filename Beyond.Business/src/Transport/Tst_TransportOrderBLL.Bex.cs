/*
 * Assigns a BEX tracking number to a transport order and records when its waybill was printed. It
 * finds the order either by a delivery code on a Tst_TransportFromMst row or by the order code
 * itself. It then checks ID review, payment and that the channel is BEX. If the order has no
 * external code yet, it matches an area and takes an unused Tst_BEXCode. All edits and the log are
 * queued in one transaction scope and saved together.
 */
using System;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using System.Linq.Expressions;

namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        

        #region 保存BEX提交订单申请
        /// <summary>
        /// 保存BEX提交订单申请
        /// </summary>
        /// <param name="code">订单编号</param>
        public string SaveBEXOrder(string code)
        {
            var iip = new Beyond.Param.Common.RuesltParam();

            // The code is first tried as a delivery code; if no such row exists, it is treated as
            // a transport order code.
            var mst = this.Get<Tst_TransportFromMst>(a => a.DeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);

            Tst_TransportOrder order = null;

            if (mst != null)
            {
                order = this.Get<Tst_TransportOrder>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
            }
            else
            {
                order = this.Get<Tst_TransportOrder>(a => a.TransportOrderCode == code && a.DeleteUser == 0);

                mst = this.Get<Tst_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            }


            if (order == null)
                return "没有需要操作的订单";

            // When CreateUser is 2, both ID card file fields must be non-empty; otherwise
            // IDStatusFlag must be 2.
            if (!((order.CreateUser == 2 || order.IDStatusFlag == 2) &&
            (order.CreateUser != 2 || (!string.IsNullOrEmpty(order.IDCardFile) && !string.IsNullOrEmpty(order.IDCardFileOther)))))
                return "该订单身份证未审核，请联系客服";

            if (order.PayFlag != 2)
                return "该订单还没有支付，请稍后再进行操作！";


            if (mst == null || mst.ChannelCode != "BEX")
                return "该订单不属于BEX渠道，禁止打印！";

            var result = false;
            // result reports whether the print date still held the DATEBEGIN constant before this
            // call, that is, whether this is the first print.
            if (order.PrintSingleDate != null && order.PrintSingleDate == Beyond.Param.Common.StaticConst.DATEBEGIN)
            {
                result = true;
            }
            order.PrintSingleDate = DateTime.Now;

            // An order that already has an external code only gets its print date saved, through a
            // new entity with just that field set, and keeps its BEX number.
            if (!string.IsNullOrEmpty(order.ExternalCode))
            {
                var order2 = new Tst_TransportOrder();
                order2.PrintSingleDate = DateTime.Now;
                this.Edit<Tst_TransportOrder>(order2, a => a.TransportOrderID == order.TransportOrderID);

                return "True," + result;
            }

            if (this.GetCount<Tst_BEXCode>(a => a.IsReceive == false) == 0)
                return "BEX单号已经用完，请联系管理员进行添加。";

            var trans = new TransactionScopeEntity();
            var sltime = DateTime.Now;
            string sErrMsg = "";
            // For example, "1^20^305" gives third 305 and second 20, while "1^20" uses 20 for
            // both; a Tst_BexArea row matching either ID is enough.
            var splits = order.AreaIDPath.Split('^');
            if (splits.Length < 2)
                return order.TransportOrderCode + "|地址信息不存在;";

            var thirdAreaID = (splits.Length > 2 ? splits[2] : splits[1]).StrToInt();
            var secondAreaID = splits[1].StrToInt();
            var area = this.Get<Tst_BexArea>(a =>
                            (a.TransportAreaID == thirdAreaID ||
                            a.TransportAreaID == secondAreaID)
                            && a.DeleteUser == 0);


            if (area != null)
            {
                var bex = this.Get<Tst_BEXCode>(a => a.IsReceive == false);

                order.ExternalCode = bex.BEXCode;
                // The order is saved here with both the new ExternalCode and the PrintSingleDate
                // set above.
                trans.EditTS<Tst_TransportOrder>(order, a => a.TransportOrderID == order.TransportOrderID);

                bex.IsReceive = true;
                bex.ReceiveTime = sltime;

                trans.EditTS<Tst_BEXCode>(bex, a => a.BEXID == bex.BEXID);
            }
            else
            {
                sErrMsg += (order.TransportOrderCode + "|地址信息不存在;");
            }

            // The log is only queued here; it is written when the scope is updated below.
            var log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = Session.UserID;
            log.Descriptions = "保存BEX提交订单申请";
            log.OrderCode = "";
            log.RelateID = order.TransportOrderID;
            log.RelateType = 1;
            log.Remarks = "";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = 1;
            trans.AddTS(log);

            if (sErrMsg != "")
            {
                var err = new Log_OrderLog();
                err.ActionType = 1;
                err.CreateUserID = Session.UserID;
                err.Descriptions = "向BEX提交订单异常信息";
                err.OrderCode = "";
                err.RelateID = order.TransportOrderID;
                err.RelateType = 1;
                err.Remarks = sErrMsg;
                err.CreateTime = DateTime.Now;
                err.StatusFlag = 1;
                trans.AddTS(err);
                return sErrMsg;
            }

            var sErrorMsg = "";
            // Update saves all queued edits and logs together; on failure sErrorMsg holds the
            // reason and IntOut is set to -999.
            iip.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(trans, ref sErrorMsg);
            if (!iip.BoolOut)
            {
                iip.IntOut = -999;
                iip.ErrMsg = sErrorMsg;
            }


            //考虑会出现并发情况，避免出现同一订单获取多个bex单号的问题。
            //判断当前订单是否存在多个订单的ExternalCode
            if (this.GetCount<Tst_TransportOrder>(
                        a => a.ExternalCode == order.ExternalCode) > 1)
            {
                order.ExternalCode = "";
                this.Edit<Tst_TransportOrder>(order, a => a.TransportOrderID == order.TransportOrderID);
                sErrorMsg = "出现并发状况，请重新打印！";
            }
            // On success the caller gets "True," followed by the result flag, for example
            // "True,True" on a first print.
            return sErrorMsg == "" ? "True," + result : sErrorMsg;
        }
        #endregion
    }
}
