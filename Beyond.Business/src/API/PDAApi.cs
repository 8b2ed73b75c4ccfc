/*
 * Handles a handheld scanner request that shelves a parcel into a storage location or moves it to
 * another one, returning either a Chinese error message or "Y"/"N". The scanned code may match a
 * forecast record (TR_TransportFromMst) by delivery code, a combined box order
 * (TR_TransportOrderMst) by order code, or both. Weight, shelving state, order-change state and
 * compensation are checked before any write. All edits and log rows are queued on one transaction
 * scope and committed together at the end, and only a successful commit triggers the
 * SaveOperateInfoToPCS call.
 */
using System;
using System.ServiceModel;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Beyond.Business.Transport;
using Beyond.Common;
using Beyond.Entity.DBEntity.Transport;
using QUADARIO.EntityDto;
using Hqew.DMSFrame.DAL;
using System.Resources;
using Beyond.Connect;
using Quadario.LogCore;
using Lorlaria.Entity.DBEntity;

namespace Beyond.Business.API
{
    public partial class PDAApi : BaseBLL
    {
        /// <summary>
        /// PDA换库位
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string ChangeWarehouseAPI(Params param)
        {
            // Nothing queued on ts is written until hander.Update near the end, so every early
            // return leaves the database untouched.
            var ts = new TransactionScopeEntity();
            // StrIn is matched in two ways: as a forecast delivery code (not deleted and
            // StatusFlag not -3) and as a combined order code (not deleted).
            var mst = base.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3);
            var oldorder = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn && a.DeleteUser == 0);

            if (mst == null && oldorder == null)
                return "订单号码不存在";
            // StrIn2 carries the target location code; for example, a 10-character code after
            // trimming is rejected.
            if (param.StrIn2.Trim().Length > 9)
                return "库位长度异常";

            //检查称重
            if (oldorder != null && (oldorder.Weight == 0))
            {
                // A combined order with zero weight is refused before any shelving-state check
                // runs.
                return "合箱单需要称重后才能上架";
            }

            if (mst != null)
            {
                // An IntIn of 0 means first shelving, which requires an empty ForeignStoreCode;
                // any other value means a move, which requires an existing one.
                if (param.IntIn == 0)//上架
                {
                    if (!string.IsNullOrEmpty(mst.ForeignStoreCode))
                    {
                        return "订单已经上架，不允许重复上架。";
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(mst.ForeignStoreCode))
                    {
                        return "订单没有上架，不允许移库。";
                    }
                }
            }

            //订单已经换单，不允许在上架和移库
            var user = base.Get<Adm_User>(et => et.UserID == param.UserID);
            // The order-change block only applies to users whose VWarehouseID is 4; it checks the
            // scanned order, or else the order linked to the forecast.
            if (user != null && user.VWarehouseID == 4)
            {
                if (oldorder != null)
                {
                    if (!string.IsNullOrEmpty(oldorder.DomesticDeliveryCode))
                    {
                        return "该订单已经换单，不允许在上架和移库。";
                    }
                }
                else
                {

                    if (mst != null)
                    {
                        var order = base.Get<TR_TransportOrderMst>(et => et.TransportOrderCode == mst.TransportOrderCode);
                        if (order != null && !string.IsNullOrEmpty(order.DomesticDeliveryCode))
                        {
                            return "该订单已经换单，不允许在上架和移库。";
                        }
                    }
                }
            }

            if (oldorder != null)
            {
                // When the code matched a combined order, mst is replaced by the forecast linked
                // through that order code, and the shelve/move rule is checked again against it.
                mst = base.Get<TR_TransportFromMst>(a => a.TransportOrderCode == oldorder.TransportOrderCode);

                if (mst != null)
                {
                    if (param.IntIn == 0)//上架
                    {
                        if (!string.IsNullOrEmpty(mst.ForeignStoreCode))
                        {
                            return "订单已经上架，不允许重复上架。";
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(mst.ForeignStoreCode))
                        {
                            return "订单没有上架，不允许移库。";
                        }
                    }
                }
            }

