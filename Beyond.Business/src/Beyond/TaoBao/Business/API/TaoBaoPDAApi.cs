/*
 * Handles handheld warehouse operations for transport parcels and transfer boards. Parcels are
 * found by their logistics tracking code, shelved to a location and later taken off. Paid orders
 * still on shelves are claimed into a per-operator pick list, and the operator can release the
 * list again. Boards are created with a daily serial code, bags are attached, and boards are
 * closed and weighed. Most writes gather entity edits plus an order-log row in a
 * TransactionScopeEntity and commit them through one TransactionScopeHandler.Update call. String
 * results use "Y" or "N~reason", and the others return RuesltParam.
 */
using System.Drawing.Imaging;

using Quadario.LogCore;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;

namespace Beyond.TaoBao.Business.API
{
    using System;
    using System.Collections.Generic;
    using Beyond.Business.Transport;
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Hqew.DMSFrame.Access;
    using Lorlaria.Entity.DBEntity;

    /// <summary>
    /// Uses the Get, GetList, GetCount, Edit, Add and AddReturnID helpers inherited from BaseBLL
    /// for single-statement reads and writes outside any transaction.
    /// </summary>
    public class TaoBaoPDAApi : BaseBLL
    {
        /// <summary>
        /// 国内仓上架：StrIn 物流单号，StrIn2 库位，UserID 操作人；成功返回 "Y"，否则 "N~原因"
        /// </summary>
        public string DomesticShelves(Params param)
        {
            // The forecast is matched on tracking code among rows whose DeleteUser is 0, so
            // deleted forecasts count as not found.
            TR_TransportFromMst mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn && a.DeleteUser == 0));
            if (mst == null)
                return "N~未找到该物流单号的预报，不能上架！";
            if (string.IsNullOrEmpty(param.StrIn2))
                return "N~库位不能为空！";
            // ForeignWarehouseInUser above 0 is taken as proof of receipt. A parcel that already
            // has a location passes this check and gets the new location.
            if (mst.ForeignWarehouseInUser <= 0)
                return "N~该包裹还未入库，不能上架！";

