/*
 * Runs the warehouse outbound steps for transport orders: it creates shipment masters
 * (Tst_LogisticsTransferMst) and bags under them (Tst_LogisticsTransferDtl), attaches paid orders
 * and their parcels, completes a master with its international delivery code, and can detach
 * parcels again. Scan helpers record reinforcement, decide express-warehouse stock-in or stock-out
 * by tax status, enforce recipient-repeat limits, and call configured HTTP risk and duplicate-name
 * services. Master counters (BagNum, OrderNum, FromNum) are read first and then written back as
 * the read value plus the increment. Writes go either through the BaseBLL Add/Edit helpers or
 * through a TransactionScopeEntity committed by TransactionScopeHandler.Update, and are usually
 * followed by Log_OrderLog rows. OutWarehouseByDeliveryCodeNew commits its transaction first and
 * only afterwards updates operate-time and tracking rows.
 */
namespace Lorlaria.Business.API
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using MariaDbSqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Web.Services.Protocols;
    using Beyond.Business.Common;
    using Beyond.Business.Finance;
    using Beyond.Business.Data;
    using Beyond.Business.Dapper;
    using Lorlaria.Business.Finance;
    using Beyond.Business.SystemBase;
    using Beyond.Business.Transport;
    using Beyond.Business.TransportNew;
    using Beyond.Common.Helper;
    using Lorlaria.Entity.DBEntity;
    using Beyond.Entity.DBEntity.Log;
    using Beyond.Entity.Locus;
    using Beyond.Entity.TransportNew;
    using Beyond.Param.Common;
    using Beyond.Param.Enum;
    using Beyond.Param.Request.Common;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Newtonsoft.Json;
    using QUADARIO.EntityDto;
    using Quadario.LogCore;
    using Beyond.Business.Cache;
    using Beyond.Param.PushDataParam;
    using Beyond.Business;
    using Beyond.Business.API;
    using Beyond.Entity.DBEntity;

    /// <summary>
    /// 订单出库操作
    /// </summary>
    public partial class WarehouseWFOutBLL : BaseBLL
    {

        #region 旧方法（已经作废）
        /// <summary>
        /// One logger for the whole class. It is named after the declaring type that reflection
        /// finds for the static initializer, so entries are attributed to WarehouseWFOutBLL, and it
        /// is shared by every instance.
        /// </summary>
        private static Quadario.LogCore.TrLog logger = Quadario.LogCore.TrLog.GetTrLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly DateTime ConstDateTime = DateTime.Parse("1900-01-01");

        /// <summary>
        /// 根据关区代码获取关区
        /// </summary>
        /// <param name="code">关区代码</param>
        /// <returns></returns>
        private int GetCustoms(string code)
        {
            // Maps a destination customs code to the integer stored in
            // Tst_LogisticsTransferMst.Customs. For example "SHG" gives 4 and "NDG" gives 6. Any
            // unlisted code, such as "XYZ", falls to the default 0, which is the same value as
            // "HKG", so the two cannot be told apart afterwards.
            switch (code)
            {
                case "HKG":
                    return 0;
                case "GZG":
                    return 1;
                case "TJG":
                    return 2;
                case "SGG":
                    return 3;
                case "SHG":
                    return 4;
                case "SZG":
                    return 5;
                case "NDG":
                    return 6;
                default:
                    return 0;
            }
        }
  
        /// <summary>
        /// 获取海关标签对象
        /// </summary>
        /// <param name="sLogisticsTransferDtlCode"></param>
        /// <param name="isNeedCheck">是否需要检查，默认true</param>
        /// <param name="warehouseID">检查时按此仓库取渠道配置，默认0</param>
        /// <returns></returns>
        public Beyond.Business.Dapper.PrintOutLabel GetPrintOutLabel(string sLogisticsTransferDtlCode, bool isNeedCheck = true, int warehouseID = 0)
        {
            // With no bag code there is nothing to look up, so the method returns null before any
            // query or config read.
            if (string.IsNullOrEmpty(sLogisticsTransferDtlCode))
                return null;

            // The subquery finds the master that owns the given bag code. ROW_NUMBER then numbers
            // every bag of that master by ascending LogisticsTransferDtlID, and the outer filter
            // keeps the requested bag. IndexNo is therefore the bag's 1-based position in its
            // master: for bags with IDs 10, 12 and 15, the code of bag 12 gives IndexNo 2. The
            // company join drops masters whose logistics company has DeleteUser set.
            string sSql = @"
SELECT TOP 1 *
FROM    ( SELECT    ROW_NUMBER() OVER ( ORDER BY c.LogisticsTransferDtlID ASC ) AS IndexNo ,
                    b.ChannelCode ,
                    c.LogisticsTransferDtlID ,
                    c.LogisticsTransferDtlCode,
                    a.LogisticsTransferMstID ,
                    c.Weight ,
                    a.EmsBatchNo,
                    a.InterDeliveryCode
          FROM      Tst_LogisticsTransferDtl c WITH ( NOLOCK )
                    JOIN Tst_LogisticsTransferMst a WITH ( NOLOCK ) ON a.LogisticsTransferMstID = c.LogisticsTransferMstID
                    JOIN dbo.Sys_LogisticsCompany b WITH ( NOLOCK ) ON a.LogisticsID = b.LogisticsID
                                                              AND b.DeleteUser = 0
          WHERE     a.LogisticsTransferMstID IN (
                    SELECT  d.LogisticsTransferMstID
                    FROM    Tst_LogisticsTransferDtl d WITH ( NOLOCK )
                    WHERE   d.LogisticsTransferDtlCode = @LogisticsTransferDtlCode )
        ) AS t
WHERE   t.LogisticsTransferDtlCode = @LogisticsTransferDtlCode;
";
            // Dapper-style anonymous parameter object, which binds @LogisticsTransferDtlCode by
            // property name.
            var para = new
            {
                LogisticsTransferDtlCode = sLogisticsTransferDtlCode
            };

            // Null when the code matches no bag or the master's logistics company is deleted; in
            // that case the title and permission steps are skipped and null is returned at the
            // end.
            Beyond.Business.Dapper.PrintOutLabel entity = DbHelper.Get<Beyond.Business.Dapper.PrintOutLabel>(sSql, para);

            if (entity != null)
            {
                //获取标签title
                entity.Title = "";

                // Title stays "" unless the SystemTrData/EmsTwEDITitle config holds a JSON map
                // from channel code to title text that contains this label's ChannelCode.
                Beyond.Entity.DBEntity.Sys_KeyValueCommon keyValueCommon = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("EmsTwEDITitle", "SystemTrData");

                string titleJson = keyValueCommon == null ? "" : keyValueCommon.Value;

                if (!string.IsNullOrEmpty(titleJson))
                {
                    // The config value must be a JSON object of string keys and string values; any
                    // other shape makes JsonConvert throw out of this method.
                    var titleDic = JsonConvert.DeserializeObject<Dictionary<string, string>>(titleJson);

                    if (titleDic.ContainsKey(entity.ChannelCode))
                        entity.Title = titleDic[entity.ChannelCode];
                }

                //是否需要检查
                if (isNeedCheck)
                {
                    
                    // The print permission comes from the channel's transfer config for the given
                    // warehouse. When no config is found or IsEnabledPrintLabel is off, the label
                    // is withheld by returning null, even though the row exists.
                    LogisticsTransferConfigAttr attr = new Sys_TransportConfigAttrBL().GetLogisticsTransferAttrs(entity.ChannelCode, warehouseID, 0);//解析配置明细

                    //不允许打印返回null
                    if (attr != null && attr.IsEnabledPrintLabel)
                    {
                        return entity;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            // Reached when no row was found (entity is null) or when isNeedCheck is false, so
            // callers that skip the check get the label whatever the channel config says.
            return entity;
        }

        public Beyond.Param.Common.RuesltParam InsertWarehouseOut(object[] inputData, string sChannelCode)
        {
            // Starts as a failure result. BoolOut and IntOut only change once the insert has
            // returned an ID.
            Beyond.Param.Common.RuesltParam outData = new Beyond.Param.Common.RuesltParam();
            outData.BoolOut = false;
            outData.IntOut = 0;            
            

            // Builds a new shipment master in the not-complete state, with zero counters and empty
            // remarks; bags and orders are attached to it later.
            Tst_LogisticsTransferMst entity = new Tst_LogisticsTransferMst();
            // inputData is read by position: 0 batch code, 1 logistics ID, 2 user, 3 destination/port
            // ID, 4 virtual warehouse, 5 destination customs code, 6 single-order flag text, 7 optional
            // port-express marker. It must hold at least 8 items.
            entity.LogisticsTransferMstCode = inputData[0].ToString();
            // LogisticsID, CreateUser and VWarehouseID go through Utils.StrToInt, while the port
            // ID below uses int.Parse.
            entity.LogisticsID = new System.Nullable<int>(BeyondV3.Utility.Utils.StrToInt(inputData[1]));
            entity.CreateUser = new System.Nullable<int>(BeyondV3.Utility.Utils.StrToInt(inputData[2]));
            entity.StatusFlag = new System.Nullable<short>((short)Beyond.Param.Enum.EnumStatusFlag.UnComplete);
            entity.InterDeliveryCode = "";
            entity.BagNum = new System.Nullable<int>(0);
            // The customs code in inputData[5] (the destination port) goes through GetCustoms;
            // inputData[3] is the numeric ID parsed below. Any code GetCustoms does not list maps to 0.
            entity.Customs = new System.Nullable<int>(this.GetCustoms(inputData[5].ToString()));
            entity.DirectMail = new System.Nullable<bool>(false);
            entity.FromNum = new System.Nullable<int>(0);
            entity.OrderNum = new System.Nullable<int>(0);
            entity.ProductNum = new System.Nullable<int>(0);
            // StaticConst.DATEBEGIN, paired with WarehouseOutUser 0, marks the master as not yet
            // shipped out. UpdateTransferCode treats WarehouseOutUser > 0 as already out, so this
            // pair must start empty.
            entity.WarehouseOutTime = new System.Nullable<System.DateTime>(Beyond.Param.Common.StaticConst.DATEBEGIN);
            entity.WarehouseOutUser = new System.Nullable<int>(0);
            entity.Remarks = "";
            entity.Destination = inputData[5].ToString();
            // Convert.ToBoolean accepts only "True" or "False" (any case, surrounding spaces
            // allowed); any other text in inputData[6] throws a FormatException before anything is
            // inserted.
            entity.IsSingleOrder = new System.Nullable<bool>(System.Convert.ToBoolean(inputData[6].ToString()));
            entity.LogisticsTransferMstCode = entity.LogisticsTransferMstCode;
            entity.CreateTime = new System.Nullable<System.DateTime>(System.DateTime.Now);
            entity.UpdateTime = new System.Nullable<System.DateTime>(Beyond.Param.Common.StaticConst.DATEBEGIN);
            entity.UpdateUser = new System.Nullable<int>(0);
            entity.VWarehouseID = new System.Nullable<int>(BeyondV3.Utility.Utils.StrToInt(inputData[4]));
            entity.EmsBatchNo = new System.Nullable<int>(0);

            Sys_TransportConfigAttrBL attrBL = new Sys_TransportConfigAttrBL();
            // The channel config is read with warehouse 0 here, unlike GetPrintOutLabel, which
            // passes a warehouse ID.
            LogisticsTransferConfigAttr attr = attrBL.GetLogisticsTransferAttrs(sChannelCode, 0, 0);//解析配置明细

            // EmsBatchNo keeps the 0 set above unless the channel enables batch numbers; in that
            // case a batch number is generated for this channel code.
            if (attr != null && attr.IsEnabledEmsBatchNo)
            {
                //生成直邮商品批次号
                entity.EmsBatchNo = attrBL.GetEmsBatchNo(sChannelCode);
            }

            // int.Parse throws on non-numeric text in inputData[3].
            int portExpressID = int.Parse(inputData[3].ToString());
            System.Nullable<int> logisticsID2 = new System.Nullable<int>(int.Parse(inputData[1].ToString()));
            // Any non-null inputData[7], whatever its value, forces PortExpressID to 1, and
            // inputData[3] is then only required to parse. When inputData[7] is null, the parsed
            // inputData[3] becomes PortExpressID.
            if (inputData[7] != null)
              entity.PortExpressID=new  System.Nullable<int>( 1);
            else
            {
              
                entity.PortExpressID = new System.Nullable<int>(portExpressID);
            }

            // AddReturnID inserts the row and returns its new ID. A positive value is the only
            // signal of success used below.
            int intOut = this.AddReturnID(entity);
          
            outData.BoolOut = (intOut > 0);
            outData.IntOut = intOut;
            // StrOut echoes the batch code taken from inputData[0], so the caller can show it next
            // to the new ID.
            outData.StrOut = entity.LogisticsTransferMstCode;

            // The order log is written only after a successful insert. RelateID is the new master
            // ID with RelateType TransferMst, which ties the log row to this master.
            if (outData.IntOut > 0)
            {
                //记录订单日志
                Log_OrderLog model = new Log_OrderLog();
                model.ActionType = new System.Nullable<int>((int)Beyond.Param.Enum.EnumOrderNo.OpType_undelievered);
                model.CreateUserID = entity.CreateUser;
                model.Descriptions = "出货总单生成";
                model.OrderCode = entity.LogisticsTransferMstCode;
                model.RelateID = new System.Nullable<long>((long)outData.IntOut);
                model.RelateType = new System.Nullable<short>((short)Beyond.Param.Enum.EnumRelateType.TransferMst);
                model.Remarks = "";
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(model);
            }

            return outData;
        }

        /// <summary>
        /// 总单下新建出货袋：inputData 0 总单ID，1 物流ID(0 取总单的)，2 操作人，3 袋号
        /// </summary>
        public Beyond.Param.Common.RuesltParam InsertWarehouseOutPackage(object[] inputData)
        {
            Beyond.Param.Common.RuesltParam outData = new Beyond.Param.Common.RuesltParam { BoolOut = false, IntOut = 0 };
            // Input positions: 0 master ID, 1 logistics ID, 2 operating user, 3 bag code.
            int mstId = BeyondV3.Utility.Utils.StrToInt(inputData[0]);
            int logisticsId = BeyondV3.Utility.Utils.StrToInt(inputData[1]);
            int userId = BeyondV3.Utility.Utils.StrToInt(inputData[2]);
            string dtlCode = inputData[3] == null ? "" : inputData[3].ToString().Trim();
            // GetEntity also returns null when mstId is 0 or negative, so an unparsable master ID
            // is reported as a missing master.
            Tst_LogisticsTransferMst mst = this.GetEntity(mstId);
            if (mst == null)
            {
                outData.ErrMsg = "出货总单不存在";
                return outData;
            }
            // The bag code is trimmed before this check, so a code made only of spaces is rejected
            // as empty.
            if (string.IsNullOrEmpty(dtlCode))
            {
                outData.ErrMsg = "袋号不能为空";
                return outData;
            }
            // Uniqueness applies only within one master: the same bag code may exist under another
            // master but not twice under this one.
            if (this.GetCount<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferMstID == mstId && a.LogisticsTransferDtlCode == dtlCode) > 0)
            {
                outData.ErrMsg = "该总单下袋号已存在";
                return outData;
            }
            // A new bag starts not complete, with weight 0 and the DATEBEGIN completion time.
            // OutWarehouseByDeliveryCodeNew later adds parcel gross weight to it and refuses bags
            // whose StatusFlag is 1.
            Tst_LogisticsTransferDtl entity = new Tst_LogisticsTransferDtl
            {
                LogisticsTransferDtlCode = dtlCode,
                LogisticsTransferMstID = mstId,
                LogisticsID = logisticsId > 0 ? logisticsId : mst.LogisticsID,
                StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.UnComplete,
                CreateTime = System.DateTime.Now,
                CreateUser = userId,
                CompleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN,
                CompleteUser = 0,
                Weight = 0
            };
            int intOut = this.AddReturnID(entity);
            outData.BoolOut = intOut > 0;
            outData.IntOut = intOut;
            outData.StrOut = dtlCode;
            if (intOut > 0)
            {
                // BagNum is recomputed from the value read before the insert, as a separate edit
                // after it. A null BagNum counts as 0, so the first bag sets it to 1.
                this.Edit(new Tst_LogisticsTransferMst { BagNum = (mst.BagNum ?? 0) + 1 }, new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == mstId));
                // The bag creation is logged against the master: OrderCode is the master code,
                // RelateID the master ID, and the bag code goes in Remarks.
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(new Log_OrderLog
                {
                    ActionType = (int)Beyond.Param.Enum.EnumOrderNo.OpType_undelievered,
                    CreateUserID = userId,
                    Descriptions = "出货袋生成",
                    OrderCode = mst.LogisticsTransferMstCode,
                    RelateID = mstId,
                    RelateType = (short)Beyond.Param.Enum.EnumRelateType.TransferMst,
                    Remarks = dtlCode
                });
            }
            else
            {
                // Only reached when AddReturnID returned 0 or less; no BagNum change or log is
                // written in that case.
                outData.ErrMsg = "出货袋插入失败";
            }
            return outData;
        }

        /// <summary>
        /// 加强包装(加固)完成：Status 0 完成，1 包裹不存在或无加固服务，2 包裹已加固，3 系统错误
        /// </summary>
        public ReinforceComplete_View ReinforceComplete(Beyond.Param.Response.Common.ReinforceCompleteCondition condition)
        {
            var result = new ReinforceComplete_View();
            string code = condition.HawbCode;
            // Only live parcels are looked up: DeleteUser 0 and StatusFlag not -3.
            var fromMst = this.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            // The code treats "6" in AddedServices as the reinforcement service. The test is a
            // substring match on the comma-separated text, and a missing parcel and a parcel
            // without the service both return Status 1 with different messages.
            if (fromMst == null || string.IsNullOrEmpty(fromMst.AddedServices) || !fromMst.AddedServices.Contains("6"))
            {
                result.Status = 1;
                result.ReutrnMsg = fromMst == null ? "包裹不存在" : "包裹没有加固服务";
                return result;
            }
            // When FinishedAddedServices already contains "6", the parcel counts as reinforced and
            // nothing is written.
            if (!string.IsNullOrEmpty(fromMst.FinishedAddedServices) && fromMst.FinishedAddedServices.Contains("6"))
            {
                result.Status = 2;
                result.ReutrnMsg = "包裹已加固";
                return result;
            }
            // Appends "6" to the finished list after trimming trailing commas: "2,3," becomes
            // "2,3,6", and an empty or null list becomes "6".
            string finished = string.IsNullOrEmpty(fromMst.FinishedAddedServices) ? "6" : fromMst.FinishedAddedServices.TrimEnd(',') + ",6";
            // TransportFormMstID must be set on a loaded row; .Value throws if it is null.
            long mstId = fromMst.TransportFormMstID.Value;
            // Only FinishedAddedServices is written. Fewer than one affected row is reported as
            // Status 3, and no log is written then.
            if (this.Edit(new TR_TransportFromMst { FinishedAddedServices = finished }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mstId)) < 1)
            {
                result.Status = 3;
                result.ReutrnMsg = "系统错误，加固状态未保存";
                return result;
            }
            // The log row is keyed by the parcel code and parcel ID, with RelateType 0 and
            // ActionType 1.
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(new Log_OrderLog
            {
                ActionType = 1, CreateUserID = condition.User_ID, Descriptions = "加固完成", OrderCode = fromMst.OSDeliveryCode,
                RelateID = mstId, RelateType = 0, Remarks = "加强包装完成"
            });
            result.Status = 0;
            result.ReutrnMsg = "加固完成";
            return result;
        }

        /// <summary>
        /// 包裹出库加入总单和袋子：单号可以是转运单号、国内单号或国外快递单号；转运单须已支付、未出库、未删除，
        /// 总单未出库、袋子属于该总单且未封袋。转运单和其预报记入总单和袋子，记出库人和时间，袋子重量加上毛重，
        /// 总单订单数加一，写日志和国内轨迹。IntOut 为总单订单数，StrOut 为转运单号
        /// </summary>
        public Beyond.Param.Common.RuesltParam OutWarehouseByDeliveryCodeNew(Beyond.Entity.Api.ReturnLogisticsTransfer transfer, decimal grossWeight)
        {
            Beyond.Param.Common.RuesltParam outData = new Beyond.Param.Common.RuesltParam();
            // The scanned code may be a parcel's foreign delivery code, a transport order code or
            // a domestic delivery code. It is trimmed, and a null code becomes "".
            string code = (transfer.DeliveryCode ?? "").Trim();
            var fromByCode = this.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            // When the code belongs to a live parcel, that parcel's order code is used. Otherwise
            // the scanned code itself is matched against both TransportOrderCode and
            // DomesticDeliveryCode below.
            string orderCode = fromByCode != null && !string.IsNullOrEmpty(fromByCode.TransportOrderCode) ? fromByCode.TransportOrderCode : code;
            var order = this.Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == orderCode || a.DomesticDeliveryCode == orderCode) && a.DeleteUser == 0);
            if (order == null)
            {
                // Error messages use the form "Key|||text": a stable key for the client, then the
                // readable message.
                outData.ErrMsg = "OrderNotExist|||订单不存在";
                return outData;
            }
            // PayFlag 2 is the paid state; an order with any other value cannot be shipped out.
            if (order.PayFlag != 2)
            {
                outData.ErrMsg = "OrderNotPaid|||订单未支付，不能出库";
                return outData;
            }
            // A positive LogisticsTransferMstID means the order is already in a master. A null
            // value compares false and passes.
            if (order.LogisticsTransferMstID > 0)
            {
                outData.ErrMsg = "OrderHasOut|||订单已加入出库总单";
                return outData;
            }
            var mst = this.Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == transfer.LogisticsTransferMstID);
            // A master whose StatusFlag is 2 or higher is treated as already shipped out and
            // cannot take more orders.
            if (mst == null || mst.StatusFlag >= 2)
            {
                outData.ErrMsg = "TransferMstNotUse|||出库总单不存在或已出库";
                return outData;
            }
            // The bag is optional. An ID of 0 or less skips the lookup, and an ID that matches no
            // row also leaves dtl null, so the order is attached to the master without a bag.
            var dtl = transfer.LogisticsTransferDtlID > 0 ? this.Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == transfer.LogisticsTransferDtlID) : null;
            // A bag is refused when it belongs to a different master or its StatusFlag is 1, which
            // the message calls sealed.
            if (dtl != null && (dtl.LogisticsTransferMstID != mst.LogisticsTransferMstID || dtl.StatusFlag == 1))
            {
                outData.ErrMsg = "BagNotUse|||袋子不属于该总单或已封袋";
                return outData;
            }
            // These live parcels of the order are counted into FromNum and receive the
            // operate-time and tracking updates after the commit.
            var fromList = this.GetList<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            DateTime now = DateTime.Now;
            // With no bag, 0 is written as the bag ID on the order and its parcels.
            int? dtlID = dtl == null ? 0 : dtl.LogisticsTransferDtlID;
            // The order, parcel, bag and master edits and the log row below are queued in one
            // transaction scope, and nothing is written until Update runs.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            var orderEdit = new TR_TransportOrderMst { LogisticsTransferMstID = mst.LogisticsTransferMstID, LogisticsTransferDtlID = dtlID, WarehouseOutTime = now, WarehouseOutUser = transfer.OPUserID, joinToLogisticsTime = now, joinToLogisticsUser = transfer.OPUserID };
            // The order's new TotalWeight is taken from transfer.DestinationCode read as a
            // decimal. It is written only when that value is above zero; otherwise the stored
            // weight stays as it is.
            decimal totalWeight = BeyondV3.Utility.Utils.StrToDecimal(transfer.DestinationCode);
            if (totalWeight > 0)
                orderEdit.TotalWeight = totalWeight;
            ts.EditTS(orderEdit, a => a.TransportOrderID == order.TransportOrderID);
            // This edit matches every parcel of the order with DeleteUser 0, including those with
            // StatusFlag -3. fromList above leaves those out, so FromNum can count fewer parcels
            // than this edit touches.
            ts.EditTS(new TR_TransportFromMst { LogisticsTransferMstID = mst.LogisticsTransferMstID, LogisticsTransferDtlID = dtlID }, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            // Gross weight is added only when a bag exists and the weight is positive; for example
            // a bag at 1.2 plus 0.8 becomes 2.0, and a null bag weight counts as 0.
            if (dtl != null && grossWeight > 0)
                ts.EditTS(new Tst_LogisticsTransferDtl { Weight = (dtl.Weight ?? 0) + grossWeight }, a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID);
            // The counters are computed from the master as read earlier. OrderNum 4 with three
            // parcels becomes OrderNum 5 and FromNum plus 3.
            ts.EditTS(new Tst_LogisticsTransferMst { OrderNum = (mst.OrderNum ?? 0) + 1, FromNum = (mst.FromNum ?? 0) + fromList.Count, UpdateTime = now, UpdateUser = transfer.OPUserID }, a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID);
            // The log remark names the master code and, when present, the bag code; it is queued
            // in the same transaction as the edits.
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = transfer.OPUserID, Descriptions = "订单出库", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = "加入出库总单" + mst.LogisticsTransferMstCode + (dtl == null ? "" : "，袋号" + dtl.LogisticsTransferDtlCode), CreateTime = now, StatusFlag = 1 });
            string msg = "";
            // Update returns false and fills msg on failure. In that case none of the queued
            // writes are applied and the post-commit steps below are skipped.
            outData.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg);
            if (!outData.BoolOut)
            {
                outData.ErrMsg = "OperationFailContactadmin|||出库失败" + msg;
                return outData;
            }
            // Runs once per parcel after the commit, so a failure here cannot roll back the
            // shipment.
            foreach (var from in fromList)
                UpdateTR_OperateTimeStatus(from.TransportFormMstID, false);
            // Creates or updates the order's tracking row and sets the order StatusFlag to 5. Its
            // exceptions surface as SoapException after the main transaction has already
            // committed.
            InsertTst_Trackings(order, fromList);
            // IntOut is computed from the same pre-read count as the edit: a master at OrderNum 4
            // reports 5.
            outData.IntOut = (mst.OrderNum ?? 0) + 1;
            outData.StrOut = order.TransportOrderCode;
            return outData;
        }

        /// <summary>
        /// PDA 端包裹出库：与 OutWarehouseByDeliveryCodeNew 相同，另外要求扫描时已指定袋子
        /// </summary>
        public Beyond.Param.Common.RuesltParam OutWarehouseByDeliveryCodeNewForPda(Beyond.Entity.Api.ReturnLogisticsTransfer transfer, decimal grossWeight)
        {
            // The PDA path requires a chosen bag ID of at least 1. The shared method then still
            // accepts a bag ID that matches no row and ships without a bag.
            if (transfer.LogisticsTransferDtlID < 1)
                return new Beyond.Param.Common.RuesltParam { BoolOut = false, ErrMsg = "PleaseChooseBag|||请先选择袋号" };
            return OutWarehouseByDeliveryCodeNew(transfer, grossWeight);
        }

        /// <summary>
        /// Static, so one value is shared by every instance and request in the process.
        /// </summary>
        public static string ClaimUserCode { get; set; }

        public void validateDuplicateName(List<Sys_KeyValueCommon> cfgList, TR_TransportFromMst fromMst,
        TR_TransportOrderDtl orderDtl, TR_TransportOrderMst orderMst, string productCode, int countJD,
        int userId, out string ErrMsg)
        {
            // ErrMsg stays "" when the service allows the parcel or replies with a code other than
            // "0". Callers must test ErrMsg to learn whether the parcel was blocked.
            ErrMsg = "";
            // The check URL comes from the Common/Check entry in the config list passed in.
            var cfgCheck = cfgList.Where(s => s.KType == "Common" && s.Key == "Check").FirstOrDefault();

            // 1、校验身份证号，电话号码,地址重复性
            var data = new
            {
                AirbillNo = fromMst.OSDeliveryCode,
                Product = productCode,
                InfoA = orderDtl.Address,
                InfoB = orderDtl.IDCard,
                InfoC = orderDtl.Phone
            };
            // The stopwatch is passed to InsertTrackLog, so the logged entry carries the time from
            // here to the end of the HTTP call.
            var sw = new Stopwatch();
            sw.Start();

            var http = new HttpHelperAgent5();

            // The address, ID card number and phone of the order detail are posted as JSON to the
            // service, together with the air bill number and product code.
            var val = http.DoPost(cfgCheck.Value, JsonConvert.SerializeObject(data), "application/json;charset=utf-8");
            
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                IsNew = true,
                Suffix = TaskLogName.LogisticsLog,
                OrderNo = orderMst.TransportOrderCode,
                Context = "URL:" + cfgCheck.Value + "; 参数：" + JsonConvert.SerializeObject(data),
                Remake = "【重名件拦截】 DoPost"
            }, sw);

            // The response must parse as ResultMessageRespone. The parcel is blocked only when
            // code is "0" and value is false.
            ResultMessageRespone validate = JsonConvert.DeserializeObject<ResultMessageRespone>(val);
            if (validate.code == "0" && !validate.value)
            {
                Action pushAction = null;
                #region 记录日志、校验提示
                // Logs the refusal against the transport order, with the service's message in
                // Remarks.
                Beyond.Entity.DBEntity.Log_OrderLog LogOrder = new Beyond.Entity.DBEntity.Log_OrderLog() {
                    ActionType = 1,
                    CreateUserID = userId,
                    Descriptions = "加入出库总单",
                    OrderCode = orderMst.TransportOrderCode,
                    RelateID = orderMst.TransportOrderID,
                    RelateType = 1,
                    Remarks = string.Format("包裹出库失败，超出重名件校验规则：{0}", validate.message)
                };
                // Saved at once through Add and not inside any transaction, so the log stays even
                // if a later step throws.
                this.Add(LogOrder);

                // The parcel's warehouse supplies the area description and country code for the
                // tracking event.
                var warehouse = Tst_VirtualAddressBLL.GetInstance().GetWarehouse((int)fromMst.WarehouseID);
                #region 跟踪纪录
                var euui = fromMst.OSDeliveryCode;
                var countryName = "EL";
                var serviceDescription = "您的包裹已在重名件列队中等待出库，请您耐心等待！";
                // Both the reference number and fpxTrackNo are set to the parcel's delivery code,
                // and the event time is the current local time as "yyyy-MM-dd HH:mm:ss".
                var dto = new trackPoLs()
                {
                    tbs_referenceno = euui,
                    ctm_id = "",
                    tk_code = countryName,
                    trk_occurdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    trk_servicedescription = serviceDescription,
                    fpxTrackNo = euui,
                    spTkcode = countryName,
                    trk_areadescription = warehouse.AddressName,
                    spTrackCountry = warehouse.CountryCode2
                };
                
                var pushTypeTrack = TaskConst.PushTrackingToXmsNew;
                // The key has the form route|parcel code. It is used by the job-dispatch fallback
                // and in the success log.
                var keyData = "trackService/addTrackByTrackNo" + "|" + euui;
                var paramsData = JSONHelperWF.ObjectToJSON(dto);
                #endregion
                try
                {
                    // The tracking event is first published straight to the message-queue exchange
                    // and queue named here.
                    MQHelper.DirectExchangeSendMsg4("trs-warehouse-rabbit-x-store-track", "trs-warehouse-rabbit-q-store-track", paramsData, "");

                    LogMonitor.InsertTrackLog(new TrackLogInfo()
                    {
                        IsNew = true,
                        Suffix = TaskLogName.LogisticsLog,
                        OrderNo = orderMst.TransportOrderCode,
                        Context = "KeyData=" + keyData + "Pushtype=" + pushTypeTrack,
                        Remake = "【重名件拦截】 推送轨迹成功"
                    }, null);
                }
                catch (Exception E)
                {
                    // When publishing fails, the same payload is handed to the job manager under
                    // PushTrackingToXmsNew, to be sent from PlanSendTime.
                    Beyond.Business.Log.Loggers.WriteLine("仓库发送入库MQ异常：" + E.Message + "，" + E.StackTrace);
                    if (pushAction == null)
                        pushAction = () =>
                        {
                            PushToJobManager.AddToDispatchData(new DispatchDataParams()
                            {
                                PushType = pushTypeTrack,
                                KeyData = keyData,
                                PlanSendTime = DateTime.Now,
                                ParamsData = paramsData
                            });
                        };
                    PushToJobManager.AsynExecute(pushAction);
                }
                #region 京东在处理中推送2.2
                // The second push is sent only when the caller passes a positive countJD.
                if (countJD > 0)
                {
                    try
                    {
                        // The push URL comes from the config entry whose Key is SendFail; the
                        // parcel code is sent as deliverId along with the same waiting message as
                        // the tracking event.
                        var JDPush = cfgList.Where(s => s.KType == "JingDong" && s.Key == "SendFail").FirstOrDefault();

                        //推送2.2 
                        var dataParam = new
                        {
                            reason = serviceDescription,
                            deliverId = fromMst.OSDeliveryCode
                        };
                        var jdHttp = new HttpHelperAgent5();

                        var result = jdHttp.DoPost(JDPush.Value, JsonConvert.SerializeObject(dataParam), "application/json;charset=utf-8");

                        LogMonitor.InsertTrackLog(new TrackLogInfo()
                        {
                            IsNew = true,
                            Suffix = TaskLogName.LogisticsLog,
                            OrderNo = orderMst.TransportOrderCode,
                            Context = "3",
                            Remake = "【重名件拦截】推送京东返回：" + JsonConvert.SerializeObject(result)
                        }, null);
                    }
                    catch (Exception E)
                    {
                        // A failure of the second push is only logged; it does not stop the block
                        // from being recorded.
                        LogMonitor.InsertTrackLog(new TrackLogInfo()
                        {
                            IsNew = true,
                            Suffix = TaskLogName.LogisticsLog,
                            OrderNo = orderMst.TransportOrderCode,
                            Context = "3",
                            Remake = "【重名件拦截】推送京东失败" + E.StackTrace
                        }, null);
                    }
                }
                #endregion
                // The block message follows the "Key|||text" form, with the service's message
                // appended.
                ErrMsg = "validateDuplicateName|||包裹出库失败，超出重名件校验规则" + validate.message;
                string sqlcheck = "select * from Tst_ReNameOrderRecord where TransportFormMstID={0} and DeleteUser=0;";
                // Only one live Tst_ReNameOrderRecord row is kept per parcel. A repeat block only
                // refreshes UpdateTime on the existing row.
                var reNameItem = DbHelper.Get<Tst_ReNameOrderRecord>(string.Format(sqlcheck, fromMst.TransportFormMstID));

                if (reNameItem == null)
                {
                    Tst_ReNameOrderRecord addEntry = new Tst_ReNameOrderRecord();
                    addEntry.TransportFormMstID = fromMst.TransportFormMstID;
                    addEntry.ActionName = "加入出库总单";
                    addEntry.Remark = "";
                    addEntry.CreateUser = userId;
                    addEntry.CreateTime = DateTime.Now;
                    addEntry.UpdateTime = DateTime.Now;
                    this.Add(addEntry);
                }
                else
                {
                    reNameItem.UpdateTime = DateTime.Now;
                    this.Edit(reNameItem, x => x.ID == reNameItem.ID);
                }
                #endregion
            }


        }

        /// <summary>
        /// 同批次重复发出几单就,更新标识为1
        /// </summary>
        /// <param name="TransportFormMstID"></param>
        public void UpdateTR_OperateTimeStatus(long? TransportFormMstID, Boolean isrepet)
        {
            // Nothing happens for a missing or zero parcel ID.
            if (TransportFormMstID == 0 || TransportFormMstID == null)
            {
                return;
            }

            // A parcel without a TR_OperateTime row is left as it is.
            var self = this.Get<TR_OperateTime>(a => a.TransportMstID == TransportFormMstID);
            if (self == null)
            {
                return;
            }

            var main = new TR_OperateTime();
            main.TransportMstID = TransportFormMstID;
            if (isrepet)
            {
                main.IsRepeat = 1;
                main.RepeatTime = DateTime.Now;
            }
            else
            {
                main.IsRepeat = 0;
                main.RepeatTime = null;
            }
        }

        /// <summary>
        /// Queues a tracking push row in the not-yet-pushed state (PushState 0, no retries, planned
        /// for now) for a later pusher to pick up.
        /// </summary>
        private void PushPelviRixTrackingResultMessage(string osDeliveryCode, string orderCode, string userCode, string cpCode)
        {
            //入库、分拣、已揽件。
            Beyond.Entity.TransportNew.Que_TrackingPush entity = new Beyond.Entity.TransportNew.Que_TrackingPush()
            {
                OrderNo = osDeliveryCode,
                DeliveryCode = osDeliveryCode,
                TransportOrderCode = orderCode,
                PushState = 0,
                RetryTimes = 0,
                LastPushTime = DateTime.Now,
                PlanSendTime = DateTime.Now,
                DequeueTime = Convert.ToDateTime("1900-01-01 00:00:00"),
                UserCode = userCode,
                PlatformName = cpCode,
                CreateTime = DateTime.Now
            };
            // OrderNo, DeliveryCode and SubscriptionNo all carry the same parcel code.
            entity.SubscriptionNo = osDeliveryCode;
            this.Add(entity);
        }

        /// <summary>
        /// Config entries are comma-separated, in the form
        /// "product:phoneLimit:idCardLimit:addressLimit". For the first entry whose product equals
        /// channelCode, each non-empty recipient field is counted against other orders in the same
        /// master and channel. Every field that reaches its limit writes a
        /// Log_AddTotalCodeRepeatInfo row, and the exception then lists all of them.
        /// </summary>
        private void CheckSameIdCardForTimes(string channelTimeOption, string channelCode, long logisticsTransferMstId, string logisticsTransferMstCode, string phone, string address, string idCard, long orderId, string userCode, string orderCode)
        {
            // A "*" in any of the three fields skips every check.
            if (phone == "*" || address == "*" || idCard == "*")
                return;

            string[] temps = channelTimeOption.Split(',');
            foreach (string temp in temps)
            {
                string[] tempArr = temp.Split(':');
                // An entry without a colon is skipped. Any other entry must have exactly four
                // parts, or the whole check throws.
                if (tempArr.Length == 1)
                    continue;

                if (tempArr.Length != 4)
                {
                    throw new Exception("根据同一渠道限制加入出库总单数量配置错误！格式为（产品：电话限制次数：身份证限制次数：地址限制次数-InfoRepeatForTimes）");
                }

                if (String.IsNullOrEmpty(temp[0].ToString()))//默认为不限制
                    return;

                // Only the first entry for this channel is used, because of the break at the end
                // of the block.
                if (channelCode == tempArr[0])
                {

                    string sqlStr = "";
                    int configTimes = 1;
                    int repeatTimes = 1;

                    StringBuilder sbRemark = new StringBuilder();
                    if (phone != "")
                    {
                        // COUNT(1) counts joined rows, so another order with two detail rows or
                        // two parcels in the channel adds 2. The current order is left out through
                        // orderId.
                        sqlStr = @"SELECT COUNT(1) FROM dbo.TR_TransportOrderMst orderMst WITH(NOLOCK)
                                                             INNER JOIN dbo.TR_TransportOrderDtl orderDtl WITH(NOLOCK) ON orderDtl.TransportOrderID = orderMst.TransportOrderID
                                                              INNER JOIN dbo.TR_TransportFromMst fromMst WITH(NOLOCK) ON fromMst.TransportOrderCode = orderMst.TransportOrderCode
                                                             WHERE orderMst.LogisticsTransferMstID=@logisticsTransferMstId AND fromMst.ChannelCode=@channelCode AND orderMst.TransportOrderID<>@orderId 
                                                             AND orderMst.Mobile=@phone";
                        
                       
                        var sqlParams = new SqlParameter[]{
                            new SqlParameter("@logisticsTransferMstId", logisticsTransferMstId),
                            new SqlParameter("@channelCode", channelCode),
                            new SqlParameter("@phone", phone),
                            new SqlParameter("@orderId", orderId)
                        };

                        System.Data.DataTable dt = DbHelper.GetDataTable(sqlStr, sqlParams);

                        configTimes = 1;
                        if (tempArr.Length > 1)
                        {
                            // When the limit text does not parse, TryParse sets configTimes to 0.
                            // Every count is at least 0, so that check then always fires.
                            int.TryParse(tempArr[1], out configTimes);
                        }
                        repeatTimes = 1;
                        // repeatTimes stays 1 when the query returns no table or no rows.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int.TryParse(dt.Rows[0][0].ToString(), out repeatTimes);
                        }
                        // Hitting the limit counts: with "P1:3:2:5" and three other orders sharing
                        // the phone, 3 >= 3 logs a phone repeat.
                        if (repeatTimes >= configTimes)
                        {
                            // The repeat row is saved right away through Add, so it stays even
                            // though the method throws after all checks.
                            Add(new Log_AddTotalCodeRepeatInfo()
                                {
                                    TotalCode = logisticsTransferMstCode
                                    ,
                                    BagCode = ""
                                    ,
                                    CreateTime=DateTime.Now
                                    ,
                                    RepeatType = (byte)AddTotalCodeRepeatType.Phone
                                    ,
                                    UserCode=userCode
                                    ,
                                    OrderCode=orderCode
                                
                                });
                            sbRemark.AppendFormat(",含有相同的电话号码{0}个", repeatTimes);
                        }
                    }
                    if (idCard != "")
                    {
                        sqlStr = @"SELECT COUNT(1) FROM dbo.TR_TransportOrderMst orderMst WITH(NOLOCK)
                                                             INNER JOIN dbo.TR_TransportOrderDtl orderDtl WITH(NOLOCK) ON orderDtl.TransportOrderID = orderMst.TransportOrderID
                                                              INNER JOIN dbo.TR_TransportFromMst fromMst WITH(NOLOCK) ON fromMst.TransportOrderCode = orderMst.TransportOrderCode
                                                             WHERE orderMst.LogisticsTransferMstID=@logisticsTransferMstId AND fromMst.ChannelCode=@channelCode AND orderMst.TransportOrderID<>@orderId 
                                                             AND orderDtl.IDCard=@idCard";

                        var sqlParams = new SqlParameter[]{
                            new SqlParameter("@logisticsTransferMstId", logisticsTransferMstId),
                            new SqlParameter("@channelCode", channelCode),
                            new SqlParameter("@idCard", idCard),
                            new SqlParameter("@orderId", orderId)
                        };

                        System.Data.DataTable dt = DbHelper.GetDataTable(sqlStr, sqlParams);
                        if (tempArr.Length > 2)
                        {
                            // The ID card limit is the third part of the entry.
                            int.TryParse(tempArr[2], out configTimes);
                        }
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int.TryParse(dt.Rows[0][0].ToString(), out repeatTimes);
                        }
                        if (repeatTimes >= configTimes)
                        {
                            Add(new Log_AddTotalCodeRepeatInfo()
                            {
                                TotalCode = logisticsTransferMstCode
                                ,
                                BagCode = ""
                                ,
                                CreateTime = DateTime.Now
                                ,
                                RepeatType = (byte)AddTotalCodeRepeatType.IdCard
                                ,
                                UserCode = userCode
                                ,
                                OrderCode = orderCode
                            });
                            sbRemark.AppendFormat(",含有相同的身份证{0}个", repeatTimes);
                        }
                    }
                    if (address != "")
                    {
                        sqlStr = @"SELECT COUNT(1) FROM dbo.TR_TransportOrderMst orderMst WITH(NOLOCK)
                                                             INNER JOIN dbo.TR_TransportOrderDtl orderDtl WITH(NOLOCK) ON orderDtl.TransportOrderID = orderMst.TransportOrderID
                                                              INNER JOIN dbo.TR_TransportFromMst fromMst WITH(NOLOCK) ON fromMst.TransportOrderCode = orderMst.TransportOrderCode
                                                             WHERE orderMst.LogisticsTransferMstID=@logisticsTransferMstId AND fromMst.ChannelCode=@channelCode AND orderMst.TransportOrderID<>@orderId 
                                                             AND orderDtl.Address=@address";

                        var sqlParams = new SqlParameter[]{
                            new SqlParameter("@logisticsTransferMstId", logisticsTransferMstId),
                            new SqlParameter("@channelCode", channelCode),
                            new SqlParameter("@address", address),
                            new SqlParameter("@orderId", orderId)
                        };

                        System.Data.DataTable dt = DbHelper.GetDataTable(sqlStr, sqlParams);
                        if (tempArr.Length > 3)
                        {
                            // The address limit is the fourth part of the entry.
                            int.TryParse(tempArr[3], out configTimes);
                        }
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int.TryParse(dt.Rows[0][0].ToString(), out repeatTimes);
                        }
                        if (repeatTimes >= configTimes)
                        {
                            Add(new Log_AddTotalCodeRepeatInfo()
                            {
                                TotalCode = logisticsTransferMstCode
                                ,
                                BagCode = ""
                                ,
                                CreateTime = DateTime.Now
                                ,
                                RepeatType = (byte)AddTotalCodeRepeatType.Address
                                ,
                                UserCode = userCode
                                ,
                                OrderCode = orderCode
                            });
                            sbRemark.AppendFormat(",含有相同的地址{0}个", repeatTimes);
                        }
                    }
                    if (sbRemark.Length > 0)
                    {
                        // Thrown once after all three fields are checked; the message lists each
                        // field that hit its limit, with its count.
                        throw new Exception(string.Format("该出库总单【{0}】下渠道为【{1}】的收件人信息{2}", logisticsTransferMstCode, channelCode, sbRemark));
                    }

                    // Stops after the matching entry, so later entries for the same product are
                    // ignored.
                    break;
                }
            }
           
        }

        /// <summary>
        /// The limits are keyed by warehouse code and channel, and cover recipient name and phone
        /// within one master. Unlike the per-channel check, this one writes no repeat rows and only
        /// throws.
        /// </summary>
        private void CheckSameNameForTimes(string configTimeOption, string channelCode, long logisticsTransferMstId, string logisticsTransferMstCode, string phone, string name, long orderId, int wareHouseId)
        {
            // A "*" in the phone or name skips the check.
            if (phone == "*" || name == "*")
                return;

            List<string> lstWareHouseChannel = new List<string>();

            string sqlStrsWarehouses = "select WarehouseCode from Tst_VirtualAddress where AddressID=@wareHouseId";
            // The warehouse code is read from Tst_VirtualAddress by address ID. Without a code, or
            // without a channel, there is nothing to match, so the method returns.
            object obj_wareHouse = CommonSqlHelper.ExecuteScalar(sqlStrsWarehouses, new SqlParameter("@wareHouseId", wareHouseId));

            if (obj_wareHouse == null || obj_wareHouse == DBNull.Value || String.IsNullOrEmpty(channelCode))
                return;

            // Lookup key: warehouse code "W1" and channel "C" give "W1-C".
            string k = obj_wareHouse.ToString() + "-" + channelCode;

            // Entries have the form "warehouseCode-channelCode:nameLimit:phoneLimit". The first
            // number is read for the name check and the second for the phone check, in that order.
            string[] temps = configTimeOption.Split(',');
            foreach (string temp in temps)
            {
                string[] tempArr = temp.Split(':');
                // Each entry must split into exactly three parts; an entry without colons also
                // throws here.
                if (tempArr.Length != 3)
                {
                    throw new Exception("根据指定仓库指定渠道限制加入出库总单数量配置错误！格式为（同一批次指定的仓库-指定的渠道：姓名限制次数：电话限制次数-InfoRepeatForWareHouse）");
                }

                // An entry with an empty key stops the check at once, so entries after it are not
                // read.
                if (String.IsNullOrEmpty(tempArr[0]))//默认为不限制
                    return;

                // Keys gather in order, so the key test below succeeds as soon as the entry whose
                // key equals k has been added.
                if (!lstWareHouseChannel.Contains(tempArr[0].ToString()))
                {
                    lstWareHouseChannel.Add(tempArr[0].ToString());
                }

                if (lstWareHouseChannel.Contains(k))
                {
                    string sqlStr = "";
                    int configTimes = 1;
                    int repeatTimes = 1;

                    StringBuilder sbRemark = new StringBuilder();
                    if (phone != "")
                    {
                        sqlStr = @"SELECT COUNT(1) FROM dbo.TR_TransportOrderMst orderMst WITH(NOLOCK)
                                                             INNER JOIN dbo.TR_TransportOrderDtl orderDtl WITH(NOLOCK) ON orderDtl.TransportOrderID = orderMst.TransportOrderID
                                                              INNER JOIN dbo.TR_TransportFromMst fromMst WITH(NOLOCK) ON fromMst.TransportOrderCode = orderMst.TransportOrderCode
                                                             WHERE orderMst.LogisticsTransferMstID=@logisticsTransferMstId AND fromMst.ChannelCode=@channelCode AND orderMst.TransportOrderID<>@orderId 
                                                             AND orderMst.Mobile=@phone";

                        var sqlParams = new SqlParameter[]{
                            new SqlParameter("@logisticsTransferMstId", logisticsTransferMstId),
                            new SqlParameter("@channelCode", channelCode),
                            new SqlParameter("@phone", phone),
                            new SqlParameter("@orderId", orderId)
                        };

                        System.Data.DataTable dt = DbHelper.GetDataTable(sqlStr, sqlParams);

                        configTimes = 1;
                        // The phone limit is the third part; for "W1-C:2:3" it is 3.
                        if (tempArr.Length > 2)
                        {
                            int.TryParse(tempArr[2], out configTimes);
                        }
                        repeatTimes = 1;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int.TryParse(dt.Rows[0][0].ToString(), out repeatTimes);
                        }
                        // Only the remark is built; nothing is logged before the throw below.
                        if (repeatTimes >= configTimes)
                        {
                            sbRemark.AppendFormat(",含有相同的电话号码{0}个", repeatTimes);
                        }
                    }
                    if (name != "")
                    {
                        sqlStr = @"SELECT COUNT(1) FROM dbo.TR_TransportOrderMst orderMst WITH(NOLOCK)
                                                             INNER JOIN dbo.TR_TransportOrderDtl orderDtl WITH(NOLOCK) ON orderDtl.TransportOrderID = orderMst.TransportOrderID
                                                              INNER JOIN dbo.TR_TransportFromMst fromMst WITH(NOLOCK) ON fromMst.TransportOrderCode = orderMst.TransportOrderCode
                                                             WHERE orderMst.LogisticsTransferMstID=@logisticsTransferMstId AND fromMst.ChannelCode=@channelCode AND orderMst.TransportOrderID<>@orderId 
                                                             AND orderMst.TrueName=@truename";

                        var sqlParams = new SqlParameter[]{
                            new SqlParameter("@logisticsTransferMstId", logisticsTransferMstId),
                            new SqlParameter("@channelCode", channelCode),
                            new SqlParameter("@truename", name),
                            new SqlParameter("@orderId", orderId)
                        };

                        System.Data.DataTable dt = DbHelper.GetDataTable(sqlStr, sqlParams);
                        // The name limit is the second part; for "W1-C:2:3" it is 2.
                        if (tempArr.Length > 1)
                        {
                            int.TryParse(tempArr[1], out configTimes);
                        }
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int.TryParse(dt.Rows[0][0].ToString(), out repeatTimes);
                        }
                        if (repeatTimes >= configTimes)
                        {
                            sbRemark.AppendFormat(",含有相同收件人姓名{0}个", repeatTimes);
                        }
                    }
                    if (sbRemark.Length > 0)
                    {
                        // Thrown once and listing every field that reached its limit.
                        throw new Exception(string.Format("该出库总单【{0}】下渠道为【{1}】的收件人信息{2}", logisticsTransferMstCode, channelCode, sbRemark));
                    }

                    // Only the first matching entry is used.
                    break;
                }
            }
          

        }

        #region 台湾行邮税包裹统一申报货品总价超出海关限额后金额修改通知 by 202005

        /// <summary>
        /// 检查申报货品的总价是否超过海关规定的通关限额
        /// </summary>
        private bool CheckTWAmountOverCustom(TR_TransportFromMst mstEntity, Tst_IssueKind issueType)
        {
            var issueBLL = new Beyond.Business.Transport.Tst_IssueBLL();
            // Existing issues of this kind for the parcel are checked first.
            var issueList = issueBLL.GetIssuesByKindId(mstEntity.TransportFormMstID ?? 0, issueType.IssueKindID ?? 0);
            if (issueList != null && issueList.Count > 0)
            {
                // When an issue of this kind already has ProcessStatus 1, the amount is not
                // treated as over the limit.
                if (issueList.Count(a => a.ProcessStatus == 1) > 0)
                    return false;
            }

            decimal overSeaCustomLimitation = 0M;
            // The limit comes from config TWOverProductPrice. A value that does not parse leaves
            // 0, so any positive converted amount counts as over it.
            decimal.TryParse(new Beyond.Business.SystemBase.Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("TWOverProductPrice", "TWOverProductPrice").Value, out overSeaCustomLimitation);

            //将申报货品总价转换成台湾幣再判断是否超出海关规定的上限
            var allVirtualAddress = Beyond.Business.Cache.CacheManager.GetAllVirtualAddress();
            // The parcel's warehouse, taken from the cached virtual addresses, gives the source
            // currency. A parcel without a known warehouse is not treated as over the limit.
            var waFromMst = allVirtualAddress.FirstOrDefault(a => a.AddressID == mstEntity.WarehouseID);
            if (waFromMst == null) return false;

            // The declared amount is converted from the warehouse currency to currency ID 11
            // before the comparison.
            var productPriceEXR = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(mstEntity.ProductPriceEXR ?? 0, waFromMst.CurrencyID ?? 0, 11);
            if (productPriceEXR > overSeaCustomLimitation)
            {
                // The converted amount overwrites ProductPriceEXR on the caller's entity.
                // DoTWAmountOverCustomAction later reads that value for its message, so it must
                // run after this method.
                mstEntity.ProductPriceEXR = productPriceEXR;
                return true;
            }
            return false;
        }

        private Beyond.Param.Common.RuesltParam DoTWAmountOverCustomAction(TR_TransportFromMst mstEntity, Tst_IssueKind issueKind, int opUserId)
        {
            Beyond.Param.Common.RuesltParam resultMsg = new Beyond.Param.Common.RuesltParam();
            // An issue of the given kind is raised on the parcel first. If that fails, no mail is
            // sent.
            bool isSucess = new Beyond.Business.Transport.Tst_IssueBLL().AddIssueByType(mstEntity, issueKind, opUserId);
            if (!isSucess)
            {
                resultMsg.IntOut = -999;
                resultMsg.ErrMsg = "标记问题件异常，请重新操作";
                return resultMsg;
            }

            //发送邮件通知到台湾站该客户
            var menUser = Get<Mem_UserMst>(a => a.UserCode == mstEntity.UserCode && a.FromSiteCode == SiteCodeType.TW && a.DeleteUser == 0);
            if (menUser == null)
            {
                resultMsg.IntOut = -999;
                resultMsg.ErrMsg = "非台湾站客户，请联系IT处理";
                return resultMsg;
            }

            // The mail carries the parcel code in plain text and as an encrypted, URL-encoded
            // query value for a link.
            var mailParam = new MailParams()
            {
                TemplateCode = "TWProductPriceConfirm"//台湾行邮税商品货品超出海关限额问题件
                        ,
                ToUserGuid = menUser.UserGuid
                         ,
                ToUserID = menUser.UserID
                         ,
                ToEMail = menUser.EMail
                        ,
                BodyTagParam = new Dictionary<string, string>()
                        {
                            {"DeliveryCode", mstEntity.OSDeliveryCode},
                            {"DeliveryCodeEncode", System.Web.HttpUtility.UrlEncode(BeyondV3.Utility.EncryptHelper.Encrypt("oSDeliveryCode=" + mstEntity.OSDeliveryCode))}
                        }
            };
            var parm = new DispatchDataParams()
            {
                KeyData = mstEntity.OSDeliveryCode,
                PushType = TaskConst.SendMailByJobs,
                ParamsData = JsonConvert.SerializeObject(mailParam),
            };
            // The mail is queued as a dispatch job keyed by the parcel code, not sent inline.
            PushToJobManager.AddToDispatchData(parm);

            // Every path returns IntOut -999, success included, so the caller always treats the
            // parcel as blocked; only the message differs.
            resultMsg.IntOut = -999;
            resultMsg.ErrMsg = string.Format("该订单申报总金额为{0}台币，已超过海关限额，不能录入出库总单！", mstEntity.ProductPriceEXR);
            return resultMsg;
        }

        #endregion

        private int GetPelviRixUserId()
        {
            // Reads the cached PelviRix config list and takes the entry with Key "UserID".
            var keyVal = CacheManager.GetPelviRixKeyValueCommon().FirstOrDefault(a => a.Key == "UserID");
            // Falls back to a fixed user ID when the PelviRix "UserID" config entry is missing.
            return keyVal == null ? 350628 : BeyondV3.Utility.Utils.StrToInt(keyVal.Value);
        }

        public List<DictionaryEntry> GetDeliveryCodeInPackage(int packageID)
        {
            List<DictionaryEntry> entryList = new List<DictionaryEntry>();
            // Loads every parcel row in the bag; no DeleteUser filter is applied here.
            var TR_TransportFromMst = this.GetList<TR_TransportFromMst>(0, null,
                u => u.LogisticsTransferDtlID == (int?)packageID);
            if (TR_TransportFromMst != null && TR_TransportFromMst.Count > 0)
            {
                foreach (var item in TR_TransportFromMst)
                {
                    // For channel BEX parcels, the code shown is replaced by the order's
                    // ExternalCode when that code exists. Only the in-memory copy changes and
                    // nothing is saved.
                    if (item.ChannelCode == "BEX" && !string.IsNullOrEmpty(item.TransportOrderCode))
                    {
                        var tr_transOrder =
                            Get<TR_TransportOrderMst>(
                                u => u.TransportOrderCode == item.TransportOrderCode && u.DeleteUser == 0);
                        if (tr_transOrder != null && !string.IsNullOrEmpty(tr_transOrder.ExternalCode))
                            item.OSDeliveryCode = tr_transOrder.ExternalCode;
                    }
                }
            }
            if (TR_TransportFromMst != null && TR_TransportFromMst.Count > 0)
            {
                foreach (var item in TR_TransportFromMst)
                {
                    // Each entry pairs the parcel's master ID (Key) with its delivery code
                    // (Value). An empty bag yields an empty list.
                    DictionaryEntry entry = new DictionaryEntry(item.LogisticsTransferMstID, item.OSDeliveryCode);
                    entryList.Add(entry);
                }
            }
            return entryList;
        }

        /// <summary>
        /// 从包裹移除订单
        /// </summary>
        /// <param name="code">订单号</param>
        /// <returns></returns>
        public bool DeleteDtlItem(string code)
        {
            TransactionScopeEntity dt = new TransactionScopeEntity();

            // The code is first matched as a live parcel's foreign delivery code; only when that
            // fails is it tried as an order's ExternalCode.
            var mst = Get<TR_TransportFromMst>(a=>a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            string err = "";
            if (mst == null)
            {
                #region 单件明细货路单号操作

                // Single-parcel path: the order is found by ExternalCode. If none matches, false
                // is returned and nothing is written.
                var order = Get<TR_TransportOrderMst>(a => a.ExternalCode == code && a.DeleteUser == 0);

                if (order == null) return false;

                dt = new TransactionScopeEntity();
                if (order != null)
                {
                    // The order is flagged Delete and unlinked from master and bag by setting both
                    // IDs to 0.
                    order.StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.Delete;
                    order.LogisticsTransferDtlID = 0;
                    order.LogisticsTransferMstID = 0;
                    dt.EditTS(order, x => x.TransportOrderID == order.TransportOrderID);
                }

                // A new entity carrying only these three fields is applied to every parcel row
                // with the order's code, whatever its DeleteUser or status.
                mst = new TR_TransportFromMst();
                mst.LogisticsTransferDtlID = 0;
                mst.LogisticsTransferMstID = 0;
                mst.StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.Delete;
                dt.EditTS(mst, a => a.TransportOrderCode == order.TransportOrderCode);
                err = "";
                // Both edits commit together or not at all, and the result of Update is returned.
                return new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(dt, ref err);
                #endregion
            }
            else
            {
                #region 多件明细货路单号操作
                dt = new TransactionScopeEntity();
                // Multi-parcel path: when the parcel has an order code, that order is flagged
                // Delete and unlinked as well. This lookup has no DeleteUser filter.
                if (mst.TransportOrderCode != "")
                {
                    var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == mst.TransportOrderCode);
                    if (order != null)
                    {
                        order.StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.Delete;
                        order.LogisticsTransferDtlID = 0;
                        order.LogisticsTransferMstID = 0;
                        dt.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                    }
                }
                mst.LogisticsTransferDtlID = 0;
                mst.LogisticsTransferMstID = 0;
                mst.StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.Delete;
                // Only this one parcel row is flagged Delete and unlinked; other parcels of the
                // same order are left as they are.
                dt.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
                err = "";
                return new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(dt, ref err);
                #endregion
            }
        }

        /// <summary>
        /// 更新单号(仓库出库)
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam UpdateTransferCode(object[] inputData)
        {
            Beyond.Param.Common.RuesltParam outData = new Beyond.Param.Common.RuesltParam();
            outData.BoolOut = false;
            outData.IntOut = 0;

            // Input positions: 0 master ID, 1 international delivery code, 2 user. A bad ID or an
            // empty code returns IntOut -2 with no message.
            if (BeyondV3.Utility.Utils.StrToInt(inputData[0]) < 1 || string.IsNullOrEmpty(inputData[1].ToString()))
            {
                outData.IntOut = -2;
                return outData;
            }

            var entity = this.GetEntity(new System.Nullable<int>(BeyondV3.Utility.Utils.StrToInt(inputData[0])));
            if (entity == null)
            {
                outData.IntOut = -999;
                outData.ErrMsg = "出货总单数据不存在";
                return outData;
            }
            // A master that already has an out user is refused, so repeated calls cannot ship it
            // twice.
            if (entity.WarehouseOutUser > 0)
            {
                outData.IntOut = -999;
                outData.ErrMsg = "出货总单[" + entity.LogisticsTransferMstCode + "]已经出库，请不要重复出库";
                return outData;
            }
            // The master becomes Completed with the out time and user set to now and the caller,
            // and the international code is stored on it.
            Tst_LogisticsTransferMst logistEs = new Tst_LogisticsTransferMst();
            logistEs.UpdateTime = new System.Nullable<System.DateTime>(System.DateTime.Now);
            logistEs.UpdateUser = new System.Nullable<int>(BeyondV3.Utility.Utils.StrToInt(inputData[2]));
            logistEs.WarehouseOutTime = logistEs.UpdateTime;
            logistEs.WarehouseOutUser = logistEs.UpdateUser;
            logistEs.StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.Completed;
            logistEs.InterDeliveryCode = inputData[1].ToString();

            TR_TransportOrderMst orderEs = new TR_TransportOrderMst();
            orderEs.StatusFlag = (short)Beyond.Param.Enum.EnumStatusFlag.PutInStorage;//打印完成
            TR_TransportFromMst fromMstEs = new TR_TransportFromMst();
            // Parcels in the master get StatusFlag 4.
            fromMstEs.StatusFlag = 4;

            // The master, all of its orders and all of its parcels are edited in one transaction,
            // each matched by LogisticsTransferMstID.
            TransactionScopeEntity dt = new TransactionScopeEntity();
            dt.EditTS(logistEs, a => a.LogisticsTransferMstID == entity.LogisticsTransferMstID);
            dt.EditTS(orderEs, a => a.LogisticsTransferMstID == entity.LogisticsTransferMstID);
            dt.EditTS(fromMstEs, a => a.LogisticsTransferMstID == entity.LogisticsTransferMstID);

            string err = "";
            outData.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(dt, ref err);
            if (outData.BoolOut)
            {
                //记录订单日志
                Log_OrderLog model = new Log_OrderLog();
                model.ActionType = new System.Nullable<int>((int)Beyond.Param.Enum.EnumOrderNo.OpType_undelievered);
                model.CreateUserID = entity.UpdateUser;
                model.Descriptions = "填写国际渠道号,完成出库";
                model.OrderCode = entity.InterDeliveryCode;
                // A null master ID gives a null RelateID; otherwise the ID is widened to long.
                model.RelateID = (null == entity.LogisticsTransferMstID ? new System.Nullable<long>() : new System.Nullable<long>((long)entity.LogisticsTransferMstID.GetValueOrDefault()));
                model.RelateType = new System.Nullable<short>((short)Beyond.Param.Enum.EnumRelateType.TransferMst);
                model.Remarks = "";
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(model);
            }
            else
            {
                // On failure the handler's error text is returned as ErrMsg and no log is written.
                outData.ErrMsg = err;
            }

            return outData;
        }

        /// <summary>
        /// 列表明细中获取出货总单信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Tst_LogisticsTransferMst GetEntity(System.Nullable<int> ID)
        {
            // A lifted comparison: a null ID compares false, so null and non-positive IDs both
            // return null without a query.
            if (ID > 0)
                return this.Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == ID);
            return null;
        }

        #region 4.0物流新增加
        /// <summary>
        /// 获取出库渠道目的地
        /// </summary>
        /// <returns></returns>
        public System.Collections.DictionaryEntry[] GetOutDestination(int logisticsID)
        {
            // Delegates to WarehouseHelper and returns its destination pairs as they are.
            DictionaryEntry[] entryArray = Beyond.Business.WarehouseHelper.GetOutFinllyForWF(logisticsID);
            return entryArray;
        }

        /// <summary>
        /// 获取当前渠道下的DLL程序集产品代码
        /// </summary>
        /// <returns></returns>
        public System.Collections.DictionaryEntry[] GetDLLProductCode(string channelCode)
        {
            // Delegates to WarehouseHelper for the channel's product codes.
            DictionaryEntry[] entryArray = Beyond.Business.WarehouseHelper.GetDLLProductCode(channelCode);
            return entryArray;
        }

        public System.Collections.DictionaryEntry[] GetProductCodeClaim(string data)
        {
            // Distinct product codes of parcels created in the last 30 days that have a claim with
            // StatusFlag 2; each code fills both Key and Value.
            var listara = Beyond.Business.Dapper.DbHelper.GetList<System.Collections.DictionaryEntry>("select distinct ttc.ProductCode as [Key],ttc.ProductCode as [Value] from TR_TransportFromMst as fMst with(nolock)\r\ninner join Tst_TransportClaim as claim with(nolock)  on claim.DeliveryCode=fMst.OSDeliveryCode\r\nINNER JOIN dbo.Tst_TransportChannel AS ttc WITH ( NOLOCK ) ON ttc.ChannelID = fMst.ProductChannelID\r\nwhere fmst.CreateTime>DATEADD(day,-30, getdate()) and claim.StatusFlag=2");
            return listara.ToArray();
        }

        /// <summary>
        /// 获取出货总单下的订单信息
        /// </summary>
        /// <returns></returns>
        public List<TransportOrderSimple> GetTransportOrderByTransferDtlID(string logisticsTransferDtlID)
        {
            if (string.IsNullOrEmpty(logisticsTransferDtlID))
                return null;

            // The argument is "bagID,masterID", in that order: "15,7" means bag 15 in master 7.
            string[] ids = logisticsTransferDtlID.Split(',');
            if (ids.Length < 2)
                return null;

            int logisticsTransferMstID = BeyondV3.Utility.Utils.StrToInt(ids[1]);
            int logisticsTransferDtlIDInt = BeyondV3.Utility.Utils.StrToInt(ids[0]);

            // Null is returned for malformed input, for IDs not above zero, and when no orders
            // match, so callers must handle null rather than an empty list.
            if (logisticsTransferMstID <= 0 || logisticsTransferDtlIDInt <= 0)
                return null;

            List<TR_TransportOrderMst> orderMstList = this.GetList<TR_TransportOrderMst>(0, null
                , u => u.DeleteUser == 0 && u.LogisticsTransferDtlID == (int?)logisticsTransferDtlIDInt && u.LogisticsTransferMstID == (int?)logisticsTransferMstID);
            if (orderMstList.Count == 0)
            {
                return null;
            }
            List<TransportOrderSimple> transportOrderSimpleList = new List<TransportOrderSimple>();
            foreach (var item in orderMstList)
            {
                // An order without an ExternalCode is expanded into one row per live parcel, using
                // the parcel's code, weight and ID.
                if (string.IsNullOrEmpty(item.ExternalCode))
                {
                    var fromMstList = this.GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == item.TransportOrderCode && a.DeleteUser == 0);
                    if (fromMstList.Count == 0) continue;
                    foreach (var mItem in fromMstList)
                    {
                        TransportOrderSimple tranSimple = new TransportOrderSimple();
                        // Weight and TransportFormMstID must be set; .Value throws on null.
                        tranSimple.TotalWeight = mItem.Weight.Value;
                        tranSimple.TransportOrderCode = mItem.OSDeliveryCode;
                        tranSimple.TransportOrderID = mItem.TransportFormMstID.Value;
                        // Convert.ToInt32 turns a null user ID into 0. The user ID comes from
                        // joinToLogisticsUser, while the name comes from JoinPackageUser.
                        tranSimple.UserID = Convert.ToInt32(item.joinToLogisticsUser);
                        tranSimple.UserName = GetUserName(Convert.ToInt32(item.JoinPackageUser));
                        transportOrderSimpleList.Add(tranSimple);
                    }
                }
                else
                {
                    // An order with an ExternalCode gives a single row under that code with the
                    // order's total weight, so TotalWeight must be set.
                    TransportOrderSimple tranSimple = new TransportOrderSimple();
                    tranSimple.TotalWeight = item.TotalWeight.Value;
                    tranSimple.TransportOrderCode = item.ExternalCode;
                    tranSimple.TransportOrderID = item.TransportOrderID.Value;
                    tranSimple.UserID = Convert.ToInt32(item.joinToLogisticsUser);
                    tranSimple.UserName = GetUserName( Convert.ToInt32(item.JoinPackageUser));
                    transportOrderSimpleList.Add(tranSimple);
                }

            }

            return transportOrderSimpleList;
        }

        public List<Beyond.ViewEntity.Tst_GetOrderFormsByLogisticsIDView> GetOrderByTransferDtlID(int logisticsTransferDtlID)
        {
            // Returns the view rows of the bag as they are; an unknown ID gives whatever the view
            // returns for no matches.
            return this.GetList<Beyond.ViewEntity.Tst_GetOrderFormsByLogisticsIDView>(0, null, a => a.LogisticsTransferDtlID == (int?)logisticsTransferDtlID);
        }

        /// <summary>
        /// Per-instance cache: the first call's answer is reused for every later call on the same
        /// instance, whatever arguments are passed, so one instance must serve only one order.
        /// </summary>
        private bool? _isOpenRushAndCanUse = null;
        /// <summary>
        /// 是否开启["加急转飞机 && 急件]奖励 && 当前订单可用
        /// </summary>
        /// <param name="transportOrderMst"></param>
        /// <param name="fromMstList"></param>
        /// <returns></returns>
        public bool IsOpenRushAndCanUse(Mem_UserMst men_User, TR_TransportOrderMst transportOrderMst, List<TR_TransportFromMst> fromMstList)
        {
            if (!_isOpenRushAndCanUse.HasValue)
            {
                //用户不为空 && 为急件 && 是否开启急件奖励
                _isOpenRushAndCanUse = men_User != null && transportOrderMst != null && IsRushProduct(fromMstList)
                    && new TR_OrderRushDebtBLL().IsOpenRushAndCanUse(men_User.UserID, transportOrderMst.TransportOrderCode);
            }
            return _isOpenRushAndCanUse.Value;
        }

        /// <summary>
        /// 是否为急件
        /// </summary>
        /// <param name="fromMstList"></param>
        /// <returns></returns>
        public bool IsRushProduct(List<TR_TransportFromMst> fromMstList)
        {
            // Only the first parcel's channel decides the answer; an empty or null list is not
            // rush.
            if (fromMstList == null || !fromMstList.Any()) return false;
            return IsRushProduct(fromMstList[0].ProductChannelID);
        }

        /// <summary>
        /// 产品是否为加急产品
        /// </summary>
        public bool IsRushProduct(int? productChannelID)
        {
            // The cached channel lookup may return null, and a null IsRushProduct counts as false
            // because of the == true test.
            var product = CacheManager.GetTransportChannel(productChannelID, true);
            return product != null && product.IsRushProduct == true;
        }

        private readonly Dictionary<int, bool> _isRushProductDict = new Dictionary<int, bool>();


        /// <summary>
        ///     更新海关邮资是否先付
        /// </summary>
        /// <param name="sUserId"></param>
        /// <param name="sTransportOrderID"></param>
        /// <returns></returns>
        public bool UpdateIsPayBeforCustoms(int? sUserId, long? sTransportOrderID)
        {
            // Both IDs must be present and positive, or nothing is written.
            if (sUserId == null || sUserId < 1 || sTransportOrderID == null || sTransportOrderID < 1)
                return false;
            var rushConfigId = 0;
            // The PayBeforCustoms reward config must exist and carry a positive Id. Without it the
            // method returns false.
            if (CacheManager.GetRushRewardsConfig().ContainsKey("PayBeforCustoms"))
            {
                var hourConfig = CacheManager.GetRushRewardsConfig()["PayBeforCustoms"];
                rushConfigId = hourConfig.Id ?? 0;
            }
            
            if (rushConfigId < 1) return false;

            var isGet = false;
            // The update resets IsGet to false and stamps ActionTime, but only for rows still at
            // IsGet 1 whose ActionTime is not after CreateTime. After one call ActionTime is later
            // than CreateTime, so a second call matches no row and returns false.
            var sql = @"
                                UPDATE TR_OrderRushRewardsData 
                                SET IsGet=@IsGet, ActionTime=GETDATE() 
                                WHERE 
                                UserID=@UserID 
                                AND TransportOrderID=@TransportOrderID 
                                AND RushConfigID=@RushConfigID 
                                AND DeleteUser=0 
                                AND IsGet=1 
                                AND ActionTime<=CreateTime;
                                ";
            var excParas = new
            {
                IsGet = isGet,
                UserID = sUserId ?? 0,
                TransportOrderID = sTransportOrderID ?? 0,
                RushConfigID = rushConfigId
            };
            // True when at least one reward row changed.
            return DbHelper.ExecuteSql(sql, excParas) > 0;
        }

      

        private void PushOrderCustomsEvent(TR_TransportFromMst fromMst)
        {
            // A parcel without a delivery code produces no event.
            if (string.IsNullOrEmpty(fromMst.OSDeliveryCode))
                return;

            // Order event of type 1 with event type customs.pass, keyed by the parcel's delivery
            // code; the time is set 20 minutes in the past.
            var orderEvent = new DraneNorEvent
            {
                OrderType = 1,
                EventType = "customs.pass",
                LogisticsId = fromMst.OSDeliveryCode,
                EventTime = DateTime.Now.AddMinutes(-20),    //实际经过的事件(校准)
                Remark = "清关完成",
                
            };
            
            TR_OrderEventBLL.AddOrderEvent(orderEvent);
        }

     
        private void PushToJobForPelviRix(string tagCode, string remark, TR_TransportFromMst fromMst, SYS_SystemUser sysUser)
        {
            // The dispatch job is keyed by the parcel code under PelviRixCustomPass, and its
            // payload is the serialized event below.
            var dispatchParam = new DispatchDataParams
            {
                PushType = TaskConst.PelviRixCustomPass,
                KeyData = fromMst.OSDeliveryCode
            };
            var pelviRixParam = new PelviRixLogisticsParams
            {
                EventCode = LogisticsActionCodes.TMS_CLEAR_CUSTOMS_INFO,
                EventTime = DateTime.Now.AddMinutes(-20).ToString("yyyy-MM-dd HH:mm:ss"),   //实际经过的事件(校准)
                TagCode = tagCode,
                DeliveryCode = fromMst.OSDeliveryCode,
                WerahostId = fromMst.WarehouseID,//海外仓Id
                Remarks = remark
            };
            dispatchParam.ParamsData = JsonConvert.SerializeObject(pelviRixParam);
            dispatchParam.PlanSendTime = DateTime.Now;
          
            #region 发送海关放行到菜鸟

            // The job is pushed before the event row is added, so it has already gone out if the
            // Add below throws.
            PushToJobManager.PushMessageBatch(new List<DispatchDataParams> { dispatchParam });

            #endregion
            #region 发送事件
            // The event log row records the parcel's creator as UserId and the scanning system
            // user as CreateUser, with the same back-dated event time as the pushed payload.
            var pelviRixEvent = new Beyond.Entity.DBEntity.TransportNew.TBD_EventLog()
            {
                EventType = tagCode,
                TaobaoLogisticsId = fromMst.OSDeliveryCode,
                Remark = "PDA扫描,触发海关放行",
                UserId=fromMst.CreateUser,
                EventTime = DateTime.Now.AddMinutes(-20),
                CreateUser = sysUser.User_ID,
                CreateTime = DateTime.Now
                
            };
            Add(pelviRixEvent);
            #endregion
        }

        private bool CheckIsPelviRix(Mem_UserMst men_User)
        {
            if (men_User == null) return false;
            // The PelviRix user code is cached in a static field across all instances. An empty
            // config value is read again on every call, because "" is not cached.
            if (string.IsNullOrEmpty(_pelviRixUserCode))
            {
                //菜鸟客户UserCode配置信息
                var info =
                    Get<Sys_KeyValueCommon>(
                        a => a.Key == "UserCode" && a.KType == "PelviRixData" && a.DeleteUser == 0);
                _pelviRixUserCode = info == null ? "" : info.Value;
            }
            // The match is case-insensitive against either the old or the new user code of the
            // customer.
            if (string.Equals(_pelviRixUserCode, men_User.UserCode, StringComparison.OrdinalIgnoreCase)
                ||
                string.Equals(_pelviRixUserCode, men_User.NewUserCode, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        
        #endregion
        /// <summary>
        /// Starts null and is filled by CheckIsPelviRix on first use; being static, the value lasts
        /// for the life of the process.
        /// </summary>
        private static string _pelviRixUserCode = null;

        public void AddOrderLog(string orderCode, long orderId, string remark, string userid)
        {
            Log_OrderLog logEntity = new Log_OrderLog();
            logEntity.ActionType = 1;
            // Convert.ToInt32 throws on non-numeric user text; a null string gives 0.
            logEntity.CreateUserID = Convert.ToInt32(userid);
            logEntity.CreateTime = DateTime.Now;
            logEntity.Descriptions = "快件仓扫描";
            logEntity.OrderCode = orderCode;
            logEntity.RelateID = orderId;
            logEntity.RelateType = (short)Beyond.Param.Enum.EnumRelateType.Order;
            logEntity.Remarks = remark;
            // Saved at once, outside any transaction.
            this.Add(logEntity);

        }
       
        /// <summary>
        /// 快件仓扫描出入库：HawbCode 为国外单号或转运单号。有缴税单(Tst_TransitOtherCostsMst，金额大于0)且未支付的包裹入库留仓，
        /// 无税或已缴税的直接出库(ASV_Waybill 状态)。Status：0 出库，1 入库待缴税，2 包裹不存在，3 已出库，4 未加固
        /// </summary>
        public PutinstorageResult_View PutInAndOutStorage(Beyond.Param.Response.Common.OutstorageCondition condition)
        {
            var result = new PutinstorageResult_View();
            string code = (condition.HawbCode ?? "").Trim();
            int userId = condition.User_ID;
            // As in OutWarehouseByDeliveryCodeNew, a live parcel code is resolved to its order
            // code. Here, though, the order is matched only by TransportOrderCode, not by domestic
            // code.
            var byCode = this.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            string orderCode = byCode != null && !string.IsNullOrEmpty(byCode.TransportOrderCode) ? byCode.TransportOrderCode : code;
            var orderMst = this.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            if (orderMst == null)
            {
                result.Status = 2;
                result.ReutrnMsg = "包裹不存在或未生成转运单";
                return result;
            }
            var fromMsts = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            // Unfinished reinforcement on any parcel stops the scan with Status 4.
            // CheckJiaGuService has already set the message, the sound and SortingRule 999.
            if (CheckJiaGuService(fromMsts, result))
            {
                result.Status = 4;
                return result;
            }
            int sortingRule;
            // The first comma-separated number of the order's SortingRule is used: "3,5" gives 3,
            // and an empty or non-numeric value gives 1.
            result.SortingRule = int.TryParse((orderMst.SortingRule ?? "").Split(',')[0], out sortingRule) ? sortingRule : 1;
            var tax = this.Get<Tst_TransitOtherCostsMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            // Taxable needs a tax bill with an amount above zero; it is paid only when that bill's
            // PayFlag is 2.
            result.Taxable = tax != null && tax.OrderAmount > 0;
            result.Payed = result.Taxable && tax.PayFlag == 2;
            var waybill = this.Get<ASV_Waybill>(a => a.TO_Code == orderCode);
            // The check depends on the WaybillStatus order: any status at or past HasBeenStockOut
            // counts as already out.
            if (waybill != null && waybill.WBS_ID >= (int)WaybillStatus.HasBeenStockOut)
            {
                result.Status = 3;
                result.ReutrnMsg = "包裹已出库";
                return result;
            }
            if (waybill == null)
            {
                int companyId;
                // The first scan creates the waybill in the stock-in state. A CompanyID that does
                // not parse is stored as 0.
                waybill = new ASV_Waybill { TO_Code = orderCode, WB_ServerHawb = code, WBS_ID = (int)WaybillStatus.HasBeenStockIn, WB_StoredCode = "", Wb_CreateTime = DateTime.Now, SC_ID = int.TryParse(condition.CompanyID, out companyId) ? companyId : 0 };
                this.Add(waybill);
            }
            long orderId = orderMst.TransportOrderID ?? 0;
            // A parcel that owes no tax, or has paid it, goes straight to stock-out, even on its
            // first scan.
            if (!result.Taxable || result.Payed)
            {
                UpdateWaybillStatus(waybill, WaybillStatus.HasBeenStockOut);
                AddOrderLog(orderCode, orderId, "快件仓扫描出库", userId.ToString());
                result.Status = 0;
                result.ReutrnMsg = "出库成功";
                result.Sound = "出库";
                return result;
            }
            // An unpaid taxable parcel is moved up to stock-in if it is below it, and then held.
            if (waybill.WBS_ID < (int)WaybillStatus.HasBeenStockIn)
                UpdateWaybillStatus(waybill, WaybillStatus.HasBeenStockIn);
            AddOrderLog(orderCode, orderId, "快件仓扫描入库,待缴税", userId.ToString());
            result.Status = 1;
            result.ReutrnMsg = "包裹未缴税,入库留仓";
            result.Sound = "入库";
            return result;
        }

         /// <summary>
        /// 加固服务入库检验
        /// </summary>
        public bool CheckJiaGuService(List<TR_TransportFromMst> fromMsts, PutinstorageResult_View v)
        {
            // With no parcels there is nothing to check, so false is returned.
            if (fromMsts == null || fromMsts.Count < 1) return false;
            // When no result object is passed, a local one takes the fields, and the caller sees
            // only the return value.
            if (v == null) v = new PutinstorageResult_View();
            //有加固未完成直接提醒，不用入库
            if (fromMsts.Any(a => !string.IsNullOrEmpty(a.AddedServices)
                && a.AddedServices.Contains("6")
                && (string.IsNullOrEmpty(a.FinishedAddedServices) || !a.FinishedAddedServices.Contains("6"))))
            {
                v.SortingRule = 999;
                v.Sound = "加固";
                v.ReutrnMsg = string.Format("包裹未加固，请加固！");
                return true;
            }
            return false;
        }

        public void UpdateWaybillStatus(ASV_Waybill waybill, WaybillStatus targetStatus)
        {
            // Every waybill with the same TO_Code is updated and its stored code cleared; the
            // waybill object passed in keeps its old WBS_ID.
            Edit(new ASV_Waybill() { WB_StoredCode = "", WBS_ID = (int)targetStatus }, w => w.TO_Code == waybill.TO_Code);
        }

        /// <summary>
        /// 更新追踪表信息
        /// </summary>
        /// <param name="orderMst"></param>
        /// <param name="fromMst"></param>
        public void InsertTst_Trackings(Beyond.Entity.DBEntity.TR_TransportOrderMst orderMst,List<Beyond.Entity.DBEntity.TR_TransportFromMst> fromMst)
        {
            Beyond.Entity.DBEntity.Tst_Trackings tsTrackingsdel = base.Get<Beyond.Entity.DBEntity.Tst_Trackings>(a => a.OrderCode == orderMst.TransportOrderCode);
            // The domestic carrier comes from the order's DomesticDeliveryID.
            Beyond.Entity.DBEntity.Sys_LogisticsCompany sysLogisticsCompany = base.Get<Beyond.Entity.DBEntity.Sys_LogisticsCompany>(a => a.LogisticsID == orderMst.DomesticDeliveryID);
         
            //默认通天快递
            if (sysLogisticsCompany == null)
            {
                // The default carrier object has no LogisticsCode, so TrackingCompany is stored as
                // a single space.
                sysLogisticsCompany = new Beyond.Entity.DBEntity.Sys_LogisticsCompany() { ShortCode = "TTKD", LogisticsID = 11 };
            }
            try
            {
            
                // The tracking row is inserted on the first shipment of an order. Later calls only
                // refresh its code, carrier and update time.
                if (tsTrackingsdel == null)
                {
                    Beyond.Entity.DBEntity.Tst_Trackings tsTrackings = new Beyond.Entity.DBEntity.Tst_Trackings();
                    tsTrackings.OrderCode = orderMst.TransportOrderCode;
                    tsTrackings.TrackingCode = orderMst.DomesticDeliveryCode;
                    tsTrackings.TrackingCompany = sysLogisticsCompany != null ? (sysLogisticsCompany.LogisticsCode ?? " ") : "";
                    tsTrackings.TrackingStatus = 0;
                    tsTrackings.TrackingCurrentTag = "";
                    tsTrackings.TrackingCount = 0;
                    // fromMst must hold at least one parcel; the first one supplies the user and
                    // channel of a new tracking row.
                    tsTrackings.UserCode = fromMst[0].UserCode;
                    tsTrackings.UseriD = fromMst[0].CreateUser;
                    tsTrackings.TrackingCreateTime = DateTime.Now;
                    tsTrackings.TrackingFirstDate = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    tsTrackings.TrackingFirstContent = "";
                    tsTrackings.TrackingLastDate = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    tsTrackings.TrackingLastContent = "";
                    tsTrackings.TrackingUpdateTime = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    tsTrackings.TrackingDeleteUser = 0;
                    tsTrackings.TrackingDeleteTime = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    tsTrackings.WarehouseOutTime = DateTime.Now;
                    tsTrackings.ChannelCode = fromMst[0].ChannelCode;
                    this.Add(tsTrackings);
                }
                else
                {
                    Beyond.Entity.DBEntity.Tst_Trackings tsTrackings = new Beyond.Entity.DBEntity.Tst_Trackings();
                    tsTrackings.TrackingCode = orderMst.DomesticDeliveryCode;
                    tsTrackings.TrackingUpdateTime = DateTime.Now;
                    tsTrackings.TrackingCompany = sysLogisticsCompany != null ? (sysLogisticsCompany.LogisticsCode ?? " ") : "";

                    this.Edit(tsTrackings, u => u.OrderCode == orderMst.TransportOrderCode);
                    
                }

                Beyond.Entity.DBEntity.TR_TransportOrderMst tsTransportOrder = new Beyond.Entity.DBEntity.TR_TransportOrderMst();
                // The order moves to StatusFlag 5 and its domestic code is made visible.
                // ChangeOrderUser is set to 1.
                tsTransportOrder.StatusFlag = 5;
                tsTransportOrder.ChangeOrderUser = 1;
                tsTransportOrder.ChangeOrderTime = DateTime.Now;
                tsTransportOrder.IsShowDomesticCode = true;
                this.Edit(tsTransportOrder, w => w.TransportOrderID == orderMst.TransportOrderID);

                #region 推送平台订单
                // Only orders with a positive PlatformId queue a TRACKINGNO push carrying the
                // shipper order number, the domestic code and the carrier short code.
                if (orderMst.PlatformId != null&& orderMst.PlatformId > 0)
                {
                   
                    //推送收货单子
                    Tst_PlatformPushList push = new Tst_PlatformPushList();
                    push.PushType = "TRACKINGNO";
                    push.Data = "{\"ShipperOrderNo\":" + "'" + orderMst.DeliveryOrderNo + "'" + ",\"CarrierDeliveryNo\":" + "'" + orderMst.DomesticDeliveryCode + "'" + ",\"CarrierCompanyCode\":" + "'" + sysLogisticsCompany.ShortCode + "'" + "}";
                    push.Status = 0;
                    int platformId = Convert.ToInt32(orderMst.PlatformId);
                    push.PlatformID = platformId;
                    push.LastPushTime = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    push.PushFailedTimes = 0;
                    push.CreateTime = DateTime.Now;
                    push.CreateUser = 0;
                    push.UpdateTime = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    push.UpdateUser = 0;
                    push.DeleteUser = 0;
                    push.DeleteTime = Convert.ToDateTime("1900-01-01 00:00:00.000");
                    this.Add(push);
                }
                #endregion
            }

            catch (Exception ex)
            {
                // Any failure is rethrown as a SoapException. The Add and Edit calls made before
                // it have already been saved, because they are separate calls.
                ThrowErr(ex.ToString());
            }
            finally
            {

            }
        }
        public void ThrowErr(string errMsg)
        {
            // Always throws, with the server fault code, so callers never return from it normally.
            throw new SoapException(errMsg, SoapException.ServerFaultCode);
        }

        /// <summary>
        /// 是否验证该包裹是否有问题件
        /// </summary>
        /// <param name="fromMstId">加急易单件订单号</param>
        /// <returns>需要校验：true不需要校验：false</returns>
        public bool NeedCheckIssue(long fromMstId)
        {
            // Defaults to checking. Only a configured skip kind found among the parcel's issues
            // turns the check off.
            var result = true;
            var issueKindId = new Tst_IssueKindBLL().GetIssueIdByCode(EnumIssueType.车邮仓.ToString());
            var issueList = new Tst_IssueBLL().GetIssuesNoArrearage(fromMstId, issueKindId);
            if (issueList != null && issueList.Count > 0)
            {
                try
                {
                    // SkipCheck_Warehouse/IssueItem holds comma-separated issue kind IDs: "3,7"
                    // with an open issue of kind 7 returns false.
                    var ruleJson = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("SkipCheck_Warehouse", "IssueItem");
                    if (!string.IsNullOrEmpty(ruleJson))
                    {
                        var kinds = ruleJson.Split(',');
                        foreach (var item in kinds)
                        {
                            // A non-numeric item makes int.Parse throw, and the catch below falls
                            // back to checking.
                            var kindId = int.Parse(item);
                            if (issueList.Any(x => x.IssueKindID == kindId))
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// 订单加总的风控校验
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam CheckOutboundByOrder(string OrderCode)
        {
            Beyond.Param.Common.RuesltParam outPara = new Beyond.Param.Common.RuesltParam();
            try
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = string.Format("订单加总单开始风控校验"),
                    Method = "CheckOutboundByOrder",
                    IsNew = true,
                    Suffix = TaskLogName.CheckOutboundByOrder,
                    OrderNo = OrderCode
                }, null);
                // Reads one row joining the order with a live parcel and its detail, which
                // supplies the recipient, ID card, product and address for the request.
                string sqlOM = "select ttfm.OSDeliveryCode,ttom.TrueName,ttom.Mobile,ttom.TransportOrderCode,DomesticDeliveryCode,ttfm.UserCode,ttfd.IDCard,ttc.ProductCode,ttom.ExpressCompanyCode,ttfd.Province,ttfd.City,ttfd.District,ttfd.Address from TR_TransportOrderMst ttom with(nolock)\r\n                                inner join TR_TransportFromMst ttfm with(nolock) on ttom.TransportOrderCode =ttfm.TransportOrderCode and ttfm.DeleteUser =0 and ttfm.StatusFlag >0\r\n                                inner join TR_TransportFromDtl ttfd with(nolock) on ttfm.TransportFormMstID =ttfd.TransportFormMstID\r\n                                left join Tst_TransportChannel ttc with(nolock) on ttfm.ProductChannelID =ttc.ChannelID \r\n                                where ttom.DeleteUser =0 and ttom.StatusFlag >0 and ttom.TransportOrderCode = cast(@TransportOrderCode as varchar(100));";
                var para = new { TransportOrderCode = OrderCode };
                TR_TransportOrderMstEx order = DbHelper.Get<TR_TransportOrderMstEx>(sqlOM, para);
                if (order == null)
                {
                    outPara.BoolOut = false;
                    outPara.StrOut = "查不到此订单信息，请检查！";
                    return outPara;
                }
                // SKUs are gathered from the items of every live parcel of the order, and all are
                // sent together.
                string sqlOD = "select ItemSKU,ttfm.OSDeliveryCode from TR_TransportFromItem ttfi with(nolock)\r\n                                inner join TR_TransportFromMst ttfm with(nolock) on ttfi.TransportFormMstID =ttfm.TransportFormMstID and ttfm.DeleteUser =0 and ttfm.StatusFlag >0\r\n                                where ttfi.DeleteUser =0 and ttfm.TransportOrderCode =@TransportOrderCode;";
                List<TR_TransportFromItem> orderDtlList = DbHelper.GetList<TR_TransportFromItem>(sqlOD, para);

                // The risk service base URL comes from config; "/rule/validate" is appended to it.
                string url = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("DomainUrl", "RiskValidateConfig");
                if (string.IsNullOrEmpty(url))
                {
                    outPara.BoolOut = false;
                    outPara.StrOut = "校验服务请求接口地址为空！";
                    return outPara;
                }

                List<object> skus = new List<object>();
                foreach (var item in orderDtlList)
                {
                    skus.Add(new { itemSku = item.ItemSKU });
                }
                var req = new { 
                        scenes = "WMS_OUTBOUND",
                        locale="zh_CN",
                        airbillNo = order.OSDeliveryCode,
                        sceneType=2 ,
                        itemSkus=skus,
                        idno=order.IDCard,
                        mobile=order.Mobile,
                        productCode=order.ProductCode,
                        userCode=order.UserCode , 
                        sideCode= "IBO",
                        name = order.TrueName ,
                        expressCompanyCode = order.ExpressCompanyCode ,
                        province = order.Province ,
                        city = order.City , 
                        district= order.District ,
                        address = order.Address,
                        spVenderCode =order.DomesticDeliveryCode,
                    };

                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = string.Format("订单加总单风控校验,URL：{0}，求参：{1}", url + "/rule/validate", JsonConvert.SerializeObject(req)),
                    Method = "CheckOutboundByOrder",
                    IsNew = true,
                    Suffix = TaskLogName.CheckOutboundByOrder,
                    OrderNo = OrderCode
                }, null);

                // The request and the reply are logged on either side of the call under the
                // CheckOutboundByOrder log name.
                string result = new HttpHelperAgent5().HttpPostJsonResult(url + "/rule/validate", JsonConvert.SerializeObject(req));

                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = string.Format("订单加总单风控校验,返参：{0}", result),
                    Method = "CheckOutboundByOrder",
                    IsNew = true,
                    Suffix = TaskLogName.CheckOutboundByOrder,
                    OrderNo = OrderCode
                }, null);
 
                if (string.IsNullOrEmpty(result))
                {
                    outPara.BoolOut = false;
                    outPara.StrOut = "加总单风控校验失败！";
                    return outPara;
                }

                var response = JsonConvert.DeserializeObject<ShuntProductValidateResult>(result);
                // Passes only when code is "0" and value is null or reads "true". A value such as
                // "false" returns the service message.
                if (response.code != "0" || (response.value != null && response.value.ToString().ToLower().Trim() != "true"))
                {
                    outPara.BoolOut = false;
                    outPara.StrOut = response.message;
                    return outPara;
                }
                // Results go in BoolOut and StrOut; ErrMsg is not used by this method.
                outPara.BoolOut = true;
                outPara.StrOut = "";
                return outPara;
            }
            catch (Exception ex) {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = string.Format("订单加总单风控校验,异常：{0}", ex.ToString()),
                    Method = "CheckOutboundByOrder",
                    IsNew = true,
                    Suffix = TaskLogName.CheckOutboundByOrder,
                    OrderNo = OrderCode
                }, null);
                // Any exception, such as bad JSON or a failed HTTP call, becomes a failed result
                // rather than propagating.
                outPara.BoolOut = false;
                outPara.StrOut ="异常，请联系管理员：" + ex.Message;
                return outPara;
            }
           
 
        }
        #endregion

        /// <summary>
        /// 根据管理员ID取得用户名,找不到返回空串
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        private string GetUserName(int userID)
        {
            // Looks the admin user up by ID; an unknown ID gives "".
            var user = new Beyond.Business.Admin.Adm_UserBLL().GetEntity(userID);
            return user == null ? "" : user.UserName;
        }

        /// <summary>
        /// 结单撤销：StrIn 转运单号(或国内单号、国外快递单号)，UserID 操作人；撤销订单出库交接，
        /// 由 WareHouseApi.DeleteLogisticsTransferByDeliveryCode 把订单移出出库总单和袋子。失败时 StrOut 同 ErrMsg
        /// </summary>
        public Beyond.Param.Common.RuesltParam RevocationOrder(Beyond.Param.Common.Params param)
        {
            // The order code in StrIn is passed as DeliveryCode and UserID as the operating user;
            // the detaching itself happens in WareHouseApi.
            var rp = new WareHouseApi().DeleteLogisticsTransferByDeliveryCode(new Beyond.Entity.Api.ReturnLogisticsTransfer { DeliveryCode = param.StrIn, OPUserID = param.UserID });
            if (!rp.BoolOut)
                rp.StrOut = rp.ErrMsg;
            return rp;
        }
    }
}