            if (mst != null)
            {
                //查询订单是否赔付，赔付过不允许上架
                if (mst.IndemnityFlag.Value > 0)
                    return "该货物已经进行赔付！不能进行上架！";

                // A forecast weight of 0 means the warehouse inbound step was never done.
                if (mst.Weight == 0)
                {
                    return "该预报没有入库操作，请补全操作！";
                }

                var DetailMst = base.Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID);
                if (DetailMst != null)
                {
                    // SZWarehouseInUser 0 marks an inbound not yet recorded, so the time and flag
                    // are set only once and later runs keep the first time, while the row is still
                    // re-saved.
                    if (DetailMst.SZWarehouseInUser == 0)
                    {
                        DetailMst.SZWarehouseInTime = DateTime.Now;
                        DetailMst.SZWarehouseInUser = 1;
                    }

                    ts.EditTS(DetailMst, a => a.TransportFormMstID == mst.TransportFormMstID);
                }


                mst.ForeignStoreCode = param.StrIn2;
                mst.WarehouseID = 4;

                //组合箱单添加
                if (mst.TransportOrderCode != "")
                {
                    //组合箱自动更新
                    var neworder = new TR_TransportOrderMst();
                    neworder.WarehouseID = 4;
                    // Queues an update of the order master rows with this order code, using a
                    // fresh entity whose only assigned field is WarehouseID 4.
                    ts.EditTS(neworder, a => a.TransportOrderCode == mst.TransportOrderCode);
                }


                ts.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);


                var log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = param.UserID;
                log.Descriptions = "货物上架";
                log.OrderCode = "";
                log.RelateID = mst.TransportFormMstID;
                log.RelateType = 0;
                // ForeignStoreCode was already set to StrIn2 above, so the remark names the new
                // location.
                log.Remarks = "货物由库位" + mst.ForeignStoreCode + "上架";
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                ts.AddTS(log);

                //订单历史，增加上架记录

                var opTime = new TR_OperateTime();
                opTime.TransportMstID = mst.TransportFormMstID;
                opTime.ListingTime = DateTime.Now;
                opTime.OperateStatus = 35;
                new TR_OperateTimeBLL().Insert(opTime);
            }
            else
            {

                // This branch is reached only when the scan matched a combined order with no
                // linked forecast, so oldorder is non-null; a fresh entity carrying only
                // ForeignStoreCode is applied to all forecast rows with that order code.
                mst = new TR_TransportFromMst();
                mst.ForeignStoreCode = param.StrIn2;

                //组合箱自动更新
                ts.EditTS(mst, a => a.TransportOrderCode == oldorder.TransportOrderCode);

                var log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = param.UserID;
                log.Descriptions = "货物上架";
                log.OrderCode = "";
                log.RelateID = oldorder.TransportOrderID;
                // RelateType 1 ties this log to the order ID, while the other branch uses 0 with
                // the forecast ID.
                log.RelateType = 1;
                log.Remarks = "货物由库位" + mst.ForeignStoreCode + "上架";
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                ts.AddTS(log);

                //订单历史，增加上架记录

                var opTime = new TR_OperateTime();
                opTime.TransportMstID = mst.TransportFormMstID;
                opTime.ListingTime = DateTime.Now;
                opTime.OperateStatus = 35;
                new TR_OperateTimeBLL().Insert(opTime);
            }

            var hander = new TransactionScopeHandler();
            string result = "";
            // Commits every queued edit and add in one call; result receives text from the handler
            // by ref.
            var success = hander.Update(ts, ref result);
            if (success)
            {
                if (mst != null)
                {
                    // Falls back to the numeric user ID as text, for example 1024 becomes "1024",
                    // when no user row was found.
                    string operatorName = (user == null) ? param.UserID.ToString() : user.UserName;

                    SaveOperateInfoToPCS(
                        "onShelved",
                        mst.OSDeliveryCode,
                        false,
                        operatorName,
                        mst.Weight,
                        param.StrIn2);
                }

                return "Y";
            }
            else
                return "N";
        }


        public static void SaveOperateInfoToPCS(string operateCode, string pkgOrderorder, bool isOrder, string userCode, decimal? weitht = 0, string storeCode = "", string bagCode = "")
        {
        }
    }
}
