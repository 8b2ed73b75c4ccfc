/*
 * Manages detail records of a logistics transfer and the parcels and transport orders linked to
 * them, using the BaseBLL query helpers for every read and write. Insert adds a detail record
 * unless one with the same code already exists under the same master, and logs each new record.
 * GetDtlCodeList lists the delivery codes of the parcels attached to a detail. DeleteDtlItem
 * detaches a parcel and its order from their transfer by clearing their link IDs and setting
 * StatusFlag to 2, with both edits saved in one transaction.
 */
namespace Beyond.Business.Transport
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using Beyond.Business.Log;
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using Hqew.DMSFrame.Access;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.ExpressionClips;

    public class Tst_LogisticsTransferDtlBLL : BaseBLL
    {
        /// <summary>
        /// Result is reported through BoolOut and IntOut: a new record gives true and its new ID;
        /// an existing record with StatusFlag 0 gives true and that record's ID; any other existing
        /// record gives false and -1.
        /// </summary>
        public RuesltParam Insert(Tst_LogisticsTransferDtl entity)
        {
            var rv = new RuesltParam();
            rv.BoolOut = false;
            rv.IntOut = 0;
            // A duplicate must match on both the detail code and the master ID, so the same code
            // can be inserted again under a different master.
            var m = Get<Tst_LogisticsTransferDtl>((ColumnsClip<Tst_LogisticsTransferDtl>)null, new WhereClip<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == entity.LogisticsTransferDtlCode && a.LogisticsTransferMstID == entity.LogisticsTransferMstID), (OrderByClip<Tst_LogisticsTransferDtl>)null);
            if (m == null)
            {
                entity.CreateTime = DateTime.Now;
                var d = AddReturnID(entity);
                rv.BoolOut = d > 0;
                rv.IntOut = d;
                // The order log is written only after the insert returns a positive ID, and
                // RelateID stores that new ID.
                if (rv.IntOut > 0)
                {
                    Log_OrderLog l = new Log_OrderLog();
                    l.ActionType = 1;
                    l.CreateUserID = entity.CreateUser;
                    l.Descriptions = "出货袋号生成";
                    l.OrderCode = entity.LogisticsTransferDtlCode;
                    l.RelateID = rv.IntOut;
                    l.RelateType = 2;
                    l.Remarks = "";
                    Log_OrderLogBLL bll = new Log_OrderLogBLL();
                    bll.Insert(l);
                }
            }
            else
            {
                // Reusing a record whose StatusFlag is 0 means repeated calls with the same code
                // and master return the same ID instead of failing.
                if (m.StatusFlag == 0)
                {
                    rv.BoolOut = true;
                    rv.IntOut = m.LogisticsTransferDtlID.Value;
                }
                else
                    rv.IntOut = -1;
            }

            return rv;
        }

        /// <summary>
        /// Returns one entry per parcel whose LogisticsTransferDtlID equals id, or an empty list
        /// when there are none.
        /// </summary>
        public List<string> GetDtlCodeList(int id)
        {
            var m = GetList<Tst_TransportFromMst>(0, (ColumnsClip<Tst_TransportFromMst>)null, new WhereClip<Tst_TransportFromMst>(a => a.LogisticsTransferDtlID == id), (OrderByClip<Tst_TransportFromMst>)null);
            if ((m == null) || (m.Count == 0))
                return new List<string>();
            foreach (var mst in m)
            {
                // For parcels on channel "BEX" that have an order code, the order's ExternalCode
                // replaces DeliveryCode, but only on the in-memory entity. It is never saved here.
                if (mst.ChannelCode == "BEX" && !string.IsNullOrEmpty(mst.TransportOrderCode))
                {
                    var order = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0));
                    if (order != null && !string.IsNullOrEmpty(order.ExternalCode))
                        mst.DeliveryCode = order.ExternalCode;
                }
            }
            return m.Select(a => a.DeliveryCode).ToList();
        }

        /// <summary>
        /// The code is first matched against a live parcel's DeliveryCode and, failing that,
        /// against a live order's ExternalCode. Returns false when neither matches, otherwise the
        /// transaction's result.
        /// </summary>
        public bool DeleteDtlItem(string code)
        {
            var mst = Get<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3));
            if (mst == null)
            {
                var order = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.ExternalCode == code && a.DeleteUser == 0));
                if (order == null)
                    return false;
                // EditTS only queues each edit in tr. All queued edits are applied together by the
                // Update call at the end of the branch.
                var tr = new TransactionScopeEntity();
                if (order != null)
                {
                    order.StatusFlag = 2;
                    order.LogisticsTransferDtlID = 0;
                    order.LogisticsTransferMstID = 0;
                    tr.EditTS<Tst_TransportOrder>(order, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == order.TransportOrderID));
                }
                // This lookup uses the same deleted and status filters as the first parcel lookup,
                // so it finds only a live parcel by order code.
                mst = Get<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
                if (mst != null)
                {
                    mst.LogisticsTransferDtlID = 0;
                    mst.LogisticsTransferMstID = 0;
                    mst.StatusFlag = 2;
                    tr.EditTS<Tst_TransportFromMst>(mst, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID));
                }
                string error = "";
                return new TransactionScopeHandler().Update(tr, ref error);
            }
            else
            {
                var tr = new TransactionScopeEntity();
                // A parcel with an empty order code has only itself reset. This order lookup
                // matches on the code alone, without the DeleteUser filter used in the other
                // branch.
                if (mst.TransportOrderCode != "")
                {
                    var order = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == mst.TransportOrderCode));
                    if (order != null)
                    {
                        order.StatusFlag = 2;
                        order.LogisticsTransferDtlID = 0;
                        order.LogisticsTransferMstID = 0;
                        tr.EditTS(order, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == order.TransportOrderID));
                    }
                }
                // The parcel is cleared in the same way as its order: link IDs set to 0 and
                // StatusFlag set to 2.
                mst.LogisticsTransferDtlID = 0;
                mst.LogisticsTransferMstID = 0;
                mst.StatusFlag = 2;
                tr.EditTS<Tst_TransportFromMst>(mst, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID));
                string error = "";
                return new TransactionScopeHandler().Update(tr, ref error);
            }
        }
    }
}
