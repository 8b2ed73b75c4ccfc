/*
 * Creates transport orders (master, detail and attribute rows) from forecast records, and later
 * edits their weight, address, waybill, print and status data, writing Log_OrderLog rows as it
 * goes. The creation entry points (the plain and eBay variants, the rush claim and the forced box
 * merge) each build a TransportOrderParamInfo and pass it to NewTransNewOderEx. That method
 * inserts the master row hidden, then, in one transaction, re-enables it, adds the detail and
 * attribute rows and stamps the forecast with the new code. Most edit methods follow the same
 * pattern: load the row, queue edits plus a log insert in a TransactionScopeEntity, and commit
 * with TransactionScopeHandler.Update. GetUploadInfoByCodes stages its input in the
 * UpdateTransportTemp table under a fresh batch number and deletes that batch in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Common;
using Beyond.Param.Log;
using Beyond.Business.Common;
using Beyond.Param.Transport;
using QUADARIO.EntityDto;
using Beyond.Business.Finance;
using Beyond.ViewEntity;
using Newtonsoft.Json;
using Beyond.Business.Tracking;
using Beyond.Business.Price;
using Beyond.Entity;
using Newtonsoft.Json.Linq;
using Beyond.Entity.Transport;
using Beyond.Business.Dapper;
using Beyond.Param.Enum;
namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// 转运单
    /// </summary>
    public partial class TR_TransportOrderBLL : BaseBLL
    {
        private Fin_ExchangeRateBLL exchangeRateBLL = new Fin_ExchangeRateBLL();

        #region 根据预报单ID创建转运单
        /// <summary>
        /// 根据预报单创建转运单：StrIn2 预报单ID，IntIn 收件地址ID(0 取预报单的收件信息)
        /// </summary>
        public RuesltParam NewTransNewOder(Params param)
        {
            // Convert.ToInt64 turns a null StrIn2 into 0, which finds no forecast detail and so
            // gives the not-found result; non-numeric text throws a FormatException instead.
            long fromMstId = Convert.ToInt64(param.StrIn2);
            // IntIn is the recipient address ID; zero or negative keeps the recipient details
            // copied from the forecast detail row.
            var info = GetOrderParamInfo(fromMstId, param.IntIn);
            // This variant reports the missing forecast in ErrMsg.
            if (info == null) return new RuesltParam { BoolOut = false, ErrMsg = "预报单不存在" };
            return NewTransNewOderEx(info, fromMstId);
        }

        /// <summary>
        /// Ebay 预报创建转运单：同 NewTransNewOder，Money1 买家承担转运费，Money2 卖家承担转运费
        /// </summary>
        public RuesltParam NewTransNewOderEbay(Params param)
        {
            long fromMstId = Convert.ToInt64(param.StrIn2);
            var info = GetOrderParamInfo(fromMstId, param.IntIn);
            // Unlike NewTransNewOder, the not-found text is put in StrOut here, so callers of this
            // variant must read StrOut rather than ErrMsg.
            if (info == null) return new RuesltParam { BoolOut = false, StrOut = "预报单不存在" };
            // Money1 and Money2 are decimals, and the int casts drop any fraction (1.9 becomes 1).
            // The buyer-borne fee goes on the detail row and the seller-borne fee on the master
            // row.
            info.transportOrderDtl.CarryPortUserId = (int)param.Money1;
            info.transportOrderMst.CarryPort = (int)param.Money2;
            return NewTransNewOderEx(info, fromMstId);
        }

        /// <summary>
        /// Builds the creation input from the forecast's detail row and returns null when the
        /// forecast has none. A positive addressId swaps in the member's saved address.
        /// </summary>
        private TransportOrderParamInfo GetOrderParamInfo(long fromMstId, int addressId)
        {
            // Get returns a single row; with several detail rows for one forecast, which one is
            // used depends on Get.
            var fromDtl = Get<TR_TransportFromDtl>(a => a.TransportFormMstID == fromMstId);
            if (fromDtl == null) return null;
            // Every recipient field is copied from the forecast; AddressID takes the argument only
            // when it is positive.
            var orderDtl = new TR_TransportOrderDtl
            {
                AddressID = addressId > 0 ? addressId : fromDtl.AddressID,
                Province = fromDtl.Province, City = fromDtl.City, District = fromDtl.District, Address = fromDtl.Address,
                Phone = fromDtl.Phone, Email = fromDtl.Email, IDCard = fromDtl.IDCard, IDCardFile = fromDtl.IDCardFile,
                CountryOfDestination = fromDtl.CountryOfDestination, ReceiptCountry = fromDtl.ReceiptCountry
            };
            // The mobile number is stored on the master row, not the detail row, so it is carried
            // separately.
            var orderMst = new TR_TransportOrderMst { Mobile = fromDtl.Mobile };
            // A found saved address overrides the address text, email, ID card, ID card file and
            // mobile. Province, city, district and the two country fields keep the forecast
            // values. If no address row matches, everything stays as copied from the forecast.
            if (addressId > 0)
            {
                var address = Get<Mem_Address>(a => a.AddressID == addressId);
                if (address != null)
                {
                    orderDtl.Address = address.AddressInfo; orderDtl.Email = address.Email; orderDtl.IDCard = address.IDCard;
                    orderDtl.IDCardFile = address.IDCardFile; orderMst.Mobile = address.Mobile;
                }
            }
            // The attribute row starts empty; NewTransNewOderEx fills in its order code and ID
            // before inserting it.
            return new TransportOrderParamInfo { transportOrderMst = orderMst, transportOrderDtl = orderDtl, transportOrderAttr = new Tr_TransportOrderAttr() };
        }
        #endregion
        /// <summary>
        /// 认领急速入库生成转运单：每个预报各生成一张转运单（急速认领），首张转运单号回写认领单
        /// </summary>
        public RuesltParam ClaimRushSaveTransNewOder(long?[] transportFormMstIDs, int sTransportClaimID)
        {
            // Starts as a failure, so an empty or all-null ID array returns BoolOut false with an
            // empty StrOut and leaves the claim untouched.
            RuesltParam p = new RuesltParam() { BoolOut = false };
            var codes = new List<string>();
            // Null entries in the array are skipped.
            foreach (var id in transportFormMstIDs.Where(a => a.HasValue))
            {
                var info = new TransportOrderParamInfo
                {
                    transportOrderMst = new TR_TransportOrderMst { IsClaimRush = true, Remarks = "认领急速入库" },
                    transportOrderDtl = new TR_TransportOrderDtl(),
                    transportOrderAttr = new Tr_TransportOrderAttr()
                };
                // Each forecast gets its own order. The first failure returns at once; orders
                // already created by earlier iterations stay committed, and the claim is not
                // updated.
                p = NewTransNewOderEx(info, id.Value);
                if (!p.BoolOut)
                    return p;
                // StrOut2 holds the order code. A forecast that is already linked to a live order
                // contributes that existing code, because NewTransNewOderEx reports success for
                // it.
                codes.Add(p.StrOut2);
            }
            // Only the first order code is written back to the claim, even when several orders
            // were made.
            if (codes.Count > 0)
                base.Edit(new Tst_TransportClaim { TransportOrderCode = codes[0] }, a => a.TransportClaimID == sTransportClaimID);
            // For example, two forecasts give StrOut "codeA,codeB". BoolOut is the value from the
            // last creation, which is true when the loop reaches here.
            p.StrOut = string.Join(",", codes);
            return p;
        }

        /// <summary>
        /// 强制合箱：StrIn2 为预报ID（逗号分隔），用第一个预报生成转运单，其余预报一并挂到这张转运单上并标记为合箱，
        /// 转运单重量为各预报重量之和。StrIn 为备注。成功时 StrOut2 为转运单号
        /// </summary>
        public RuesltParam ForceMergeBox(Params param)
        {
            // Null input becomes empty. Items that parse to zero or less are dropped, then
            // duplicates are removed in first-seen order, so "5,5,8" gives [5, 8] and the order is
            // created from forecast 5.
            var ids = (param.StrIn2 ?? "").Split(',').Select(a => BeyondV3.Utility.Utils.StrToLong(a)).Where(a => a > 0).Distinct().ToList();
            if (ids.Count == 0)
                return new RuesltParam { BoolOut = false, ErrMsg = "预报ID不能为空" };
            var info = new TransportOrderParamInfo
            {
                transportOrderMst = new TR_TransportOrderMst { Remarks = param.StrIn ?? "" },
                transportOrderDtl = new TR_TransportOrderDtl(),
                transportOrderAttr = new Tr_TransportOrderAttr()
            };
            // Only the first forecast drives creation. If it is already linked to a live order,
            // that order is reused and the other forecasts are attached to it.
            var p = NewTransNewOderEx(info, ids[0]);
            if (!p.BoolOut)
                return p;
            // The order is re-read by code to get its TransportOrderID from the stored row, and
            // the read is restricted to live rows.
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == p.StrOut2 && a.DeleteUser == 0);
            if (order == null)
                return new RuesltParam { BoolOut = false, ErrMsg = "转运单生成失败" };
            var ts = new TransactionScopeEntity();
            var idList = ids.Select(a => (long?)a).ToList();
            // Every listed forecast, the first one included, is pointed at the order. IsMerger is
            // true only when there are two or more IDs.
            ts.EditTS(new TR_TransportFromMst { TransportOrderCode = order.TransportOrderCode, TransportOrderID = order.TransportOrderID, IsMerger = ids.Count > 1 }, a => idList.Contains(a.TransportFormMstID));
            // Read outside the transaction; a null forecast weight counts as 0, so weights 1.2,
            // null and 0.8 sum to 2.0.
            var weight = base.GetList<TR_TransportFromMst>(a => idList.Contains(a.TransportFormMstID)).Sum(a => a.Weight ?? 0);
            // Overwrites the weight that creation copied from the first forecast with the total,
            // and records how many forecasts share the box.
            ts.EditTS(new TR_TransportOrderMst { Weight = weight, FromMstCount = ids.Count }, a => a.TransportOrderID == order.TransportOrderID);
            // The log remark embeds the raw StrIn2 text, not the cleaned ID list.
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = -1, Descriptions = "强制合箱", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = "预报" + param.StrIn2 + "合为一箱", CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            // The order itself was committed earlier by NewTransNewOderEx. If this transaction
            // fails, the order remains unmerged, and StrOut2 below still carries its code.
            p.BoolOut = new TransactionScopeHandler().Update(ts, ref msg);
            p.ErrMsg = p.BoolOut ? "" : msg;
            p.StrOut2 = order.TransportOrderCode;
            return p;
        }

        #region CreateNewTransNewOderEx重载方法

        /// <summary>
        /// 根据预报单创建转运单
        /// </summary>
        /// <param name="transportParam"></param>
        /// <param name="transportFormMstID">预报表的主键(以前是数组，现在是单个)</param>
        /// <returns></returns>
        public RuesltParam NewTransNewOderEx(TransportOrderParamInfo transportParam, long transportFormMstID)
        {
            // Starts as a failure; each early return below keeps BoolOut false unless it sets it
            // explicitly.
            RuesltParam p = new RuesltParam() { BoolOut = false, IntOut = 0 };
            TR_TransportOrderMst entityMst = transportParam.transportOrderMst;
            //转码生成和校验
            entityMst.ExternalCode = transportParam.transportOrderMst.ExternalCode;
            entityMst.DomesticDeliveryCode = transportParam.transportOrderMst.DomesticDeliveryCode;
            //Begin：插入字段快速检索码
            entityMst.QuickQueryCode = CodeHelper.CreateTransportOrderQuickQueryCode();
            TR_TransportOrderDtl entityDtl = transportParam.transportOrderDtl;
            // A non-positive caller address ID is stored as 0; a positive address ID on the
            // forecast detail replaces it further down.
            if (transportParam.transportOrderDtl.AddressID > 0)
            {
                entityDtl.AddressID = transportParam.transportOrderDtl.AddressID;
            }
            else
            {
                entityDtl.AddressID = 0;
            }
            // Each text field of the detail row, and the mobile, pay name and remarks of the
            // master row below, is turned from null into an empty string before insert.
            entityDtl.Address = transportParam.transportOrderDtl.Address == null ? "" : transportParam.transportOrderDtl.Address;
            entityDtl.Province = transportParam.transportOrderDtl.Province == null ? "" : transportParam.transportOrderDtl.Province;
            entityDtl.City = transportParam.transportOrderDtl.City == null ? "" : transportParam.transportOrderDtl.City;
            entityDtl.District = transportParam.transportOrderDtl.District == null ? "" : transportParam.transportOrderDtl.District;
            entityDtl.Email = transportParam.transportOrderDtl.Email == null ? "" : transportParam.transportOrderDtl.Email;
            entityDtl.IDCard = transportParam.transportOrderDtl.IDCard == null ? "" : transportParam.transportOrderDtl.IDCard;
            entityDtl.IDCardFile = transportParam.transportOrderDtl.IDCardFile == null ? "" : transportParam.transportOrderDtl.IDCardFile;
            //新增两个字段国内到前往的国家和申报地国的值传入到转运单里面
            entityDtl.CountryOfDestination = transportParam.transportOrderDtl.CountryOfDestination ?? "";
            entityDtl.ReceiptCountry = transportParam.transportOrderDtl.ReceiptCountry ?? "";
            entityMst.DomesticDeliveryCode = transportParam.transportOrderMst.DomesticDeliveryCode;
            // A null DomesticDeliveryID or PayFlag becomes 0.
            entityMst.DomesticDeliveryID = transportParam.transportOrderMst.DomesticDeliveryID == null ? 0 : transportParam.transportOrderMst.DomesticDeliveryID;
            entityMst.Mobile = transportParam.transportOrderMst.Mobile == null ? "" : transportParam.transportOrderMst.Mobile;
            entityMst.PayFlag = transportParam.transportOrderMst.PayFlag == null ? (short)0 : transportParam.transportOrderMst.PayFlag;
            entityMst.PayName = transportParam.transportOrderMst.PayName == null ? "" : transportParam.transportOrderMst.PayName;
            entityMst.Remarks = transportParam.transportOrderMst.Remarks == null ? "" : transportParam.transportOrderMst.Remarks;
            // Unset times use StaticConst.DATEBEGIN and unset users use 0. The warehouse-out,
            // update and delete fields below follow the same convention.
            entityMst.ChangeOrderTime = StaticConst.DATEBEGIN;
            entityMst.ChangeOrderUser = 0;
            entityMst.OrderPayGuID = Guid.Empty;
            entityMst.DisposeTag = "0";
            entityMst.SortingRule = "1,2";
            //转运单的物流公司不为空时使用传过来的物流公司，为物流公司为空使用默认的物流公司。
            entityMst.ExpressCompanyCode = transportParam.transportOrderMst.ExpressCompanyCode != null ? transportParam.transportOrderMst.ExpressCompanyCode : "TTKD";

            // The forecast master row must exist; without it nothing is written.
            TR_TransportFromMst mstEntity = base.Get<TR_TransportFromMst>(a => a.TransportFormMstID == transportFormMstID);
            if (mstEntity == null)
            {
                p.ErrMsg = "预报表主键错误，未创建预报导致转运单创建失败";
                return p;
            }
            // If the forecast already points to an order that is still live (DeleteUser 0), that
            // order is returned as a success with its code and ID, which makes repeated calls
            // return the same order. If the linked order has been deleted, creation goes on and
            // the forecast is relinked to a new code.
            if (!string.IsNullOrEmpty(mstEntity.TransportOrderCode))
            {
                TR_TransportOrderMst checkOrder = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == mstEntity.TransportOrderCode && a.DeleteUser == 0);
                if (checkOrder != null)
                {
                    p.BoolOut = true;
                    p.StrOut2 = checkOrder.TransportOrderCode;
                    p.IntOut = (int)checkOrder.TransportOrderID;
                    p.ErrMsg = "转运单已存在！";
                    return p;
                }
            }
            // The code is generated and checked before the transaction starts, not inside it.
            string ordercode = "";//事务中不能作为接旧值，要单独取

            //循环判断，让订单库不存在重复，来确保订单不重复
            while (true)
            {
                ordercode = CodeHelper.CreateTransportOrderCode();
                if (base.GetCount<TR_TransportOrderMst>(a => a.TransportOrderCode == ordercode) == 0)
                {
                    break;
                }
            }
            // The forecast's shipper order number becomes the order's delivery order number.
            entityMst.DeliveryOrderNo = mstEntity.ShipperOrderNo;
            entityMst.PlatformId = mstEntity.PlatformID;
            //给默认字段,防止报错
            entityMst.TransportOrderCode = ordercode;
            entityMst.TransportOrderID = 0;
            entityMst.TrueName = "";
            entityMst.WarehouseOutTime = StaticConst.DATEBEGIN;
            entityMst.WarehouseOutUser = 0;
            entityDtl.PostCode = "";
            entityDtl.CreateTime = System.DateTime.Now;
            entityDtl.UpdateTime = StaticConst.DATEBEGIN;
            entityDtl.UpdateUser = 0;
            entityDtl.DeleteTime = StaticConst.DATEBEGIN;
            entityMst.DeleteUser = 0;
            TransactionScopeEntity tranEntity = new TransactionScopeEntity();
            TR_TransportFromMst updateTrans = new TR_TransportFromMst()
            {
                TransportOrderCode = entityMst.TransportOrderCode
            };
            TR_TransportOrderMst s = null;
            //放取干条目表
            TR_TransportFromDtl tempFromDtl = base.Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mstEntity.TransportFormMstID);
            // InsuranceCosts is used as a 1/0 flag mirroring the forecast detail's HasInsure.
            if (tempFromDtl.HasInsure.Value)
            {
                entityMst.InsuranceCosts = 1;
            }
            else
            {
                entityMst.InsuranceCosts = 0;
            }
            // A positive address ID on the forecast detail wins over the caller's. With an address
            // override from NewTransNewOder, the stored AddressID therefore reverts to the
            // forecast's, while the address text from the chosen address stays.
            if (tempFromDtl.AddressID.Value > 0)
            {
                entityDtl.AddressID = tempFromDtl.AddressID;
            }
            entityMst.CreateUser = mstEntity.CreateUser;
            entityMst.WarehouseID = mstEntity.WarehouseID;

            // These units are the order's weight unit that ResetWeightClone converts scale
            // readings into.
            entityMst.LengthUnit = tempFromDtl.LengthUnit;
            entityMst.WeightUnit = tempFromDtl.WeightUnit;

            // Looked up by the forecast's transfer ID; the result may be null, which the check
            // below allows for.
            Tst_LogisticsTransferMst logisticsTransfer = base.Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == mstEntity.LogisticsTransferMstID);

            entityMst.IsQuickTurn = mstEntity.IsQuickTurn;
            entityMst.WarehouseID = mstEntity.WarehouseID;
            // Weight comes from the forecast master, while Volume and TotalWeight come from the
            // forecast detail.
            entityMst.Weight = mstEntity.Weight;
            entityMst.Volume = tempFromDtl.Volume;
            entityMst.TotalWeight = tempFromDtl.TotalWeight;

            // This is the status the order should have once live; the insert below temporarily
            // replaces it.
            entityMst.StatusFlag = (short)2;

            //物流对接接口相关
            entityMst.LogisticsTransferMstID = mstEntity.LogisticsTransferMstID;
            entityMst.LogisticsTransferDtlID = mstEntity.LogisticsTransferDtlID;
            // Without a matching transfer record, the warehouse-out fields keep their unset
            // defaults.
            if (logisticsTransfer != null)
            {
                entityMst.WarehouseOutUser = logisticsTransfer.WarehouseOutUser.Value;
                entityMst.WarehouseOutTime = logisticsTransfer.WarehouseOutTime;
            }

            TR_TransportOrderMst order = new TR_TransportOrderMst();

            //这里是第一次创建转运单，新插入一个单号
            if (s == null)
            {
                // Saves the intended status (2) before it is overwritten with Forbidden for the
                // insert.
                short stauts = entityMst.StatusFlag.HasValue ? entityMst.StatusFlag.Value : (short)0;
                // The master row is inserted right away, outside the transaction, because its ID
                // is needed for the detail and attribute rows and the forecast link. It is marked
                // deleted and Forbidden, so lookups filtered on DeleteUser == 0 skip it until the
                // transaction makes it live. If the transaction later fails, this hidden row
                // remains.
                entityMst.DeleteUser = 1;
                entityMst.StatusFlag = (short)TransportOrderMstStatus.Forbidden;//禁用
                int orderMstID = base.AddReturnID(entityMst);
                // An ID below 1 means the insert failed; nothing else has been queued yet, so
                // returning here leaves only that outcome.
                if (orderMstID < 1)
                {
                    p.BoolOut = false;
                    p.ErrMsg = "订单主表插入失败，返回数据";
                    return p;
                }
                // The first queued step restores DeleteUser 0 and the saved status, so the order
                // becomes visible only if every later step also commits.
                tranEntity.EditTS(new TR_TransportOrderMst { DeleteUser = 0, StatusFlag = stauts }, a => a.TransportOrderID == orderMstID);
                // updateTrans already carries the new code; adding the ID links the forecast to
                // both.
                updateTrans.TransportOrderID = orderMstID;
                entityDtl.TransportOrderID = orderMstID;
                tranEntity.AddTS(entityDtl);
                //追加订单属性表数据
                transportParam.transportOrderAttr.TransportOrderCode = entityMst.TransportOrderCode;
                transportParam.transportOrderAttr.TransportOrderID = orderMstID;
                tranEntity.AddTS(transportParam.transportOrderAttr);
                //传给财务的参数
                tranEntity.EditTS(updateTrans, a => a.TransportFormMstID == transportFormMstID);
            }
            else
            {
                //update order orderCode
                entityMst.TransportOrderCode = s.TransportOrderCode;
                order.TransportOrderCode = s.TransportOrderCode;
                order.WarehouseID = mstEntity.WarehouseID;
                order.Weight = mstEntity.Weight;
                TR_TransportFromDtl fromDtl = base.Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mstEntity.TransportFormMstID);
                if (fromDtl != null)
                {
                    order.Volume = fromDtl.Volume;
                    order.TotalWeight = fromDtl.TotalWeight;
                }
                else
                {
                    order.Volume = "";
                    order.TotalWeight = 0;
                }

                tranEntity.EditTS(order, a => a.TransportOrderID == entityMst.TransportOrderID);
            }


            TransactionScopeHandler trans = new TransactionScopeHandler();
            string meg = "";

            p.IntOut = 0;
            // All queued edits and inserts commit or fail together; meg receives the failure
            // message.
            p.BoolOut = trans.Update(tranEntity, out meg);

            if (p.BoolOut)
            {
                // After commit, the order is read back through WareHouseApi by code for the log
                // entries.
                var orderInfo = new Beyond.Business.API.WareHouseApi().getTransportOrderMstAll(entityMst.TransportOrderCode);

                #region 记录订单日志

                // The first log entry is tied to the order (RelateType 1) and notes the forecast's
                // channel code.
                if (orderInfo != null)
                {
                    Log_OrderLog log = new Log_OrderLog();
                    log.ActionType = 1;
                    log.CreateUserID = -1;
                    log.Descriptions = "订单生成";
                    log.OrderCode = orderInfo.TransportOrderCode;
                    log.RelateID = orderInfo.TransportOrderID;
                    log.RelateType = 1;
                    log.Remarks = "现在所判断的渠道为：" + mstEntity.ChannelCode;
                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                }
                // The second log entry is tied to the forecast instead: RelateType 0 with RelateID
                // set to the forecast ID.
                Log_OrderLog logentity = new Log_OrderLog();
                logentity.ActionType = 1;
                logentity.CreateUserID = -1;
                logentity.Descriptions = "生成转运单";
                logentity.OrderCode = orderInfo.TransportOrderCode;
                logentity.RelateID = transportFormMstID;
                logentity.RelateType = 0;
                logentity.Remarks = "";
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(logentity);
                #endregion
            }
            // StrOut2 is set even when the commit failed, so callers must check BoolOut before
            // using the code.
            p.StrOut2 = entityMst.TransportOrderCode;
            p.IntOut = (int)entityMst.TransportOrderID;
            p.ErrMsg = meg;
            return p;
        }

        #endregion

        #region 修改转运单信息

        /// <summary>
        /// 修改转运单信息
        /// </summary>
        /// <returns></returns>
        public RuesltParam UpdateTransportOrder(string[] strArr)
        {
            // strArr[0] is the master row as JSON and strArr[1] is the acting user's ID.
            var result = new RuesltParam();
            try
            {
                var orderMst = BeyondV3.Utility.JsonHelper.JSONToObject<TR_TransportOrderMst>(strArr[0]);

                // Only DisposeTag is taken from the JSON; every other column is written back with
                // the values just loaded.
                var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderID == orderMst.TransportOrderID);
                order.DisposeTag = orderMst.DisposeTag;
                //插入用户日志
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 0;
                // A non-numeric user ID throws here, and the catch below reports it.
                log.CreateUserID = Convert.ToInt32(strArr[1]);
                orderMst.UserRemark = string.Empty;
                log.Descriptions = "备注";
                log.OrderCode = orderMst.TransportOrderCode;
                log.RelateID = orderMst.TransportOrderID;
                log.RelateType = 1;
                log.CreateTime = System.DateTime.Now;
                log.StatusFlag = 1;
                log.Remarks = "";

                TransactionScopeEntity trans = new TransactionScopeEntity();
                // Saves the whole loaded entity together with a log row in one transaction.
                trans.EditTS(order, a => a.TransportOrderID == orderMst.TransportOrderID);
                trans.AddTS(log);


                TransactionScopeHandler tranHandler = new TransactionScopeHandler();
                string errMsg = string.Empty;
                if (!tranHandler.Update(trans, out errMsg))
                {
                    result.ErrMsg = errMsg;
                    return result;
                }
                result.BoolOut = true;
            }
            catch (Exception ex)
            {
                // Any exception above, such as malformed JSON, becomes ErrMsg with BoolOut left
                // false.
                result.ErrMsg = ex.Message;
                return result;

            }
            return result;
        }

        /// <summary>
        /// 根据国内物流单号获取转运单
        /// </summary>
        public TR_TransportOrderMst GetTransportOrder(string domesticDeliveryCode)
        {
            // Null or empty input returns null without querying; otherwise only a live order
            // matches.
            if (string.IsNullOrEmpty(domesticDeliveryCode)) return null;
            return base.Get<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == domesticDeliveryCode && a.DeleteUser == 0);
        }

        /// <summary>
        /// Clears IsSingleAagin on the order's detail rows; it succeeds only when Edit reports a
        /// positive count, so an order with no detail row gives the failure message.
        /// </summary>
        public RuesltParam UpdateTransportOrderDtlTag(long TransportOrderID)
        {
            var result = new RuesltParam();
            try
            {
                TR_TransportOrderDtl orderDtl = new TR_TransportOrderDtl();
                orderDtl.TransportOrderID = TransportOrderID;
                orderDtl.IsSingleAagin = false;
                int res = base.Edit<TR_TransportOrderDtl>(orderDtl, a => a.TransportOrderID == TransportOrderID);
                if (res > 0)
                {
                    result.BoolOut = true;
                }
                else
                {
                    result.BoolOut = false;
                    result.ErrMsg = "修改失败";
                }
            }
            catch (Exception ex)
            {
                result.ErrMsg = ex.Message;
            }
            return result;
        }
        #endregion

        #region 根据关系ID返回支付信息（支付方式、支付账号、支付账号昵称）

        /// <summary>
        /// 根据关系ID返回支付信息（支付方式、支付账号、支付账号昵称）
        /// </summary>
        /// <param name="OrderPayGuid"></param>
        /// <returns></returns>
        public Fin_OrderPayDetailNew GetOrderPayDetail(Guid OrderPayGuid)
        {
            // Two-step lookup: the pay record by GUID, then the live detail line for its pay code
            // with FreightKindID 1. It returns null when either step finds nothing.
            var orderpay = base.Get<Beyond.Entity.DBEntity.Fin_OrderPay>(a => a.OrderPayGUID == OrderPayGuid);
            if (orderpay == null)
                return null;
            else
            {
                return base.Get<Fin_OrderPayDetailNew>(a => a.OrderPayCode == orderpay.OrderPayCode
                                                                && a.FreightKindID == 1
                                                                && a.DeleteUser == 0);
            }
        }
        #endregion

        /// <summary>
        /// 根据支付单GUID获取所付的转运单号(多个以逗号分隔)
        /// </summary>
        /// <param name="orderPayGuid"></param>
        /// <returns></returns>
        public string GetTransportOrderByPayGuiID(Guid orderPayGuid)
        {
            // Returns the live orders paid by this GUID as a comma-joined code list, or an empty
            // string when there are none.
            var orderList = base.GetList<TR_TransportOrderMst>(0, null, a => a.OrderPayGuID == orderPayGuid && a.DeleteUser == 0);
            return string.Join(",", orderList.Select(a => a.TransportOrderCode));
        }


        #region 修改收货地址信息
        /// <summary>
        /// 修改收货地址信息
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public bool UpdateReceivingAddress(TrView_TransportOrderAll order)
        {
            // The view row supplies the old address, mobile and name for the log remark; without
            // it nothing is changed.
            var tourder = base.Get<TrView_TransportOrderAll>(a => a.TransportOrderID == order.TransportOrderID);
            if (tourder == null)
                return false;

            TR_TransportOrderMst mst = new TR_TransportOrderMst();
            TR_TransportOrderDtl order2 = new TR_TransportOrderDtl();
            //插入转运单修改日志
            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 0;
            log.CreateUserID = order.UpdateUser;
            log.Descriptions = "备注";
            log.OrderCode = "";
            log.RelateID = order.TransportOrderID;
            log.RelateType = 1;
            log.CreateTime = System.DateTime.Now;
            log.StatusFlag = 1;
            // Old province, city, district, address, mobile and name are joined into the remark
            // for an audit trail.
            log.Remarks = "用户收货地址变更,原收货地址为：" + tourder.Province + tourder.City + tourder.District + " " + tourder.Address + " " + tourder.Mobile + " " + tourder.TrueName;

            order.DomesticDeliveryCode = tourder.DomesticDeliveryCode;
            order.UpdateTime = System.DateTime.Now;
            order.AddressID = tourder.AddressID;

            mst.IDStatusFlag = order.IDStatusFlag;
            mst.Mobile = order.Mobile;
            mst.TrueName = order.TrueName;
            //用户地址在修改的时候，会将地址（省市区）这些数据传过来。转运单表不存储地址数据。
            if (!string.IsNullOrEmpty(order.PayName))
            {
                string[] payNames = order.PayName.Split('^');
                if (payNames.Length == 5)
                {
                    order2.Province = payNames[1];
                    order2.City = payNames[2];
                    order2.District = payNames[3];
                }
                else if (payNames.Length == 6)
                {
                    order2.Province = payNames[2];
                    order2.City = payNames[3];
                    order2.District = payNames[4];
                }
            }


            order2.UpdateTime = System.DateTime.Now;
            order2.Address = order.Address;
            order2.IDCardType = order.IDCardType;
            order2.IDCard = order.IDCard;
            order2.IDCardFile = order.IDCardFile;
            order2.IDCardFileEx = order.IDCardFileEx;
            order2.PostCode = order.PostCode;
            //产生子事务
            TransactionScopeEntity trans = new TransactionScopeEntity();
            // Master and detail are both keyed by TransportOrderID and commit with the log row.
            // Only the success flag is returned; the error text is dropped.
            trans.EditTS(mst, a => a.TransportOrderID == order.TransportOrderID);
            trans.EditTS(order2, a => a.TransportOrderID == order.TransportOrderID);
            trans.AddTS(log);

            TransactionScopeHandler tranHandler = new TransactionScopeHandler();
            string errMsg = string.Empty;
            return tranHandler.Update(trans, out errMsg);
        }
        #endregion

        #region 修改转运单重量信息

        /// <summary>
        /// 修改转运单重量信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateWeight(Params param)
        {
            // Only orders with StatusFlag 1 can be reweighed here; any other status, or an unknown
            // ID, returns false.
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderID == param.LongIn && a.StatusFlag == 1);
            TR_TransportOrderDtl orderDtl = new TR_TransportOrderDtl();
            if (order == null)
            {
                return false;
            }
            else
            {
                orderDtl = GetDtlEntityByOrderId(Convert.ToInt32(order.TransportOrderID));

                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 0;
                log.CreateUserID = param.UserID;
                log.Descriptions = "备注";
                log.OrderCode = "";
                log.RelateID = order.TransportOrderID;
                log.RelateType = 1;
                log.CreateTime = System.DateTime.Now;
                log.StatusFlag = 1;
                // The log records the old TotalWeight and the new Money1.
                log.Remarks = "运单重量由" + order.TotalWeight + "更改为" + param.Money1;

                // Weight and TotalWeight are set to the same value, as ResetWeight also does.
                order.TotalWeight = param.Money1;
                order.Weight = param.Money1;
                orderDtl.UpdateTime = DateTime.Now;
                orderDtl.UpdateUser = param.UserID;

                TransactionScopeEntity trans = new TransactionScopeEntity();
                // Writes back the whole loaded master row plus the detail row's update stamp,
                // together with the log.
                trans.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                trans.EditTS(orderDtl, a => a.TransportOrderID == order.TransportOrderID);
                trans.AddTS(log);
                TransactionScopeHandler tranHandler = new TransactionScopeHandler();
                string errMsg = string.Empty;
                return tranHandler.Update(trans, out errMsg);
            }
        }
        #endregion

        #region 获取、修正订单重量信息
        /// <summary>
        /// 获取订单重量信息：StrIn 转运单号；DecimalOut 重量，IntOut 重量单位
        /// </summary>
        public RuesltParam GetWeight(Params param)
        {
            // Only live orders are read. A null weight is reported as 0 and a null unit as 0.
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn && a.DeleteUser == 0);
            if (order == null)
                return new RuesltParam { BoolOut = false, ErrMsg = "转运单不存在" };
            return new RuesltParam { BoolOut = true, StrOut = order.TransportOrderCode, DecimalOut = order.Weight ?? 0, IntOut = order.WeightUnit ?? 0 };
        }

        /// <summary>
        /// 修正订单重量信息：StrIn 转运单号，Money1 重量(订单的重量单位)，IntIn 操作人
        /// </summary>
        public RuesltParam ResetWeight(Params param)
        {
            // No unit conversion is done here; Money1 is taken to be in the order's own weight
            // unit.
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn && a.DeleteUser == 0);
            if (order == null)
                return new RuesltParam { BoolOut = false, ErrMsg = "转运单不存在" };
            return ResetWeight(order, param.Money1, param.IntIn);
        }

        /// <summary>
        /// 修正订单重量信息,支持磅：IntIn2 为称重的重量单位，重量换算成订单的重量单位后写入
        /// </summary>
        public RuesltParam ResetWeightClone(Params param)
        {
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn && a.DeleteUser == 0);
            if (order == null)
                return new RuesltParam { BoolOut = false, ErrMsg = "转运单不存在" };
            // Converts from the scale unit IntIn2 to the order's unit. If the order has no unit,
            // the target equals the source, so for example IntIn2 2 with a null order unit
            // converts 2 to 2.
            decimal weight = new Beyond.Business.SystemBase.Sys_WeightUnitConverterBLL().WeightUnitConverter(param.Money1, param.IntIn2, order.WeightUnit ?? param.IntIn2);
            // The converter reports a missing unit pair with a negative result, which is rejected
            // before anything is written.
            if (weight < 0)
                return new RuesltParam { BoolOut = false, ErrMsg = "没有配置重量单位的换算" };
            return ResetWeight(order, weight, param.IntIn);
        }

        /// <summary>
        /// Shared by both public ResetWeight overloads: it writes Weight and TotalWeight together.
        /// The log compares the old Weight, not the old TotalWeight, with the new value.
        /// </summary>
        private RuesltParam ResetWeight(TR_TransportOrderMst order, decimal weight, int userID)
        {
            TransactionScopeEntity trans = new TransactionScopeEntity();
            trans.EditTS(new TR_TransportOrderMst { Weight = weight, TotalWeight = weight }, a => a.TransportOrderID == order.TransportOrderID);
            trans.AddTS(new Log_OrderLog
            {
                ActionType = 0, CreateUserID = userID, Descriptions = "修正重量", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID,
                RelateType = 1, CreateTime = DateTime.Now, StatusFlag = 1, Remarks = "运单重量由" + order.Weight + "更改为" + weight
            });
            string errMsg = string.Empty;
            bool ok = new TransactionScopeHandler().Update(trans, out errMsg);
            // DecimalOut echoes the weight written and IntOut the order's unit, even when the
            // commit failed.
            return new RuesltParam { BoolOut = ok, ErrMsg = errMsg, DecimalOut = weight, IntOut = order.WeightUnit ?? 0 };
        }
        #endregion

        #region 修改国内物流单号
        /// <summary>
        /// 修改国内物流单号
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateLogisticsCode(Params param)
        {
            // Unlike most lookups here, there is no DeleteUser or status filter, so deleted orders
            // can also be changed.
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderID == param.LongIn);
            TR_TransportOrderDtl orderDtl = new TR_TransportOrderDtl();
            if (order == null)
            {
                return false;
            }
            else
            {
                orderDtl = GetDtlEntityByOrderId(order.TransportOrderID);

                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 0;
                log.CreateUserID = param.UserID;
                log.Descriptions = "备注";
                log.OrderCode = "";
                log.RelateID = order.TransportOrderID;
                log.RelateType = 1;
                log.CreateTime = System.DateTime.Now;
                log.StatusFlag = 1;
                // The old code is read from the loaded row before it is replaced, so the log shows
                // before and after.
                log.Remarks = "国内运单号由" + order.DomesticDeliveryCode + "更改为" + param.StrIn;

                order.DomesticDeliveryCode = param.StrIn;
                orderDtl.UpdateTime = DateTime.Now;
                orderDtl.UpdateUser = param.UserID;

                TransactionScopeEntity trans = new TransactionScopeEntity();
                // Writes back the whole loaded master row with the new code, the detail stamp and
                // the log.
                trans.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                trans.EditTS(orderDtl, a => a.TransportOrderID == order.TransportOrderID);
                trans.AddTS(log);
                TransactionScopeHandler tranHandler = new TransactionScopeHandler();
                string errMsg = string.Empty;
                return tranHandler.Update(trans, out errMsg);
            }
        }
        #endregion

        #region 修改订单运单、原运编号
        /// <summary>
        /// 修改订单运单、原运编号：写入快递公司与物流编号，清关号有值时改清关属性；printCode 有值时记打印编号，isPrint 为真时记打单人与时间；原运编号与面单类型记入日志
        /// </summary>
        public bool UpdatePrintInfo(long orderId, int userId, string expressCode, string waybillCode, string originalCode, int waybillType, string clearanceNumber, string printCode, bool isPrint)
        {
            var order = base.Get<TR_TransportOrderMst>(a => a.TransportOrderID == orderId);
            if (order == null)
                return false;
            // The waybill code and company code are always written. The pay ID, print code and
            // print stamps are added only under the conditions below.
            var edit = new TR_TransportOrderMst { DomesticDeliveryCode = waybillCode, ExpressCompanyCode = expressCode };
            // When no logistics company has this short code, DomesticDeliveryID stays unchanged.
            var company = base.Get<Sys_LogisticsCompany>(a => a.ShortCode == expressCode);
            if (company != null)
                edit.DomesticDeliveryID = company.LogisticsID;
            if (!string.IsNullOrEmpty(printCode))
                edit.PrintCode = printCode;
            if (isPrint)
            {
                edit.PrintSingleDate = DateTime.Now;
                edit.PrintSingleUser = userId;
            }
            TransactionScopeEntity trans = new TransactionScopeEntity();
            trans.EditTS(edit, a => a.TransportOrderID == orderId);
            // The clearance attribute is updated only when a clearance number is given, and only
            // on live rows.
            if (!string.IsNullOrEmpty(clearanceNumber))
                trans.EditTS(new Tr_CustomsClearanceAttr { ClearanceNumber = clearanceNumber }, a => a.TransportOrderID == orderId && a.DeleteUser == 0);
            // The description names the waybill type via EnumCommonWaybillType.GetDesc. The remark
            // records the old and new codes, the company and the original code, which is stored
            // nowhere else.
            trans.AddTS(new Log_OrderLog
            {
                ActionType = 1, CreateUserID = userId, Descriptions = "修改打单信息：" + EnumCommonWaybillType.GetDesc(waybillType), OrderCode = order.TransportOrderCode,
                RelateID = order.TransportOrderID, RelateType = 1, CreateTime = DateTime.Now, StatusFlag = 1,
                Remarks = "物流编号由" + order.DomesticDeliveryCode + "更改为" + waybillCode + "，快递公司：" + expressCode + "，原运编号：" + originalCode
            });
            string errMsg = string.Empty;
            return new TransactionScopeHandler().Update(trans, out errMsg);
        }
        #endregion

        #region 插入转运单操作日志
        /// <summary>
        /// 插入转运单操作日志
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam InsertOrderLog(Log_OrderLog param)
        {

            // Passes the log straight to Log_OrderLogBLL and copies back only its flag and
            // message.
            var result = new Beyond.Business.Log.Log_OrderLogBLL().Insert(param);
            return new RuesltParam { BoolOut = result.BoolOut, ErrMsg = result.ErrMsg };
        }
        #endregion

        #region 转运单收货
        /// <summary>
        /// 转运单收货
        /// </summary>
        /// <param name="transportOrderID">转运单ID</param>
        /// <returns></returns>
        public string Receiving(long transportOrderID)
        {
            // Returns the string "TRUE" on success; any other return value is a message for the
            // user.
            var entity = base.Get<TR_TransportOrderMst>(a => a.TransportOrderID == transportOrderID);
            if (entity == null)
                return "转运单不存在！";
            // Only the user who created the order, as given by the current session, may mark it
            // received.
            if (entity.CreateUser != base.Session.UserID)
                return "你无权对此转运单执行收货动作，请联系客服人员！";
            // Only an order that is already Received is refused; every other status, including
            // cancelled, can be received.
            if (entity.StatusFlag == (short)TransportOrderMstStatus.Received)//之前已经收货
                return "转运单【" + entity.TransportOrderCode + "】之前已经收货，不能重复收货！";
            TransactionScopeEntity tranEntity = new TransactionScopeEntity();
            var now = DateTime.Now;
            tranEntity.EditTS(new TR_TransportOrderMst()
            {
                StatusFlag = (short)TransportOrderMstStatus.Received,
                TransportOrderID = entity.TransportOrderID,
            }, w => w.TransportOrderID == entity.TransportOrderID);
            // The log has an empty order code and CreateUserID -1, and links to the order only
            // through RelateID.
            tranEntity.AddTS(new Log_OrderLog()
            {
                ActionType = 1,
                CreateUserID = -1,
                CreateTime = now,
                Descriptions = "用户收货",
                OrderCode = "",
                RelateID = entity.TransportOrderID,
                RelateType = (short)LogRelateType.Transport,
                Remarks = "",
                StatusFlag = 1
            });
            TransactionScopeHandler trans = new TransactionScopeHandler();
            string error = "";
            if (trans.Update(tranEntity, out error))
                return "TRUE";
            else
                return error;
        }
        #endregion

        #region 取消合单，在20分钟内才能取消
        /// <summary>
        /// Cancels a merged order within 20 minutes of its creation. IntOut -999 marks the hard
        /// refusals (missing, shipped, already cancelled). The timeout refusal and the commit
        /// result leave IntOut at 0.
        /// </summary>
        public RuesltParam CancelMerger(string code)
        {
            var result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;
            var orderMst = base.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
            if (orderMst == null)
            {
                result.IntOut = -999;
                result.ErrMsg = "选择的单号不存在！";
                return result;
            }
            // The detail row is loaded because its CreateTime sets the 20-minute window.
            TR_TransportOrderDtl orderDtl = GetDtlEntityByOrderId(orderMst.TransportOrderID);
            // A non-zero WarehouseOutUser is taken to mean the order has left the warehouse.
            if (orderMst.WarehouseOutUser != 0)
            {
                result.IntOut = -999;
                result.ErrMsg = "运输单已出库，快递中，不能取消！";
                return result;
            }
            else if (orderMst.StatusFlag == -2)
            {
                result.IntOut = -999;
                result.ErrMsg = "运输单已取消，不能再次取消！";
                return result;
            }
            else if (orderDtl.CreateTime.Value.AddMinutes(20) < DateTime.Now)
            {
                result.ErrMsg = "已超过20分钟，无法取消合单。";
                return result;
            }

            TransactionScopeEntity tranEntity = new TransactionScopeEntity();
            TR_TransportFromMst fModel = new TR_TransportFromMst();
            // Every forecast linked to this code is released at once: its code is cleared and its
            // status set to Canceled.
            fModel.TransportOrderCode = "";//快速标识，已经删除
            fModel.StatusFlag = (short)TransportFormMstStatus.Canceled;//取消合单
            //订单生成后，即便是取消了合单，也不能删除，只能将状态设置为取消
            //一个订单可能被不同的预报单选择，那么经过相同订单号生成的新订单，只是表明某一个预报单合单，这里不需要做判断
            //基础订单状态设置为已经添加过，即可删除
            orderMst.DeleteUser = orderMst.CreateUser;
            orderDtl.DeleteTime = DateTime.Now;

            // All three edits commit together, so forecasts are never released while the order
            // stays live, and the reverse cannot happen either.
            tranEntity.EditTS(fModel, a => a.TransportOrderCode == code);
            tranEntity.EditTS(orderMst, a => a.TransportOrderCode == code);
            tranEntity.EditTS(orderDtl, a => a.TransportOrderID == orderMst.TransportOrderID);

            TransactionScopeHandler trans = new TransactionScopeHandler();
            string meg = "";
            result.BoolOut = trans.Update(tranEntity, out meg);
            result.ErrMsg = meg;
            return result;
        }
        #endregion
        #region 获取币值
        public decimal GetRateCommon()
        {
            // Looks up the active, live CNY-to-USD rate; 0 is returned when none exists.
            var result = base.Get<Fin_ExchangeRate>(a => a.CurrencyForm == (int)EnumCurrency.CNY
                                                         && a.CurrencyTo == (int)EnumCurrency.USD
                                                         && a.StatusFlag == 1
                                                         && a.DeleteUser == 0);
            if (result != null)
                return result.Rate.Value;
            else
                return 0;
        }
        #endregion
        #region 获取保价费率
        public decimal GetInsurePrice(int InsuraPriceID)
        {
            // Falls back to the insure price type with ID 1 when the requested ID is unknown, and
            // finally to 5 when that is also missing.
            var model = base.Get<PRI_InsurePriceType>(a => a.InsurePriceID == InsuraPriceID);
            if (model != null)
            {
                return model.InsurePrice.Value;
            }
            else
            {
                model = base.Get<PRI_InsurePriceType>(a => a.InsurePriceID == 1);
                if (model != null)
                {
                    return model.InsurePrice.Value;
                }
                else
                {
                    return 5;
                }
            }
        }
        #endregion

        /// <summary>
        /// 根据转运单号获取转运单基础信息
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public TR_TransportOrderMst GetInfoByOrderCode(string transportOrderCode)
        {
            // Delegates to WareHouseApi by order code; GetEntityByCode below does the same.
            return new Beyond.Business.API.WareHouseApi().getTransportOrderMstAll(transportOrderCode);
        }
        /// <summary>
        /// 获取转运单详细信息
        /// </summary>
        /// <param name="transportOrderID"></param>
        /// <returns></returns>
        public Beyond.Entity.DBEntity.TR_TransportOrderDtl GetDtlIfnoByOrderId(int transportOrderID)
        {
            // The int ID widens to long; GetDtlEntityByOrderId returns null for non-positive IDs.
            var transportOrderDtl = GetDtlEntityByOrderId(transportOrderID);
            return transportOrderDtl;
        }

        #region 根据创建转运单或未创建转运单的预报单表主键ID查询转运单
        public TR_TransportOrderMst GetEntityByCode(string code)
        {

            return new Beyond.Business.API.WareHouseApi().getTransportOrderMstAll(code);
        }
        #endregion

        public List<DownloadIDcardPic> GetDownLoadIdCardInfo(string sTransportOrderCodeList)
        {
            // The comma-separated codes go in as one parameter and are split in SQL by
            // dbo.F_Split, so the list never becomes part of the SQL text. The LEFT JOIN keeps
            // orders without a detail row, with null ID fields, and deleted orders are excluded.
            // The reads use NOLOCK.
            string sql = @"
SELECT omst.TransportOrderCode,omst.DomesticDeliveryCode,odtl.IDCard,odtl.IDCardFile,odtl.IDCardFileEx 
FROM dbo.TR_TransportOrderMst omst WITH(NOLOCK) 
LEFT JOIN dbo.TR_TransportOrderDtl odtl WITH(NOLOCK) ON omst.TransportOrderID=odtl.TransportOrderID
WHERE omst.TransportOrderCode IN (SELECT value FROM dbo.F_Split(@TransportOrderCode,',')) AND omst.DeleteUser = 0";

            var p = new { TransportOrderCode = sTransportOrderCodeList };

            var result = DbHelper.GetList<DownloadIDcardPic>(sql, p);

            return result;
        }

        #region  创建临时表
        /// <summary>
        /// 创建临时表
        /// </summary>
        /// <param name="TransportOrderCodes"></param>
        /// <returns></returns>
        private bool CreateUpdateTransportTemp(List<string> TransportOrderCodes,string BatchNo)
        {
            // Refuses an empty list or an empty batch number without writing; otherwise all codes
            // are inserted in one AddList call, and success means a positive count.
            if (TransportOrderCodes == null || TransportOrderCodes.Count == 0 || string.IsNullOrEmpty(BatchNo))
            {
                return false;
            }
            else {

                List<UpdateTransportTemp> updateTransportTempList = new List<UpdateTransportTemp>();
                foreach (string code in TransportOrderCodes)
                {
                        UpdateTransportTemp model = new UpdateTransportTemp();
                        model.BatchNo = BatchNo;
                        model.TransportOrderCode = code;
                        updateTransportTempList.Add(model);
                }
                var result = base.AddList<UpdateTransportTemp>(updateTransportTempList);
                return result > 0;
            }
        }
        #endregion

        #region 获取处方单下载凭证值
        public List<DownloadPrescriptionPic> GetUploadInfoByCodes(List<string> TransportOrderCodes)
        {
            // A fresh GUID per call keeps concurrent callers' staged rows apart in the shared
            // table.
            string BatchNo = Guid.NewGuid().ToString();

            try
            {
                bool result = CreateUpdateTransportTemp(TransportOrderCodes, BatchNo);
                if (result)
                {
                    // The staged values are joined against DomesticDeliveryCode, so the list holds
                    // domestic delivery numbers. A prescription form matches on any of three
                    // numbers (overseas, shipper or domestic). The LEFT JOIN leaves Url null where
                    // none matches, and DISTINCT removes repeats caused by those OR matches.
                    string sql = @"select distinct tpf.Url as Url,ttom.DomesticDeliveryCode,ttfm.OSDeliveryCode,ttfm.ShipperOrderNo,ttfm.DeleteUser as ttfmDeleteUser,ttfm.StatusFlag,ttom.DeleteUser as ttomDeleteUser  from UpdateTransportTemp as  temp   
                                   inner  join TR_TransportOrderMst as  ttom  on  temp.TransportOrderCode=ttom.DomesticDeliveryCode
                                   inner join TR_TransportFromMst as ttfm on  ttom.TransportOrderCode=ttfm.TransportOrderCode
                                   left join  Tst_Prescription_Form as tpf on (ttfm.OSDeliveryCode=tpf.OSDeliveryCode or ttfm.ShipperOrderNo=tpf.OSDeliveryCode or ttom.DomesticDeliveryCode=tpf.OSDeliveryCode) and tpf.DeleteUser =0
                                   where   temp.BatchNo=@BatchNo";

                    // Sorting is done in memory by DomesticDeliveryCode.
                    var returnValue = DbHelper.GetList<DownloadPrescriptionPic>(sql, new { BatchNo = BatchNo }).OrderBy(x => x.DomesticDeliveryCode).ToList();

                    // Deleted forecasts and orders are filtered out here in memory rather than in
                    // the SQL.
                    var uploadList = returnValue.Where(x => x.ttfmDeleteUser == 0 && x.ttomDeleteUser == 0).ToList();

                    return uploadList;

                }
                else
                {
                    // An empty or null input list returns null, not an empty list.
                    return null;
                }
            }
            catch (Exception e)
            {
                // The rethrown exception carries the original only as text in its message, not as
                // an inner exception.
                throw new Exception("异常：" + e);
            }
            finally { 
            
                // Runs on success, on the null return and on exceptions, so staged rows for this
                // batch are removed in each case.
                DeleteUpdateTransportTemp(BatchNo);
            }
        }
        #endregion

        /// <summary>
        /// An empty batch number returns true without deleting anything; otherwise true means at
        /// least one staged row was removed.
        /// </summary>
        private bool DeleteUpdateTransportTemp(string BatchNo)
        {
            if (string.IsNullOrEmpty(BatchNo))
            {
                return true;
            }
            string sql = "delete from UpdateTransportTemp where BatchNo=@BatchNo";
            int count = DbHelper.ExecuteSql(sql, new { BatchNo = BatchNo });
            return count > 0;
        }

        /// <summary>
        /// 根据转运单ID获取转运单明细(收件信息)
        /// </summary>
        /// <param name="transportOrderID"></param>
        /// <returns></returns>
        public TR_TransportOrderDtl GetDtlEntityByOrderId(long? transportOrderID)
        {
            // Null or non-positive IDs return null without querying.
            if (transportOrderID == null || transportOrderID <= 0) return null;
            return Get<TR_TransportOrderDtl>(new WhereClip<TR_TransportOrderDtl>(a => a.TransportOrderID == transportOrderID));
        }

        /// <summary>
        /// 变更物流单号：StrIn 转运单号，StrIn2 新物流单号，IntIn 操作人；换单由 PDAApi.ChangeOrder 完成(记新单号、换单人与时间并写日志)
        /// </summary>
        public RuesltParam ChangeTransportOrder(Params param)
        {
            // IntIn is passed on as the operator UserID; PDAApi returns "Y" for success and an
            // error message otherwise.
            string msg = new Beyond.Business.API.PDAApi().ChangeOrder(new Params { StrIn = param.StrIn, StrIn2 = param.StrIn2, UserID = param.IntIn });
            // StrOut echoes the requested new number whether or not the change succeeded.
            return new RuesltParam { BoolOut = msg == "Y", StrOut = param.StrIn2, ErrMsg = msg == "Y" ? "" : msg };
        }

        /// <summary>
        /// 退仓快递单更新：StrOut 转运单号，StrOut2 事务名称(ApiName)，IntOut 事务ID(ApiFlag)，IntOut2 转运单状态，
        /// BoolOut/ErrMsg 快递接口是否成功及其错误信息(记入订单日志)
        /// </summary>
        public RuesltParam UpdateTransportOrderApi(RuesltParam param)
        {
            // RuesltParam is used here as the input; an unknown or deleted order returns with
            // BoolOut left false.
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrOut && a.DeleteUser == 0);
            if (order == null)
                return new RuesltParam { ErrMsg = "转运单不存在" };
            TransactionScopeEntity trans = new TransactionScopeEntity();
            // IntOut2 is cast to short for the status; in the default unchecked context,
            // out-of-range values wrap (40000 becomes -25536).
            trans.EditTS(new TR_TransportOrderMst { ApiFlag = param.IntOut, ApiName = param.StrOut2, StatusFlag = (short)param.IntOut2 }, a => a.TransportOrderID == order.TransportOrderID);
            // The remark records the operation name and whether the courier call succeeded,
            // including its error text on failure; CreateUserID is 0.
            trans.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = 0, Descriptions = "退仓快递单更新", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = param.StrOut2 + (param.BoolOut ? "成功" : "失败：" + param.ErrMsg), CreateTime = DateTime.Now, StatusFlag = 1 });
            string errMsg = string.Empty;
            bool ok = new TransactionScopeHandler().Update(trans, out errMsg);
            // BoolOut here reports the database commit, not the courier result that came in
            // through param.BoolOut.
            return new RuesltParam { BoolOut = ok, StrOut = order.TransportOrderCode, ErrMsg = errMsg };
        }
    }
}
