/*
 * Handles three transport API calls: automatic tax payment, building print rows for delivery
 * codes, and returning a tracking trace. PayTaxes looks up the tax bill and its transport order,
 * then queues a new payment record, the paid status, an assessment-report timestamp and a waybill
 * status change in one transaction scope and commits them together. GetTransportListForHKSingle
 * maps each print item to a transport row or a placeholder. GetTracking checks the caller's
 * platform token, resolves the transport by either of two codes and copies the first trace into
 * the API view shape.
 */
using Beyond.Business.Log;
using Beyond.Business.Transport;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Transport;
using Beyond.Param.Common;
using Beyond.ViewEntity;
using BeyondV3.Utility;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;

namespace Beyond.Business.API
{
    public partial class TransportHTCAPI : BaseBLL
    {
        /// <summary>
        /// Log writer for this API, created with the "HTCAPI" source tag and shared by every call
        /// on this instance.
        /// </summary>
        private Log_TransportFromForAPIBLL braribexLog = new Log_TransportFromForAPIBLL("HTCAPI");

        /// <summary>
        /// HTC税费缴纳
        /// </summary>
        public string PayTaxes(string code)
        {
            #region 参数检查

            // The tax bill may be found by either its outside code or its delivery code;
            // soft-deleted rows (DeleteUser not 0) are excluded.
            var model = Get<Tst_TransitOtherCostsMst>(new WhereClip<Tst_TransitOtherCostsMst>(a => (a.OutSideCode == code || a.DeliveryCode == code) && a.DeleteUser == 0));

            if (model == null) return "缴税单不存在";

            // PayFlag 2 is the value this method later writes as paid, so a second call on the
            // same bill stops here instead of creating another payment.
            if (model.PayFlag == 2) return "缴税单已支付";

            var trans = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == model.TransportOrderCode));

            if (trans == null)
            {
                return "转运单不存在";
            }
            #endregion
            // Every AddTS/EditTS below is only queued in this scope and takes effect together when
            // the handler runs Update at the end.
            var scope = new TransactionScopeEntity();

            #region 生成支付单 并修改缴税单状态

            var PayGUID = Guid.NewGuid();

            var pay = new Fin_OrderPay();
            