            TransactionScopeEntity trans = new TransactionScopeEntity();
            mst.ForeignStoreCode = param.StrIn2;
            mst.ForeignShelvesUser = param.UserID;
            // The master and the detail edit plus the log row commit together, so a failed update
            // leaves neither location nor shelving time written.
            trans.EditTS(mst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID));
            TR_TransportFromDtl dtl = new TR_TransportFromDtl();
            dtl.DomesticShelvesTime = DateTime.Now;
            dtl.DomesticShelvesUser = param.UserID;
            // The detail filter is the master ID, so every detail row of the parcel gets the same
            // shelving time and user.
            trans.EditTS(dtl, new WhereClip<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID));
            trans.AddTS(NewShelfLog(mst, param.UserID, "货物上架", "货物由库位" + param.StrIn2 + "上架"));

            string msg = "";
            if (!new TransactionScopeHandler().Update(trans, ref msg))
                return "N~" + msg;
            // The operate-time row is inserted only after a successful commit and outside the
            // transaction, so a failure here does not undo the shelving.
            new TR_OperateTimeBLL().Insert(new TR_OperateTime { TransportMstID = mst.TransportFormMstID, ListingTime = DateTime.Now, OperateStatus = 35 });
            return "Y";
        }

        /// <summary>
        /// 国内仓下架：StrIn 物流单号，StrIn2 扫描的库位(须与上架库位一致)，UserID 操作人
        /// </summary>
        public string DomesticOffShelf(Params param)
        {
            TR_TransportFromMst mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn && a.DeleteUser == 0));
            if (mst == null)
                return "N~未找到该物流单号的预报，不能下架！";
            // The scanned location must equal the stored one exactly. For example, stored "A-01"
            // and scanned "A-02" is rejected with the stored location in the message.
            if (mst.ForeignStoreCode != param.StrIn2)
                return "N~扫描的库位信息错误，该货物应在" + mst.ForeignStoreCode + "库位";
            return OffShelf(mst, param.UserID);
        }

        /// <summary>
        /// 下架并核对：StrIn 转运单号，StrIn2 物流单号；包裹须属于该转运单才下架
        /// </summary>
        public string OffShelfAndCheckAPI(Params param)
        {
            TR_TransportFromMst mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn2 && a.DeleteUser == 0));
            if (mst == null)
                return "N~未找到该物流单号的预报，不能下架！";
            // The parcel's own TransportOrderCode must equal the scanned order code, which keeps
            // parcels of one order from being pulled for another.
            if (mst.TransportOrderCode != param.StrIn)
                return "N~该包裹不属于转运单" + param.StrIn + "！";
            // An empty location means the parcel was never shelved or OffShelf already cleared it.
            if (string.IsNullOrEmpty(mst.ForeignStoreCode))
                return "N~该包裹没有上架或已下架！";
            return OffShelf(mst, param.UserID);
        }

        /// <summary>
        /// 待下架清单：已付款转运单中仍在库位上、未被他人领取的包裹，领取给该操作人；
        /// 每行 "转运单号|物流单号|库位"
        /// </summary>
        public List<string> GetWaitOffList(int userID)
        {
            List<string> list = new List<string>();
            // Picks live parcels that belong to an order and still have a location. Parcels are
            // unclaimed (null or 0) or already claimed by this user, so calling again returns the
            // user's earlier claims as well.
            List<TR_TransportFromMst> msts = GetList<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TransportOrderID > 0 && a.ForeignStoreCode != null && a.ForeignStoreCode != "" && a.DeleteUser == 0 && (a.OffReadUserID == null || a.OffReadUserID == 0 || a.OffReadUserID == userID)));
            // Caches the paid check per order code, so an order with several parcels is queried
            // once. For example, three parcels of one order cause one GetCount.
            Dictionary<string, bool> paid = new Dictionary<string, bool>();
            foreach (TR_TransportFromMst mst in msts)
            {
                if (!paid.ContainsKey(mst.TransportOrderCode))
                    paid[mst.TransportOrderCode] = GetCount<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == mst.TransportOrderCode && a.PayFlag == 2)) > 0;
                if (!paid[mst.TransportOrderCode]) continue;
                // Each claim is written by its own Edit as the loop runs, not in a transaction, so
                // an exception part way leaves earlier parcels claimed.
                Edit(new TR_TransportFromMst { OffReadUserID = userID, OffReadTime = DateTime.Now }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID));
                // Row format is order code, tracking code and location joined by "|".
                list.Add(mst.TransportOrderCode + "|" + mst.OSDeliveryCode + "|" + mst.ForeignStoreCode);
            }
            return list;
        }

        /// <summary>
        /// 退出待下架清单：放回该操作人领取而尚未下架的包裹；ErrMsg 为空即成功，IntOut 为放回件数
        /// </summary>
        public RuesltParam LeaveOffList(int userID)
        {
            RuesltParam param = new RuesltParam { ErrMsg = "" };
            // Only parcels still holding a location are released. Ones already taken off keep this
            // user's claim, and IntOut takes the value Edit returns.
            param.IntOut = Edit(new TR_TransportFromMst { OffReadUserID = 0 }, new WhereClip<TR_TransportFromMst>(a => a.OffReadUserID == userID && a.ForeignStoreCode != null && a.ForeignStoreCode != "" && a.DeleteUser == 0));
            // BoolOut is set true without checking how many rows were released.
            param.BoolOut = true;
            return param;
        }

        /// <summary>
        /// 清空库位、记下架时间与操作人并写日志
        /// </summary>
        private string OffShelf(TR_TransportFromMst mst, int userID)
        {
            TransactionScopeEntity trans = new TransactionScopeEntity();
            // The log is built before the location is cleared so its remark still names the old
            // location.
            trans.AddTS(NewShelfLog(mst, userID, "货物下架", "货物由库位" + mst.ForeignStoreCode + "下架"));
            // Clearing the location to "" is what later marks the parcel as off-shelved for
            // OffShelfAndCheckAPI, GetWaitOffList and LeaveOffList.
            mst.ForeignStoreCode = "";
            mst.OffChelfTime = DateTime.Now;
            trans.EditTS(mst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID));
            TR_TransportFromDtl dtl = new TR_TransportFromDtl();
            dtl.DomesticOffShelfTime = DateTime.Now;
            dtl.DomesticOffShelfUser = userID;
            trans.EditTS(dtl, new WhereClip<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID));

            string msg = "";
            if (!new TransactionScopeHandler().Update(trans, ref msg))
                return "N~" + msg;
            // As in shelving, the operate-time row is written after commit and is not part of the
            // transaction.
            new TR_OperateTimeBLL().Insert(new TR_OperateTime { TransportMstID = mst.TransportFormMstID, OffShelfTime = DateTime.Now, OperateStatus = 40 });
            return "Y";
        }

        /// <summary>
        /// Builds the order-log row shared by shelving and off-shelving. OrderCode holds the
        /// tracking code and RelateID the master ID.
        /// </summary>
        private static Log_OrderLog NewShelfLog(TR_TransportFromMst mst, int userID, string desc, string remarks)
        {
            return new Log_OrderLog
            {
                ActionType = 1,
                CreateUserID = userID,
                Descriptions = desc,
                OrderCode = mst.OSDeliveryCode,
                RelateID = mst.TransportFormMstID,
                RelateType = 0,
                Remarks = remarks,
                CreateTime = DateTime.Now,
                StatusFlag = 1
            };
        }

        /// <summary>
        /// 新建分拨单(板)：IntIn 仓库，UserID 操作人；板号为 "BD" 加仓库、当天日期 yyMMdd 与三位流水号；IntOut 为板ID，StrOut 为板号
        /// </summary>
        public RuesltParam CreateTransferBoard(Params param)
        {
            // Prefix is "BD", the warehouse number and today's yyMMdd, so serials restart each day
            // per warehouse.
            string prefix = "BD" + param.IntIn + DateTime.Now.ToString("yyMMdd");
            // The serial is the count of codes already starting with the prefix plus one. For
            // example, four existing boards give serial 5 and suffix "005", and past 999 the
            // suffix grows to four digits.
            int serial = GetCount<Tst_LogisticsTransferBoard>(new WhereClip<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardCode.Like(prefix + "%"))) + 1;
            Tst_LogisticsTransferBoard board = new Tst_LogisticsTransferBoard { LogisticsTransferBoardCode = prefix + serial.ToString("000"), WarehouseID = param.IntIn, StatusFlag = 0, Weight = 0, CreateTime = DateTime.Now, CreateUser = param.UserID };
            // An ID below 1 from AddReturnID is treated as a failed insert.
            int id = AddReturnID(board);
            if (id < 1)
                return new RuesltParam { ErrMsg = "分拨单生成失败" };
            // The creation log is added after the board insert by a separate call, so the board
            // exists even if this log write fails.
            Add(NewBoardLog(id, board.LogisticsTransferBoardCode, param.UserID, "分拨单生成", ""));
            return new RuesltParam { BoolOut = true, IntOut = id, StrOut = board.LogisticsTransferBoardCode };
        }

        /// <summary>
        /// 出货袋装板：IntIn 板ID，StrIn 袋号，UserID 操作人；板须未关闭
        /// </summary>
        public RuesltParam RelateTransferBoard(Params param)
        {
            Tst_LogisticsTransferBoard board = Get<Tst_LogisticsTransferBoard>(new WhereClip<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardID == param.IntIn));
            // StatusFlag 1 marks a closed board, and attaching to it is refused.
            if (board == null || board.StatusFlag == 1)
                return new RuesltParam { ErrMsg = "分拨单不存在或已关闭" };
            Tst_LogisticsTransferDtl dtl = Get<Tst_LogisticsTransferDtl>(new WhereClip<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == param.StrIn));
            if (dtl == null)
                return new RuesltParam { ErrMsg = "袋号" + param.StrIn + "不存在" };
            TransactionScopeEntity trans = new TransactionScopeEntity();
            // The bag gets this board's ID whatever board it had before, so scanning a bag onto a
            // second board moves it there.
            trans.EditTS(new Tst_LogisticsTransferDtl { LogisticsTransferBoardID = board.LogisticsTransferBoardID }, new WhereClip<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID));
            trans.AddTS(NewBoardLog(board.LogisticsTransferBoardID, board.LogisticsTransferBoardCode, param.UserID, "出货袋装板", "袋号" + param.StrIn));
            string msg = "";
            // BoolOut and ErrMsg come straight from the commit, and StrOut carries the board code
            // even when the commit failed.
            return new RuesltParam { BoolOut = new TransactionScopeHandler().Update(trans, ref msg), ErrMsg = msg, StrOut = board.LogisticsTransferBoardCode };
        }

        /// <summary>
        /// 关闭分拨单：IntIn 板ID，UserID 操作人；记关闭人与时间
        /// </summary>
        public RuesltParam CloseTransferBoard(Params param)
        {
            Tst_LogisticsTransferBoard board = Get<Tst_LogisticsTransferBoard>(new WhereClip<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardID == param.IntIn));
            // Same guard as attaching, so closing twice reports the board as closed.
            if (board == null || board.StatusFlag == 1)
                return new RuesltParam { ErrMsg = "分拨单不存在或已关闭" };
            TransactionScopeEntity trans = new TransactionScopeEntity();
            trans.EditTS(new Tst_LogisticsTransferBoard { StatusFlag = 1, CompleteTime = DateTime.Now, CompleteUser = param.UserID }, new WhereClip<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardID == board.LogisticsTransferBoardID));
            trans.AddTS(NewBoardLog(board.LogisticsTransferBoardID, board.LogisticsTransferBoardCode, param.UserID, "分拨单关闭", ""));
            string msg = "";
            return new RuesltParam { BoolOut = new TransactionScopeHandler().Update(trans, ref msg), ErrMsg = msg, StrOut = board.LogisticsTransferBoardCode };
        }

        /// <summary>
        /// 分拨单称重：StrIn 板号，Money1 重量，UserID 操作人；成功返回 "Y"，否则 "N~原因"
        /// </summary>
        public string SetLogisticsTransferBoardWeight(Params param)
        {
            // The board is found by its code, not its ID, and its status is not checked, so a
            // closed board can still be weighed.
            Tst_LogisticsTransferBoard board = Get<Tst_LogisticsTransferBoard>(new WhereClip<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardCode == param.StrIn));
            if (board == null)
                return "N~分拨单" + param.StrIn + "不存在";
            TransactionScopeEntity trans = new TransactionScopeEntity();
            // Each call overwrites the stored weight, and the log remark keeps the value written.
            trans.EditTS(new Tst_LogisticsTransferBoard { Weight = param.Money1 }, new WhereClip<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardID == board.LogisticsTransferBoardID));
            trans.AddTS(NewBoardLog(board.LogisticsTransferBoardID, board.LogisticsTransferBoardCode, param.UserID, "分拨单称重", "重量" + param.Money1));
            string msg = "";
            return new TransactionScopeHandler().Update(trans, ref msg) ? "Y" : "N~" + msg;
        }

        private static Log_OrderLog NewBoardLog(int? boardID, string boardCode, int userID, string desc, string remarks)
        {
            // RelateType marks the row as relating to a transfer board, and OrderCode holds the
            // board code, unlike the parcel logs that carry a tracking code.
            return new Log_OrderLog { ActionType = 1, CreateUserID = userID, Descriptions = desc, OrderCode = boardCode, RelateID = boardID, RelateType = (short)Beyond.Param.Enum.EnumLogRelateTypeFlag.LogisticsTransferBoard, Remarks = remarks, CreateTime = DateTime.Now, StatusFlag = 1 };
        }
    }
}
