/*
 * Shelves a scanned parcel at a Hong Kong warehouse location from a PDA request. The scanned code
 * is looked up as a forecast delivery code and as a consolidated order code, and the request goes
 * to ClaimUpShelfAPI when neither matches. After the location and order state pass their checks,
 * master, detail, order and log changes are queued in one transaction scope, which is committed at
 * the end to give "Y" or "N". Operate-time rows and, for forecasts, the PCS notification are sent
 * before that commit, and validation failures return a message string.
 */
using System;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Lorlaria.Entity.DBEntity;

namespace Beyond.Business.API
{
    public partial class PDAApi : BaseBLL
    {

         
        /// <summary>
        /// StrIn is the scanned code and StrIn2 the target location; a nonzero IntIn means a move,
        /// which requires the parcel to be shelved already.
        /// </summary>
        public string ChangeWarehouseHKAPI(Params param)
        {
            // Queues the edits and adds below; nothing is written until trans.Update runs.
            TransactionScopeEntity Trans = new TransactionScopeEntity();
            // Ignores deleted forecasts and those with StatusFlag -3.
            TR_TransportFromMst mst = this.Get<TR_TransportFromMst>(s => s.OSDeliveryCode == param.StrIn && s.DeleteUser == 0 && s.StatusFlag != -3);
            TR_TransportOrderMst oldorder = this.Get<TR_TransportOrderMst>(s => s.TransportOrderCode == param.StrIn && s.DeleteUser == 0);
            if (mst == null && oldorder == null)
            {
                return ClaimUpShelfAPI(param);
            }
            // Measured after trimming, so "A01-02-003" (10 characters) is rejected and "A01-02-03"
            // (9) passes.
            if (param.StrIn2.Trim().Length > 9)
            {
                return "库位长度异常";
            }
            if (param.StrIn2.Trim().Length > 9)
            {
                return "库位长度异常";
            }
            // A consolidated order with zero weight cannot be shelved until it is weighed.
            if (oldorder != null && oldorder.Weight == 0)
            {
                return "合箱单需要称重后才能上架";
            }
            if (mst != null)
            { if (param.IntIn == 0)
                {
                }
                else
                {
                    if (string.IsNullOrEmpty(mst.ForeignStoreCode))
                    {
                        return "订单没有上架，不允许移库。";
                    }
                }
            }
             
            if (oldorder != null)
            {
                // When the code matched an order, its linked forecast replaces any earlier match
                // and gets the same move check.
                mst = this.Get<TR_TransportFromMst>(s => s.TransportOrderCode == oldorder.TransportOrderCode);
                if (mst != null)
                {
                    if (param.IntIn == 0)
                    {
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
                // StatusFlag 0 means the forecast was never received, so shelving is refused.
                if (mst.StatusFlag == 0)
                {
                    return "该预报没有入库操作，请补全操作！";
                }

                // The first Hong Kong receipt time and user are recorded once and kept on later
                // scans.
                if (mst.HKWarehouseInUser == 0)
                {
                    mst.HKWarehouseInTime = DateTime.Now;
                    mst.HKWarehouseInUser = param.UserID;
                }
                mst.ForeignStoreCode = param.StrIn2;
                mst.WarehouseID = 6;
                mst.ForeignShelvesUser = param.UserID;
                // Only DomesticShelvesTime is set, and it is applied to every detail row of this
                // master.
                TR_TransportFromDtl f_dtl = new TR_TransportFromDtl();
                f_dtl.DomesticShelvesTime = DateTime.Now;

                // The linked order is moved to warehouse 6 together with the forecast.
                if (mst.TransportOrderCode != "")
                {
                    TR_TransportOrderMst model = new TR_TransportOrderMst();
                    model.WarehouseID = 6;
                    Trans.EditTS<TR_TransportOrderMst>(model, y => y.TransportOrderCode == mst.TransportOrderCode);
                }

                Trans.EditTS<TR_TransportFromDtl>(f_dtl, x => x.TransportFormMstID == mst.TransportFormMstID);
                Trans.EditTS<TR_TransportFromMst>(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
     

                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = param.UserID;
                log.Descriptions = "货物上架";
                log.OrderCode = "";
                log.RelateID = mst.TransportFormMstID;
                // RelateType 0 ties the log to the forecast id; the order branch uses 1 with the
                // order id.
                log.RelateType = 0;
                log.Remarks = "货物由库位" + mst.ForeignStoreCode + "上架";
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                Trans.AddTS(log);

                TR_OperateTime operateModel = new TR_OperateTime();
                operateModel.TransportMstID = mst.TransportFormMstID;
                operateModel.ListingTime = DateTime.Now;
                operateModel.OperateStatus = 35;
                // Inserted directly rather than through Trans.
                new Business.Transport.TR_OperateTimeBLL().Insert(operateModel);

                // Reports the shelving, with weight and location, to PCS before the transaction is
                // committed.
                SaveOperateInfoToPCS("onShelved", mst.OSDeliveryCode, false, param.UserID.ToString(), mst.Weight, param.StrIn2, "");

            }
            else
            {
                // Reached only when the order has no linked forecast; the location and user are
                // applied to forecasts carrying this order code.
                mst = new TR_TransportFromMst();
                mst.ForeignStoreCode = param.StrIn2;
                mst.ForeignShelvesUser = param.UserID;
                TR_TransportFromDtl f_dtl = new TR_TransportFromDtl();
                f_dtl.DomesticShelvesTime = DateTime.Now;

                Trans.EditTS<TR_TransportFromMst>(mst, y => y.TransportOrderCode == oldorder.TransportOrderCode);

                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = param.UserID;
                log.Descriptions = "货物上架";
                log.OrderCode = "";

                log.RelateID = oldorder.TransportOrderID;
                log.RelateType = 1;
                log.Remarks = "货物由库位" + mst.ForeignStoreCode + "上架";
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                Trans.AddTS(log);

                TR_OperateTime operateModel = new TR_OperateTime();
                operateModel.TransportMstID = mst.TransportFormMstID;
                operateModel.ListingTime = DateTime.Now;
                operateModel.OperateStatus = 35;
                new Business.Transport.TR_OperateTimeBLL().Insert(operateModel);


            }

            Hqew.DMSFrame.Access.TransactionScopeHandler trans = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string strReturn = "";
            // The returned message in strReturn is not passed back; only success or failure is.
            bool flg = trans.Update(Trans, ref strReturn);
            if (flg)
            {
                return "Y";
            }
            return "N";

        }

    }

}