            pay.PriceEx = "";
            model.OrderPayGuiID = PayGUID;
            pay.AllIP = RequestHelper.GetAllIP();
            pay.BankID = 0;
            pay.GetAmount = model.OrderAmount;
            pay.IP = RequestHelper.GetIP();
            pay.OrderAmount = model.OrderAmount;
            // Generates pay order codes until none already exists in Fin_OrderPay. It reuses the
            // code parameter, so from here code holds the new pay order code, not the tax bill
            // code.
            do
            {
                code = CodeHelper.CreatePayOrderCode();
            } while (GetCount<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(a => a.OrderPayCode == code)) != 0);
            pay.OrderPayCode = code;
            pay.OrderPayGUID = PayGUID;
            pay.PayID = 3;
            pay.UserID = 2;
            pay.PayName = "自动支付";
            pay.PayTime = StaticConst.DATEBEGIN;
            pay.StatusFlag = 0;
            pay.PriceEx = "";
            pay.BankName = "";
            scope.AddTS(pay);
            model.StatusFlag = 2;
            model.PayFlag = 2;
            model.PayName = "自动支付";
            model.PayTime = DateTime.Now;
            // The update is keyed by the primary key of the bill just loaded, so only that one row
            // changes.
            scope.EditTS(model, new WhereClip<Tst_TransitOtherCostsMst>(a => a.TransitOtherCostsMstID == model.TransitOtherCostsMstID));
            #endregion

            #region 记录日志

            var log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = -1;
            log.Descriptions = "税费支付成功";
            // Records the newly generated pay order code, because code was reassigned above.
            log.OrderCode = code;
            log.RelateID = trans.TransportOrderID;
            log.RelateType = 1;
            log.Remarks = "自动支付";
            // This insert goes through its own BLL call rather than the transaction scope.
            new Log_OrderLogBLL().Insert(log);

            #endregion

            #region 修改验货表状态

            var report = new ASV_ServerAssesmentReport();
            report.SAR_PayTariffTime = System.DateTime.Now;
            // Only SAR_PayTariffTime is set on this entity; the update targets report rows
            // matching the bill's transport order code.
            scope.EditTS(report, new WhereClip<ASV_ServerAssesmentReport>(a => a.TO_Code == model.TransportOrderCode));
            #endregion

            #region 修改Waybill表
            var waybill = new ASV_Waybill();
            waybill.WBS_ID = 1040;
            // Only waybills of this transport order still at status 1030 move to 1040, so waybills
            // at any other status are left alone.
            scope.EditTS(waybill, new WhereClip<ASV_Waybill>(a => a.TO_Code == model.TransportOrderCode && a.WBS_ID ==1030));
            #endregion
            var result = "";
            // The handler writes its outcome message into result, which is returned to the caller
            // unchanged.
            new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(scope, ref result);
            return result;
        }

        /// <summary>
        /// Returns one row per input item in the same order. A stored row matching the item's Title
        /// is reused with its CreateUser and UpdateUser overwritten (UpdateUser takes Riders).
        /// Otherwise a placeholder is built from the item's Title and Quantity.
        /// </summary>
        public List<TrCS_TransportFromAll> GetTransportListForHKSingle(List<Tst_PrintSingle> list)
        {
            var result = new List<TrCS_TransportFromAll>();
            foreach (var item in list)
            {
                var model = Get<TrCS_TransportFromAll>(new WhereClip<TrCS_TransportFromAll>(a => a.OSDeliveryCode == item.Title));
                if (model != null)
                {
                    model.CreateUser = item.CreateUser;
                    model.UpdateUser = item.Riders;
                    result.Add(model);
                }
                else
                {
                    model = new TrCS_TransportFromAll();
                    model.OSDeliveryCode = item.Title;
                    model.CatalogNameEXR = "";
                    model.ProductNumEXR = item.Quantity;
                    model.CreateUser = item.CreateUser;
                    model.UpdateUser = item.Riders;
                    result.Add(model);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when StrIn2 is empty, matches no platform token, or StrIn resolves to no
        /// transport. Otherwise it returns a list holding at most one view, which is empty when no
        /// trace data exists.
        /// </summary>
        public List<TransferTraceView1> GetTracking(Params param)
        {
            if (string.IsNullOrEmpty(param.StrIn2))
            {
                return null;
            }
            var platform = Get<Pla_Platform>(new WhereClip<Pla_Platform>(a => a.Token == param.StrIn2));
            if (platform == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(param.StrIn2))
            {
                return null;
            }
            // StrIn is tried first as the shipper order number and then as the outside delivery
            // code; traces are always fetched by the transport's OSDeliveryCode.
            var transport = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.DeleteUser == 0 && a.ShipperOrderNo == param.StrIn));
            if (transport == null)
            {
                transport = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.DeleteUser == 0 && a.OSDeliveryCode == param.StrIn));
                if (transport == null)
                {
                    return null;
                }
            }
            var result = new Tst_LogisticsTransferTraceBLL().GetTraceByCodeS(transport.OSDeliveryCode);
            var view = new List<TransferTraceView1>();
            var v = new TransferTraceView1();
            v.data = new List<TransferTraceAPIData1>();
            var data = new List<TransferTraceAPIData1>();
            var datum = new TransferTraceAPIData1();
            // Only result[0] is used. For example, a first trace with three data entries yields
            // one view with three copied entries, and a first trace with no data yields an empty
            // list.
            if (result.Count > 0)
            {
                if (result[0].data != null && result[0].data.Count > 0)
                {
                    v.code = result[0].code;
                    v.address = result[0].address;
                    v.logisticsCompany = result[0].logisticsCompany;
                    foreach (var item in result[0].data)
                    {
                        datum = new TransferTraceAPIData1();
                        datum.context = item.context;
                        datum.selfOperate = item.selfOperate;
                        datum.time = item.time;
                        datum.type = item.type;
                        data.Add(datum);
                    }
                    v.data = data;
                    view.Add(v);
                }
            }
            return view;
        }
    }
}
