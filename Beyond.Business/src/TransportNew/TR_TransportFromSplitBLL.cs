/*
 * Handles the warehouse side of splitting boxes and multi-piece packages. It logs packing-list
 * prints, previews and carries out a box split, and lists boxes waiting to be split through a SQL
 * query. It also returns the product details or photos of a package, or of its whole order, as
 * JSON. In a split, the child packages pre-reported against a box through SourceTransportFromMstID
 * are stored in and the box is cancelled. The private lookups exclude soft-deleted rows
 * (DeleteUser not 0) and cancelled ones (StatusFlag -3). Multi-row writes are queued in a
 * TransactionScopeEntity and committed together, while single-row writes use the base class Add
 * and Edit.
 */
namespace Beyond.Business.TransportNew
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Beyond.Business.Common;
    using Beyond.Entity.DBEntity;
    using Beyond.Entity.Winform;
    using Beyond.Param.Common;

    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using System.Text;

    using Beyond.Business.Dapper;
    #endregion

    /// <summary>
    /// TR_TransportFormSplit
    /// </summary>
    public class TR_TransportFromSplitBLL : BaseBLL
    {
        #region Methods



        #region 记录箱子查询记录的操作方法
        /// <summary>
        /// 记录箱子查询记录的操作方法
        /// </summary>
        /// <param name="fromMstId">单子id</param>
        /// <param name="sDeliveryCode">交货单编号</param>
        /// <param name="operationId">操作人Id</param>
        /// <returns></returns>
        public bool AddSplitBoxLog(long? fromMstId, string sDeliveryCode, int operationId)
        {
            // A missing record id, an empty delivery code or an operator id below 1 returns false
            // before any database call, so nothing is logged for such input.
            if (!fromMstId.HasValue || string.IsNullOrEmpty(sDeliveryCode) || operationId < 1) return false;
            // ActionType 1, RelateType 0 and StatusFlag 1 are the same values the split and issue
            // logs in these files use, and RelateID ties the entry to the box record.
            Log_OrderLog log = new Log_OrderLog()
            {
                ActionType = 1,
                CreateUserID = operationId,
                Descriptions = "打印装箱单",
                OrderCode = sDeliveryCode,
                RelateID = fromMstId,
                RelateType = 0,
                Remarks = "打印装箱单,准备分箱操作",
                StatusFlag = 1,
                CreateTime = DateTime.Now,
                OrderLogID = 0
            };
            // Any result above zero counts as a successful insert; zero or less yields false.
            int addResult = this.Add(log);
            return addResult > 0;
        }
        #endregion

        #region 拆箱预览与执行
        /// <summary>
        /// 拆箱预览：待分箱(拆箱模式SPL)的箱子与客人为它预报的分箱包裹(SourceTransportFromMstID 指向箱子)及各包裹的物品。
        /// 每项 Key 为分箱包裹，Value 为其物品；箱子不存在或没有分箱包裹时抛出异常(调用方把消息返回)
        /// </summary>
        public List<KeyValuePair<TR_TransportFromMst, List<TR_TransportFromItem>>> GetSplitBox(string sDeliverCode, int operationId)
        {
            // The box lookup throws when no open SPL box has this code, and the child lookup
            // throws when there are no child packages, so callers get either a non-empty list or
            // an exception whose message they can show.
            var box = GetSplitBoxMst(sDeliverCode);
            long boxId = box.TransportFormMstID ?? 0;
            var children = GetSplitChildren(boxId);
            return children.Select(c =>
            {
                long cid = c.TransportFormMstID ?? 0;
                // Each child costs one item query, and soft-deleted items are left out; a null
                // child id falls back to 0.
                return new KeyValuePair<TR_TransportFromMst, List<TR_TransportFromItem>>(c,
                    GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == cid && a.DeleteUser == 0)));
            }).ToList();
        }

        /// <summary>
        /// 执行拆箱：箱子须为待分箱(StatusFlag 2)；各分箱包裹按箱子的仓库、库位入库(StatusFlag 2，入库人为操作人)，
        /// 箱子本身置为取消(StatusFlag -3)，并写拆箱日志，同一事务提交
        /// </summary>
        public RuesltParam ExecuteSplitBox(string sDeliverCode, int operationId)
        {
            var result = new RuesltParam { BoolOut = false };
            // The lookup throws instead of returning null, so a missing box reaches the caller as
            // an exception, not as ErrMsg.
            var box = GetSplitBoxMst(sDeliverCode);
            // A box already split sits at -3 and is not found by the lookup at all, so this check
            // turns away boxes in any other state than waiting (2).
            if (box.StatusFlag != 2)
            {
                result.ErrMsg = "箱子不是待分箱状态!";
                return result;
            }
            long boxId = box.TransportFormMstID ?? 0;
            var children = GetSplitChildren(boxId);
            // Nothing is written until the handler runs: each child edit and log, plus the box
            // edit and log, are queued here. With three children that is eight queued operations,
            // and the box remark reads 拆出3个包裹.
            var ts = new TransactionScopeEntity();
            foreach (var child in children)
            {
                long cid = child.TransportFormMstID ?? 0;
                // Each child takes over the box's warehouse, foreign warehouse and storage
                // location code, and is marked as stored in (StatusFlag 2) now by the operator.
                ts.EditTS(new TR_TransportFromMst
                {
                    StatusFlag = 2, WarehouseID = box.WarehouseID, ForeignWarehouseID = box.ForeignWarehouseID, ForeignStoreCode = box.ForeignStoreCode,
                    ForeignWarehouseInTime = DateTime.Now, ForeignWarehouseInUser = operationId
                }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == cid));
                ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = operationId, Descriptions = "拆箱入库", OrderCode = child.OSDeliveryCode, RelateID = cid, RelateType = 0, Remarks = "由箱子" + box.OSDeliveryCode + "拆出", StatusFlag = 1, CreateTime = DateTime.Now });
            }
            // The box is cancelled in the same transaction as its children, so either all of them
            // change or none do.
            ts.EditTS(new TR_TransportFromMst { StatusFlag = -3 }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == boxId));
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = operationId, Descriptions = "拆箱完成", OrderCode = box.OSDeliveryCode, RelateID = boxId, RelateType = 0, Remarks = "拆出" + children.Count + "个包裹", StatusFlag = 1, CreateTime = DateTime.Now });
            string msg = "";
            // On failure the handler's message fills ErrMsg; on success ErrMsg is emptied.
            result.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            result.ErrMsg = result.BoolOut ? "" : msg;
            return result;
        }

        private TR_TransportFromMst GetSplitBoxMst(string code)
        {
            // Surrounding spaces are removed before matching; a null code throws a
            // NullReferenceException here.
            code = code.Trim();
            // Only records that are not deleted or cancelled and that use operate mode SPL count
            // as boxes.
            var box = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3 && a.WarehouseOperateMode == "SPL"));
            if (box == null) throw new Exception("拆箱订单信息不存在!");
            return box;
        }

        private List<TR_TransportFromMst> GetSplitChildren(long boxId)
        {
            // Children are the records whose SourceTransportFromMstID equals the box id; deleted
            // or cancelled ones are ignored, and an empty result is raised as an error.
            var children = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.SourceTransportFromMstID == boxId && a.DeleteUser == 0 && a.StatusFlag != -3));
            if (children.Count < 1) throw new Exception("该箱子没有分箱预报!");
            return children;
        }
        #endregion

        #region 仓库分箱查看审核单据
        /// <summary>
        /// 仓库分箱查看审核单据信息
        /// </summary>
        /// <param name="warehouseId">仓库ID</param>
        /// <param name="operationId">操作人ID</param>
        /// <returns></returns>
        public List<SimpleFromOrder> GetWarehouseSplitBoxOutList(int warehouseId, int operationId,bool? hasStoreCode, string transportFormName)
        {
            // The CASE reports the later of the store-in time and the creation time; for example,
            // a record stored in at 09:00 but created at 10:00 shows 10:00. Rows must be
            // undeleted, have ReturnFlag >= 0 and no indemnity, wait at StatusFlag 2 and be in SPL
            // mode.
            StringBuilder sb = new StringBuilder(@"SELECT f.TransportFormMstID, f.ForeignStoreCode, CASE WHEN f.ForeignWarehouseInTime<f.CreateTime THEN f.CreateTime ELSE  f.ForeignWarehouseInTime
END AS ForeignWarehouseInTime
, f.OSDeliveryCode,c.ChannelName as ProductName,f.ChannelCode 
FROM dbo.TR_TransportFromMst f WITH(NOLOCK)
LEFT JOIN Tst_TransportChannel c WITH(NOLOCK) ON f.ProductChannelID = c.ChannelID
WHERE f.DeleteUser = 0 AND f.ReturnFlag >= 0 and f.IndemnityFlag = 0 and f.StatusFlag = 2 and f.WarehouseOperateMode = 'SPL'");
            // "hk" keeps only NEW-ORDER-HK forms, any other non-empty value excludes them, and
            // null or empty adds no filter; Equals is case-sensitive, so "HK" excludes them.
            if (!string.IsNullOrEmpty(transportFormName) && transportFormName.Equals("hk"))
            {
                sb.AppendFormat(" AND f.transportFormName ='NEW-ORDER-HK' ");
            }
            else if(!string.IsNullOrEmpty(transportFormName) && !transportFormName.Equals("hk"))
            {
                sb.AppendFormat(" AND f.transportFormName !='NEW-ORDER-HK' ");
            }
            // Zero or a negative id leaves the warehouse unfiltered.
            if (warehouseId > 0)
            {
                sb.AppendFormat(" AND f.WarehouseID = {0}", warehouseId);
            }
            // Null adds no condition; false asks for rows with an empty location code and true for
            // rows with one.
            if (hasStoreCode == false)
            {
                sb.Append(" AND f.ForeignStoreCode = ''");
            }
            else if (hasStoreCode == true)
            {
                sb.Append(" AND f.ForeignStoreCode <> ''");
            }
            // Ordering uses the stored column f.ForeignWarehouseInTime, not the adjusted value
            // from the CASE.
            sb.Append(" ORDER BY f.ChannelCode ASC,c.ChannelName ASC,f.ForeignWarehouseInTime ASC");
            return DbHelper.GetList<SimpleFromOrder>(sb.ToString());
        }
        #endregion

        #region 拆包(一票多件)
        /// <summary>
        /// 一票多件的物品信息：StrIn 物流单号(外部单号或商家单号)，StrOut 为 ProductSplitInfo 列表的JSON
        /// </summary>
        public RuesltParam GetListSplitProductInfo(Params param)
        {
            var result = new RuesltParam { BoolOut = false };
            // StrIn may be either the delivery code or the shipper order number; a null or empty
            // value gives the not-found message without a query.
            var mst = GetSplitFromMst(param.StrIn);
            if (mst == null) { result.ErrMsg = "订单信息不存在!"; return result; }
            // The single package is wrapped in a list so the same builder also serves the
            // whole-order method.
            result.StrOut = Newtonsoft.Json.JsonConvert.SerializeObject(GetSplitProducts(new List<TR_TransportFromMst> { mst }));
            result.BoolOut = true;
            return result;
        }

        /// <summary>
        /// 异常件拆包物品名称照片：StrOut 为 物品名称-照片地址 的JSON
        /// </summary>
        public RuesltParam GetListSplitProductImg(Params param)
        {
            var result = new RuesltParam { BoolOut = false };
            var mst = GetSplitFromMst(param.StrIn);
            if (mst == null) { result.ErrMsg = "订单信息不存在!"; return result; }
            long mstId = mst.TransportFormMstID ?? 0;
            // Items without a picture URL are dropped, and each remaining item becomes a name and
            // URL pair; two items with the same name both appear, since a list is serialized, not
            // a dictionary.
            var imgs = GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == mstId && a.DeleteUser == 0))
                .Where(a => !string.IsNullOrEmpty(a.ItemPictureURL)).Select(a => new System.Collections.DictionaryEntry(a.ProductName, a.ItemPictureURL)).ToList();
            result.StrOut = Newtonsoft.Json.JsonConvert.SerializeObject(imgs);
            result.BoolOut = true;
            return result;
        }

        /// <summary>
        /// 包裹所在订单下全部包裹的物品信息：StrOut 为 ProductSplitInfo 列表的JSON
        /// </summary>
        public RuesltParam GetListOrderProductInfo(Params param)
        {
            var result = new RuesltParam { BoolOut = false };
            var mst = GetSplitFromMst(param.StrIn);
            if (mst == null) { result.ErrMsg = "订单信息不存在!"; return result; }
            // Without a TransportOrderCode only the scanned package is used; otherwise every
            // undeleted, uncancelled package sharing that order code is used, the scanned one
            // included.
            var msts = string.IsNullOrEmpty(mst.TransportOrderCode) ? new List<TR_TransportFromMst> { mst }
                : GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            result.StrOut = Newtonsoft.Json.JsonConvert.SerializeObject(GetSplitProducts(msts));
            result.BoolOut = true;
            return result;
        }

        private TR_TransportFromMst GetSplitFromMst(string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            // Matching either column lets both kinds of number find the record; deleted and
            // cancelled records are not found.
            return Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => (a.OSDeliveryCode == code || a.ShipperOrderNo == code) && a.DeleteUser == 0 && a.StatusFlag != -3));
        }

        private List<Beyond.Entity.Transport.ProductSplitInfo> GetSplitProducts(List<TR_TransportFromMst> msts)
        {
            var list = new List<Beyond.Entity.Transport.ProductSplitInfo>();
            foreach (var mst in msts)
            {
                long mstId = mst.TransportFormMstID ?? 0;
                // Product info rows are fetched once per package and matched to its items in
                // memory by TransportFormItemID.
                var infos = GetList<Sys_ProductInfo>(0, null, new WhereClip<Sys_ProductInfo>(a => a.TransportFormMstID == mstId && a.DeleteUser == 0));
                foreach (var item in GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == mstId && a.DeleteUser == 0)))
                {
                    // An item with no matching info row gets an empty ProductUrl, and a null
                    // ProductNum becomes 0.
                    var info = infos.FirstOrDefault(a => a.TransportFormItemID == item.TransportFormItemID);
                    list.Add(new Beyond.Entity.Transport.ProductSplitInfo
                    {
                        Name = item.ProductName, Propetry = item.Spec, ProductUrl = info == null ? "" : info.ProductUrl,
                        BoxOrderNo = mst.ShipperOrderNo, BoxOrderImg = item.ItemPictureURL, ProductNum = item.ProductNum ?? 0
                    });
                }
            }
            return list;
        }
        #endregion

        /// <summary>
        /// 递交异常
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>结果</returns>
        public RuesltParam SumbitException(Params param)
        {
            RuesltParam result = new RuesltParam();
            // Only the remark from StrIn2 and ReturnFlag 10 are set on this entity.
            TR_TransportFromMst entity = new TR_TransportFromMst
            {
                Remarks = param.StrIn2,
                ReturnFlag = 10
            };
            // The filter requires both OSDeliveryCode and ShipperOrderNo to equal StrIn; when no
            // row is updated, BoolOut is not set here.
            if (this.Edit(entity, new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn && a.ShipperOrderNo == param.StrIn)) > 0)
            {
                result.BoolOut = true;
            }
            return result;
        }
        #endregion


    }
}
