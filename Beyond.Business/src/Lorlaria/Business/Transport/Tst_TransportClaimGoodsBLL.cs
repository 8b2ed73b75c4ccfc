/*
 * Reads and writes claim rows in the Tst_TransportClaimGoods table through the BaseBLL helpers
 * Get, GetList, GetCount, Add and Edit. When several rows must change together, it queues them on
 * a TransactionScopeEntity and commits them with one TransactionScopeHandler.Update call. Rows are
 * located by a ClaimID and ParentID pair: a row with ParentID 0 is treated as the main row that
 * holds a quantity, and rows with a nonzero ParentID are linked to a main row. SaveClaim splits
 * quantity from a main row into a linked row or moves it back, DeleteClaim undoes a linked row,
 * and ApproveClaim and CheckApprove move StatusFlag on, with ApproveClaim also adding an order log
 * entry. Writes stamp Session.UserID and DateTime.Now into the audit columns.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using System.Linq.Expressions;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;

namespace Lorlaria.Business.Transport
{
    /// <summary>
    /// Tst_TransportClaimGoods 认领监货记录表
    /// </summary>
    public class Tst_TransportClaimGoodsBLL : BaseBLL
    {
        #region 扩展方法

        /// <summary>
        /// 插入没有UPC的运单的认领单
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam InsertClaimNoUPC(Tst_TransportClaimGoods entity)
        {
            // The caller supplies the goods fields, but every bookkeeping column below is
            // overwritten. A new row therefore always starts as a main row (ParentID 0) with
            // StatusFlag 2, no transport order, empty strings instead of nulls, and
            // StaticConst.DATEBEGIN as the not-yet-updated and not-yet-deleted time.
            RuesltParam oResult = new RuesltParam();
            entity.ImgWeb = "";
            entity.CreateUser = Session.UserID;
            entity.CreateTime = DateTime.Now;
            entity.UpdateUser = 0;
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.GooDsURL = "";
            entity.LogisticNumber = "";
            entity.ParentID = 0;
            entity.Remark = "";
            entity.ServiceRemark = "";
            entity.StatusFlag = 2;
            entity.TransportFormMstID = 0;
            entity.TransportOrderCode = "";
            // Success means Add returned a value above 0; nothing here catches an exception from a
            // failing insert.
            oResult.BoolOut = Add(entity) > 0;

            return oResult;
        }

        /// <summary>
        /// 通过转运单号获取该转运单号所有的认领记录
        /// </summary>
        /// <param name="sTransportCode">转运单号</param>
        /// <returns></returns>
        public List<Tst_TransportClaimGoods> GetClaimListByTransportCode(string sTransportCode)
        {
            // DeleteUser 0 keeps out rows soft-deleted by DeleteClaim, and StatusFlag 3 rows are
            // left out as well.
            WhereClip<Tst_TransportClaimGoods> where = new WhereClip<Tst_TransportClaimGoods>(a => a.DeleteUser == 0 && a.StatusFlag != 3 && a.TransportOrderCode == sTransportCode);
            return GetList<Tst_TransportClaimGoods>(where);
        }

        /// <summary>
        /// 通过父ID获取认领数据
        /// </summary>
        /// <returns></returns>
        public Tst_TransportClaimGoods GetEntityByParentIDs(int iParentID)
        {
            // Filters on ParentID alone, with no DeleteUser or StatusFlag condition; SaveClaim
            // uses it to find the row it inserted with the ParentID 9999999 marker.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ParentID == iParentID));
        }

        /// <summary>
        /// 获取一个父子节点的认领子数据
        /// </summary>
        /// <returns></returns>
        public Tst_TransportClaimGoods GetEntityByParentID(int iClaimID,int iParentID)
        {
            // Addresses one row by its ClaimID and ParentID pair; callers such as DeleteClaim and
            // SaveClaim check the result for null to detect a missing row.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == iClaimID && a.ParentID == iParentID));
        }

        /// <summary>
        /// 获取待上架的认领数据
        /// </summary>
        /// <returns></returns>
        public Tst_TransportClaimGoods GetEntityByParams(Params oParams)
        {
            // IntIn carries the ClaimID, and ParentID 0 restricts the match to the main row.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == oParams.IntIn && a.ParentID == 0));
        }

        /// <summary>
        /// 获取待上架的认领数据(分页用的)
        /// </summary>
        /// <returns></returns>
        public Tst_TransportClaimGoods GetEntityByParamsPage(Params oParams)
        {
            // Same pair lookup as GetEntityByParentID, with IntIn as ClaimID and IntIn2 as
            // ParentID.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == oParams.IntIn && a.ParentID == oParams.IntIn2));
        }
        
        /// <summary>
        /// 通过认领ID获取待审核认领数据
        /// </summary>
        /// <param name="iClaimID"></param>
        /// <returns></returns>
        private Tst_TransportClaimGoods GetPendingEntityByClaimID(int? iClaimID)
        {
            // Main-row lookup used by DeleteClaim and SaveClaim to reach the row whose Quantity is
            // adjusted when quantity moves between rows.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == iClaimID && a.ParentID == 0));
        }

        /// <summary>
        /// 通过认领ID获取认领数据
        /// </summary>
        /// <param name="iClaimID"></param>
        /// <returns></returns>
        private Tst_TransportClaimGoods GetEntityByClaimID(int? iClaimID)
        {
            // Matches on ClaimID only, so it does not tell main and linked rows apart.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == iClaimID));
        }

        /// <summary>
        /// 通过认领ID获取认领数据(判断用的)
        /// </summary>
        /// <param name="iClaimID"></param>
        /// <param name="iStatusFlag"></param>
        /// <returns></returns>
        private Tst_TransportClaimGoods GetEntityByClaimID(int? iClaimID, int? iStatusFlag)
        {
            // Narrows the ClaimID match to one StatusFlag value; a null iStatusFlag is passed
            // straight into the expression.
            return Get<Tst_TransportClaimGoods>(WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == iClaimID && a.StatusFlag == iStatusFlag));
        }

        /// <summary>
        /// 删除认领
        /// </summary>
        /// <param name="entity">f认领ID,父ID</param>
        /// <returns></returns>
        public RuesltParam DeleteClaim(Params entity)
        {
            // IntIn and IntIn2 address the row to remove as ClaimID and ParentID, and UserID is
            // the quantity given back to the main row.
            TransactionScopeEntity oTScope = new TransactionScopeEntity();
            TransactionScopeHandler oHandler = new TransactionScopeHandler();
            RuesltParam oResult = new RuesltParam();
            // If no row matches the pair, the method returns false at the end without writing
            // anything.
            Tst_TransportClaimGoods oEntity = GetEntityByParentID(entity.IntIn, entity.IntIn2);
            if (oEntity != null)
            {
                WhereClip<Tst_TransportClaimGoods> where1 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn);
                WhereClip<Tst_TransportClaimGoods> where2 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn2);
                WhereClip<Tst_TransportClaimGoods> where3 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn && a.ParentID == entity.IntIn2);
                // Counts rows whose ClaimID equals IntIn and rows whose ClaimID equals IntIn2. For
                // example, one row with ClaimID IntIn and none with ClaimID IntIn2 gives a sum of
                // 1, which takes the reset path instead of the soft delete.
                int iCount1 = GetCount<Tst_TransportClaimGoods>(where1);
                int iCount2 = GetCount<Tst_TransportClaimGoods>(where2);
                if (iCount1 + iCount2 == 1)
                {
                    // Reset path: the row is kept but returned to StatusFlag 2 with its transport
                    // order, remarks and form ID cleared, so it can be claimed again; this is a
                    // single direct Edit outside any transaction scope.
                    oEntity.StatusFlag = 2;
                    oEntity.TransportOrderCode = "";
                    oEntity.Remark = "";
                    oEntity.ServiceRemark = "";
                    oEntity.TransportFormMstID = 0;
                    oEntity.UpdateTime = DateTime.Now;
                    oEntity.UpdateUser = Session.UserID;
                    oResult.BoolOut = Edit<Tst_TransportClaimGoods>(oEntity, where3)>0;
                    return oResult;
                }
                else
                {
                    //被删认领单（子认领单）
                    oEntity.DeleteUser = Session.UserID;
                    // Soft delete: only DeleteUser and DeleteTime are stamped, so the row stays in
                    // the table, and queries that filter on DeleteUser 0 stop returning it.
                    oEntity.DeleteTime = DateTime.Now;
                    oTScope.EditTS<Tst_TransportClaimGoods>(oEntity, where3);
                    //主认领单
                    if (entity.IntIn2 > 0)
                    {
                        // With a parent, the main row (ClaimID IntIn2, ParentID 0) gets UserID
                        // added back to its Quantity; for example, main 4 plus UserID 3 gives 7.
                        Tst_TransportClaimGoods oMst = GetPendingEntityByClaimID(entity.IntIn2);
                        oMst.Quantity = oMst.Quantity + entity.UserID;
                        WhereClip<Tst_TransportClaimGoods> where = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn2 && a.ParentID == 0);
                        oTScope.EditTS<Tst_TransportClaimGoods>(oMst, where);
                    }

                    string sErrMsg = string.Empty;
                    // The soft delete and the main-row edit are committed by this one Update; the
                    // error text is discarded and only the bool is returned.
                    oResult.BoolOut = oHandler.Update(oTScope, out sErrMsg);
                }
            }
            else
            {
                oResult.BoolOut = false;
            }
            return oResult;
        }

        /// <summary>
        /// 编辑认领
        /// </summary>
        /// <param name="entity">认领ID，编辑后数量，转运单号，主认领ID，子认领ID，父ID</param>
        /// <returns></returns>
        public RuesltParam SaveClaim(Params entity)
        {
            // StrIn is a DeliveryCode and must match a live Tst_TransportFromMst row. UserID 0
            // claims from a main row addressed by IntIn; any other UserID edits a linked row
            // addressed by IntIn and the ParentID parsed from IP. LongIn is the new quantity,
            // IntIn2 the quantity it is compared with, and AllIP is written into Remark.
            TransactionScopeEntity oTScope = new TransactionScopeEntity();
            TransactionScopeHandler oHandler = new TransactionScopeHandler();
            RuesltParam oResult = new RuesltParam();
            // Only rows with StatusFlag above 0 and DeleteUser 0 qualify; with no match the method
            // stops before reading any claim row.
            WhereClip<Tst_TransportFromMst> where = new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == entity.StrIn && a.StatusFlag >0 && a.DeleteUser==0);
            Tst_TransportFromMst oTransportFromMst = Get<Tst_TransportFromMst>(where);
            if (oTransportFromMst == null)
            {
                oResult.BoolOut = false;
                oResult.StrOut = "不存在商家物流号";
                return oResult;
            }
            if (entity.UserID == 0)
            {
               // If the main row is missing, nothing is written and oResult is returned as
               // constructed.
               Tst_TransportClaimGoods oEntity = GetPendingEntityByClaimID(entity.IntIn);
                if (oEntity != null)
                {
                    // Full claim: when LongIn equals IntIn2, the main row itself takes StatusFlag
                    // 3 and the transport order and form IDs. Its Edit matches on ClaimID alone,
                    // without a ParentID condition.
                    if (Convert.ToInt32(entity.LongIn) == entity.IntIn2)
                    {
                        oEntity.StatusFlag = 3;
                        oEntity.UpdateTime = DateTime.Now;
                        oEntity.UpdateUser = Session.UserID;
                        oEntity.CreateUser = Session.UserID;
                        oEntity.CreateTime = DateTime.Now;
                        oEntity.TransportOrderCode = oTransportFromMst.TransportOrderCode;
                        oEntity.Remark = entity.AllIP;
                        oEntity.TransportFormMstID = oTransportFromMst.TransportFormMstID;
                        WhereClip<Tst_TransportClaimGoods> where1 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn);
                        oResult.BoolOut = Edit<Tst_TransportClaimGoods>(oEntity, where1) > 0;
                    }
                    else if (Convert.ToInt32(entity.LongIn) < entity.IntIn2)
                    {
                        //主
                        int iCount = Math.Abs(Convert.ToInt32(entity.LongIn) - entity.IntIn2);
                        // Partial claim: the main row keeps the remainder and a new linked row
                        // takes LongIn. For example, IntIn2 10 and LongIn 4 leave the main row
                        // with 6 and add a row with 4.
                        oEntity.Quantity = iCount;
                        oEntity.UpdateTime = DateTime.Now;
                        oEntity.UpdateUser = Session.UserID;
                        oEntity.CreateUser = Session.UserID;
                        WhereClip<Tst_TransportClaimGoods> where1 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn);
                        oTScope.EditTS<Tst_TransportClaimGoods>(oEntity, where1);
                        //子
                        Tst_TransportClaimGoods oEntity1 = GetPendingEntityByClaimID(entity.IntIn);
                        oEntity1.ParentID = oEntity1.ClaimID;                 
                        oEntity1.StatusFlag = 3;
                        oEntity1.Quantity = Convert.ToInt32(entity.LongIn);
                        oEntity1.TransportOrderCode = oTransportFromMst.TransportOrderCode;
                        oEntity1.TransportFormMstID = oTransportFromMst.TransportFormMstID;
                        oEntity1.Remark = entity.AllIP;
                        oEntity1.CreateUser = Session.UserID;
                        oEntity1.CreateTime = DateTime.Now;
                        oEntity1.UpdateUser = 0;
                        oEntity1.UpdateTime = StaticConst.DATEBEGIN;
                        oEntity1.DeleteUser = 0;
                        oEntity1.DeleteTime = StaticConst.DATEBEGIN;
                        oTScope.AddTS(oEntity1);

                        string sErrMsg = string.Empty;
                        // The main-row update and the insert are committed by one Update, and its
                        // message is copied into both ErrMsg and StrOut.
                        oResult.BoolOut = oHandler.Update(oTScope, out sErrMsg);
                        oResult.ErrMsg = sErrMsg;
                        oResult.StrOut = sErrMsg;
                    }
                    else
                    {
                        // A LongIn above IntIn2 fails here without any write.
                        oResult.BoolOut = false;
                    }

                    // Success always replaces StrOut; on failure a message from Update is kept,
                    // and the generic text is used only when there is none.
                    if (oResult.BoolOut)
                    {
                        oResult.StrOut = "认领成功";
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(oResult.StrOut))
                        {
                            oResult.StrOut = "编辑失败";
                        }
                    }
                }
            }
            else
            {
                // IP is parsed with Convert.ToInt32, which throws FormatException for non-numeric
                // text, and used as the ParentID of the row being edited.
                Tst_TransportClaimGoods oEntity = GetEntityByParentID(entity.IntIn, Convert.ToInt32(entity.IP));
                if (oEntity != null)
                {
                    // A new quantity above IntIn2 is rejected before any write.
                    if (Convert.ToInt32(entity.LongIn) > entity.IntIn2)
                    {
                        oResult.BoolOut = false;
                        oResult.StrOut = "认领数量不得超过库存数";
                    }
                    else if (Convert.ToInt32(entity.LongIn) == entity.IntIn2)
                    {
                        // Equal quantity: the row is marked StatusFlag 3 with quantity IntIn2, and
                        // the main row is not touched.
                        oEntity.StatusFlag = 3;
                        oEntity.Quantity = entity.IntIn2;
                        oEntity.UpdateTime = DateTime.Now;
                        oEntity.UpdateUser = Session.UserID;
                        WhereClip<Tst_TransportClaimGoods> where1 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == Convert.ToInt32(entity.IntIn) && a.ParentID == Convert.ToInt32(entity.IP));
                        oResult.BoolOut = Edit<Tst_TransportClaimGoods>(oEntity, where1) > 0;
                        if (oResult.BoolOut)
                        {
                            oResult.StrOut = "修改成功";
                        }
                        else
                        {
                            oResult.StrOut = "修改失败";
                        }
                    }
                    else
                    {
                        // Smaller quantity: the row shrinks to LongIn and the difference is handed
                        // to the main row below.
                        oEntity.Quantity = Convert.ToInt32(entity.LongIn);
                        oEntity.StatusFlag = 3;
                        oEntity.UpdateUser = Session.UserID;
                        oEntity.UpdateTime = DateTime.Now;
                        oEntity.TransportOrderCode = oTransportFromMst.TransportOrderCode;
                        oEntity.Remark = entity.AllIP;
                        WhereClip<Tst_TransportClaimGoods> where1 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn && a.ParentID == Convert.ToInt32(entity.IP));
                        oTScope.EditTS<Tst_TransportClaimGoods>(oEntity, where1);


                        // This read happens before Update runs, so its Quantity is still the
                        // stored value used in the leftover calculation.
                        Tst_TransportClaimGoods oEntity1 = GetEntityByParentID(entity.IntIn, Convert.ToInt32(entity.IP));
                        // The main row is looked up with IP as its ClaimID and ParentID 0.
                        Tst_TransportClaimGoods oEntity2 = GetPendingEntityByClaimID(Convert.ToInt32(entity.IP));
                        if (oEntity2 != null)
                        {
                            // Leftover for the parent = stored child quantity − new child quantity
                            // + the parent's pending quantity. Example: stored child 5, new
                            // quantity 3, parent pending 5 gives 7.
                            int iCount = Convert.ToInt32(oEntity1.Quantity) - Convert.ToInt32(entity.LongIn) + Convert.ToInt32(oEntity2.Quantity);

                            oEntity2.Quantity = iCount;
                            oEntity2.UpdateUser = Session.UserID;
                            oEntity2.UpdateTime = DateTime.Now;
                            WhereClip<Tst_TransportClaimGoods> where2 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == Convert.ToInt32(entity.IP) && a.ParentID == 0);
                            // The shrunken row and the enlarged main row are queued together and
                            // committed by the single Update below.
                            oTScope.EditTS<Tst_TransportClaimGoods>(oEntity2, where2);
                            string sErrMsg = string.Empty;
                            oResult.BoolOut = oHandler.Update(oTScope, out sErrMsg);
                            if (oResult.BoolOut)
                            {
                                oResult.StrOut = "修改成功";
                            }
                            else
                            {
                                oResult.StrOut = sErrMsg;
                            }
                        }
                        else
                        {
                            // No main row exists, so one is created from the linked row with
                            // quantity IntIn2 minus LongIn (10 and 4 give 6), StatusFlag 2, and
                            // order and remark cleared. ParentID 9999999 is set so the inserted
                            // row can be found again after commit.
                            Tst_TransportClaimGoods oNowClaim = GetEntityByParentID(entity.IntIn, Convert.ToInt32(entity.IP));
                            oNowClaim.Quantity = Math.Abs(Convert.ToInt32(entity.LongIn) - entity.IntIn2);
                            oNowClaim.StatusFlag = 2;
                            oNowClaim.TransportOrderCode = String.Empty;
                            oNowClaim.Remark = String.Empty;
                            oNowClaim.ParentID = 9999999;
                            oNowClaim.CreateTime = DateTime.Now;
                            oNowClaim.CreateUser = Session.UserID;
                            oTScope.AddTS(oNowClaim);
                            string sErrMsg = string.Empty;
                            oResult.BoolOut = oHandler.Update(oTScope, out sErrMsg);
                            if (oResult.BoolOut)
                            {
                                // Second step: the row carrying the 9999999 marker is fetched, its
                                // ParentID is set to 0 to make it a main row, and the edited row
                                // is re-pointed to the new row's ClaimID.
                                Tst_TransportClaimGoods oMainClaim = GetEntityByParentIDs(9999999);
                                oMainClaim.ParentID = 0;
                                Tst_TransportClaimGoods oChildClaim = GetEntityByParentID(entity.IntIn, Convert.ToInt32(entity.IP));
                                oChildClaim.ParentID = oMainClaim.ClaimID;

                                TransactionScopeEntity scope = new TransactionScopeEntity();
                                // The main row's edit is matched by the 9999999 marker, because
                                // that is still its stored ParentID until this scope commits.
                                scope.EditTS<Tst_TransportClaimGoods>(oMainClaim, WhereClip<Tst_TransportClaimGoods>.Create(a => a.ParentID == 9999999));
                                scope.EditTS<Tst_TransportClaimGoods>(oChildClaim, WhereClip<Tst_TransportClaimGoods>.Create(a => a.ClaimID == entity.IntIn && a.ParentID == Convert.ToInt32(entity.IP)));

                                sErrMsg = string.Empty;
                                // These two edits go through a separate scope and a second Update,
                                // run only after the first Update succeeded.
                                oResult.BoolOut = oHandler.Update(scope, out sErrMsg);
                                if (oResult.BoolOut)
                                {
                                    oResult.StrOut = "修改成功";
                                }
                                else
                                {
                                    oResult.StrOut = sErrMsg;
                                }
                            }
                            else
                            {
                                oResult.StrOut = sErrMsg;
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// 审核认领
        /// </summary>
        /// <param name="entity">父ID，转运单号（从转运单获取的ID），商家物流号，客服备注，状态</param>
        /// <returns></returns>
        public RuesltParam ApproveClaim(Params entity)
        {
            // IntIn and IntIn2 address the row. UserID becomes the new StatusFlag through
            // Convert.ToInt16 and is also the log's CreateUserID. StrIn and StrIn2 overwrite
            // LogisticNumber and ServiceRemark only when they are not empty.
            TransactionScopeEntity oTScope = new TransactionScopeEntity();
            TransactionScopeHandler oHandler = new TransactionScopeHandler();
            RuesltParam oResult = new RuesltParam();
            Tst_TransportClaimGoods oEntity = GetEntityByParentID(entity.IntIn, entity.IntIn2);
            oEntity.StatusFlag = Convert.ToInt16(entity.UserID);
            oEntity.UpdateTime = DateTime.Now;
            oEntity.UpdateUser = Session.UserID;
            if (!String.IsNullOrEmpty(entity.StrIn))
            {
                oEntity.LogisticNumber = entity.StrIn;
            }
            if (!String.IsNullOrEmpty(entity.StrIn2))
            {
                oEntity.ServiceRemark = entity.StrIn2;
            }
            WhereClip<Tst_TransportClaimGoods> where1 = new WhereClip<Tst_TransportClaimGoods>(a => a.ClaimID == entity.IntIn && a.ParentID == entity.IntIn2);
            oTScope.EditTS<Tst_TransportClaimGoods>(oEntity, where1);
            // For any status other than 4, a Log_OrderLog row is queued in the same scope as the
            // claim edit. Its remark says 已补发 when the linked transport order has ChangeOrderUser
            // above 0, and 已上架 otherwise, followed by the UPC and LongIn; for example, LongIn 5
            // ends with 5个.
            if (oEntity.StatusFlag != 4)
            {
                string sRemarks = string.Empty;
                // AllIP is parsed as the TransportFormMstID; its TransportOrderCode leads to the
                // Tst_TransportOrder checked for ChangeOrderUser.
                var oMst = Get<Tst_TransportFromMst>(et => et.TransportFormMstID == Convert.ToInt32(entity.AllIP));
                if (oMst != null){
                    Tst_TransportOrder order = Get<Tst_TransportOrder>(et => et.TransportOrderCode == oMst.TransportOrderCode);
                    if (order != null)
                    {
                        //补发单
                        if (order.ChangeOrderUser != null && order.ChangeOrderUser > 0)
                        {
                            sRemarks = "已补发 " + oEntity.UPC + "  " + entity.LongIn + "个";
                        }
                        else
                        {
                            sRemarks = "已上架 " + oEntity.UPC + "  " + entity.LongIn + "个";
                        }
                    }
                    else
                    {
                        sRemarks = "已上架 " + oEntity.UPC + "  " + entity.LongIn + "个";
                    }
                }
                else
                {
                    sRemarks = "已上架" + oEntity.UPC + "  " + entity.LongIn + "个";
                }
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = entity.UserID;
                log.Descriptions = "认领操作";
                // IP is stored as the log's OrderCode and AllIP, parsed, as its RelateID.
                log.OrderCode = entity.IP;
                log.RelateID = Convert.ToInt32(entity.AllIP);
                log.RelateType = 0;
                log.Remarks = sRemarks;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                oTScope.AddTS(log);
            }

            string sErrMsg = string.Empty;
            // The claim edit and any log row are committed together by this Update; its error text
            // is discarded.
            oResult.BoolOut = oHandler.Update(oTScope, out sErrMsg);
            return oResult;
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="entity">转运单号</param>
        /// <returns></returns>
        public RuesltParam CheckApprove(Params entity)
        {
            // Bulk update: every row with TransportOrderCode StrIn and StatusFlag 3 is edited from
            // a fresh entity carrying StatusFlag 1 and LogisticNumber StrIn2. The result is true
            // when Edit returns above 0.
            RuesltParam oResult = new RuesltParam();
            Tst_TransportClaimGoods entitys = new Tst_TransportClaimGoods();
            entitys.StatusFlag = 1;
            entitys.LogisticNumber = entity.StrIn2;
            WhereClip<Tst_TransportClaimGoods> where = new WhereClip<Tst_TransportClaimGoods>(a => a.TransportOrderCode == entity.StrIn && a.StatusFlag == 3);
            oResult.BoolOut = Edit<Tst_TransportClaimGoods>(entitys, where) > 0;
            return oResult;
        }

        /// <summary>
        /// 获取子认领数据
        /// </summary>
        /// <param name="pageParam">认领ID</param>
        /// <returns></returns>
        public Tst_TransportClaimGoods GetChildCliam(Params pageParam)
        {
            Tst_TransportClaimGoods order;
            // Matches the row with ClaimID IntIn that has ParentID 0 and StatusFlag 2, so only an
            // unclaimed main row is returned.
            order = Get<Tst_TransportClaimGoods>(et => et.ClaimID == pageParam.IntIn && et.ParentID == 0 && et.StatusFlag == 2);
            return order;
        }

        /// <summary>
        /// 修改上架备注
        /// </summary>
        /// <param name="para">认领ID，父ID，备注</param>
        /// <returns></returns>
        public RuesltParam SaveOnShelfRemark(Params para)
        {
            RuesltParam oResult = new RuesltParam();
            // The same where clause is used for the read and the write, so only the row addressed
            // by IntIn and IntIn2 is edited, with OnShelfRemark as the only changed field.
            WhereClip<Tst_TransportClaimGoods> where = new WhereClip<Tst_TransportClaimGoods>(et=>et.ClaimID==para.IntIn && et.ParentID == para.IntIn2);
            Tst_TransportClaimGoods entity = Get<Tst_TransportClaimGoods>(where);
            if (entity != null)
            {
                entity.OnShelfRemark = para.StrIn;
                oResult.BoolOut= Edit<Tst_TransportClaimGoods>(entity,where)>0;
            }
            else
            {
                oResult.BoolOut = false;
            }
            return oResult;
        }

        /// <summary>
        /// 获取上架人名称
        /// </summary>
        /// <param name="para">用户ID</param>
        /// <returns></returns>
        public RuesltParam GetUserName(Params para)
        {
            RuesltParam oResult = new RuesltParam();
            // When no Adm_User matches IntIn, StrOut is left as constructed, and BoolOut is never
            // set on either path.
            WhereClip<Adm_User> where = new WhereClip<Adm_User>(et => et.UserID == para.IntIn);
            Adm_User entity = Get<Adm_User>(where);
            if (entity != null)
            {
                oResult.StrOut = entity.UserName;
            }
            return oResult;
        }
        #endregion
    }
}
