/*
 * Reads and writes logistics transfer masters (consolidated shipment records) and builds figures
 * from the transport orders and declared items linked to them. Insert picks a free code suffix
 * before saving and then logs the creation. UpdateTransferCost and InsertTransferLog change a
 * master and record an order log entry that points back to it through RelateID. TransferStatistics
 * follows a chain of lookups: transport orders by master ID, then forecast masters by order code,
 * then declared items by forecast ID. Each item is converted to a currency amount and grouped by
 * catalog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.ViewEntity;
using Beyond.Param.Common;
using Beyond.Business.Log;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Beyond.Entity.Transport;
using System.Data;
using Beyond.Business.Dapper;
using Beyond.Param.Transport;
using Beyond.Business.Finance;
using BeyondV3.Utility;

namespace Beyond.Business.Transport
{
    /// <summary>
    ///  物流转单主表
    /// </summary>
    public partial class Tst_LogisticsTransferMstBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region get
        /// <summary>
        /// 查询国外护照信息
        /// </summary>
        /// <param name="id">物流的主键ID</param>
        /// <returns></returns>
        public List<Tst_ExportIDCard> GetIDCardList(int id)
        {
            // Returns only ID card rows with StatusFlag 2 that belong to the given master ID.
            return this.GetList<Tst_ExportIDCard>(0, null,
                new WhereClip<Tst_ExportIDCard>(a => a.LogisticsTransferMstID == id && a.StatusFlag == 2)
                );
        }
        #endregion

        #region insert
        /// <summary>
        /// 新建物流转单
        /// </summary>
        /// <param name="entity">物流转单实体</param>
        /// <returns>物流转单实体</returns>
        public RuesltParam Insert(Tst_LogisticsTransferMst entity)
        {
            //物流总单
            RuesltParam ret = new RuesltParam();
            ret.BoolOut = false;
            ret.IntOut = 0;
            string letter = "";
            //找到一个组合不重复的数字+字母 ，数字不够的那么重新找26位字母
            for (int i = 65; i < 91; i++)
            {
                letter = ((char)i).ToString();
                // Each candidate suffix costs one lookup, so up to 26 queries can run before the
                // row is saved.
                Tst_LogisticsTransferMst oldEntity = Get<Tst_LogisticsTransferMst>(null,
                    new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == entity.LogisticsTransferMstCode + letter)
                    );
                if (oldEntity == null)//说明没有了，可以用
                {
                    break;
                }
            }
            // The caller passes only the base code; the chosen letter is appended here, and the
            // log below records the full code.
            entity.LogisticsTransferMstCode = entity.LogisticsTransferMstCode + letter;
            entity.CreateTime = DateTime.Now;
            // A new row starts with the update fields at the constant start date and user 0, not
            // the creation values.
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            int id = AddReturnID(entity);
            ret.BoolOut = id > 0;
            ret.IntOut = id;
            // A log entry is written only once the insert has returned a positive identity.
            if (ret.IntOut > 0)
            {
                //Log_OrderLog
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = entity.CreateUser;
                log.Descriptions = "出货总单生成";
                log.OrderCode = entity.LogisticsTransferMstCode;
                log.RelateID = ret.IntOut;
                // RelateType 2 with RelateID set to the master ID is the same pairing used by
                // UpdateTransferCost and InsertTransferLog, so all log entries for one master
                // share these keys.
                log.RelateType = (short)2;

                log.Remarks = "";
                new Log_OrderLogBLL().Insert(log);
            }
            return ret;
        }
        #endregion
        #region GetEntityInfo
        /// <summary>
        /// 物流单编号查询物流信息
        /// </summary>
        /// <param name="logisticsTransferMstCode"></param>
        /// <returns></returns>
        public Tst_LogisticsTransferMst GetEntityInfo(string logisticsTransferMstCode)
        {
            // A null or empty code returns null at once, with no query.
            if(!string.IsNullOrEmpty(logisticsTransferMstCode))
            {
                return Get<Tst_LogisticsTransferMst>(null,
                new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == logisticsTransferMstCode)
                );
            }
            return null;
        }

        #endregion
        #region 

        public RuesltParam UpdateTransferCost(Params param)
        {
            RuesltParam ret = new RuesltParam();
            ret.BoolOut = false;
            ret.IntOut = 0;

            // Only the five cost fields are set on this entity; param.IntIn picks the row through
            // the where clause rather than through the entity.
            Tst_LogisticsTransferMst entity = new Tst_LogisticsTransferMst();
            entity.AirFreightCosts = param.Money1;
            entity.CustomsCosts = param.Money2;
            entity.DomesticCosts = param.Money3;
            // Two of the costs arrive as strings in StrIn and StrIn2 and go through StrToDecimal,
            // while the other three come in as Money1 to Money3.
            entity.Incidentals = param.StrIn.StrToDecimal();
            entity.DeliveryCosts = param.StrIn2.StrToDecimal();
            //操作记录
            string czjlRMK = "国际运费：" + entity.AirFreightCosts + "国内运费：" + entity.DomesticCosts + "清关运费：" + entity.CustomsCosts + "提货费：" + entity.DeliveryCosts + "杂费：" + entity.Incidentals;
            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "变更物流支出";
            log.OrderCode = "";
            log.RelateID = param.IntIn;
            log.RelateType = (short)2;
            log.Remarks = czjlRMK;
            log.CreateTime = DateTime.Now;
            log.StatusFlag = (short)1;

            // The cost edit and the log insert are queued in one transaction scope and run
            // together in the Update call below.
            TransactionScopeEntity tsEntity = new TransactionScopeEntity();
            tsEntity.EditTS<Tst_LogisticsTransferMst>(entity, new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == param.IntIn));
            tsEntity.AddTS(log);
            string RtnMsg = "";
            ret.BoolOut = new TransactionScopeHandler().Update(tsEntity, ref RtnMsg);
            if (!ret.BoolOut)
            {
                // On failure, IntOut is set to -999 and the handler's message is passed back in
                // ErrMsg.
                ret.IntOut = -999;
                ret.ErrMsg = RtnMsg;
            }
            return ret;
        }

        #endregion
        #region InsertTransferLog
        /// <summary>
        /// 出货总单日志
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam InsertTransferLog(Log_OrderLog param)
        {
            // The log is written first, and the master's Remarks are copied from it only when that
            // insert succeeds.
            RuesltParam ret = new Log.Log_OrderLogBLL().Insert(param);
            if (ret.BoolOut)
            {
                Tst_LogisticsTransferMst entity = new Tst_LogisticsTransferMst();
                entity.Remarks = param.Remarks;
                // The row to edit is the one whose master ID equals the log's RelateID. BoolOut is
                // true only if at least one row was changed.
                ret.BoolOut = Edit<Tst_LogisticsTransferMst>(entity, new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == param.RelateID)) > 0;


            }

            return ret;
        }
        #endregion

        /// <summary>
        /// 依出貨編號取得下載身份證照片的相關信息
        /// </summary>
        /// <param name="logisticCode"></param>
        /// <returns></returns>
        public List<DownloadIDcardPic> GetDownLoadIdCardInfo(string logisticCode)
        {
            // Each row pairs an order's codes with one order detail's ID card fields. Because both
            // joins are LEFT JOINs, a master with no orders, or an order with no details, still
            // gives a row with nulls in the unmatched columns. NOLOCK reads do not wait on locks
            // and can see uncommitted rows.
            string sqlstr = @"
SELECT omst.TransportOrderCode,omst.DomesticDeliveryCode,odtl.IDCard,odtl.IDCardFile,odtl.IDCardFileEx FROM dbo.Tst_LogisticsTransferMst lmst WITH(NOLOCK)
LEFT JOIN dbo.TR_TransportOrderMst omst WITH(NOLOCK) ON lmst.LogisticsTransferMstID=omst.LogisticsTransferMstID
LEFT JOIN dbo.TR_TransportOrderDtl odtl WITH(NOLOCK) ON omst.TransportOrderID=odtl.TransportOrderID
WHERE LogisticsTransferMstCode=@LogisticsTransferMstCode";
            // The anonymous object's property name binds the @LogisticsTransferMstCode parameter
            // in the SQL.
            var param = new { LogisticsTransferMstCode = logisticCode };
            var ret = DbHelper.GetList<DownloadIDcardPic>(sqlstr, param);
            return ret;
        }


        /// <summary>
        /// 拿出Excel的内容
        /// </summary>
        /// <returns></returns>
        public List<Tst_LogisticsTransferView> GetLogisticsTransferForExcel(object obj)
        {
            return GetList<Tst_LogisticsTransferView>(0, null,
                new WhereClip<Tst_LogisticsTransferView>(a => a.UserCode != ""));
        }

        #region 获取物流概况信息
        /// <summary>
        /// 拿出物流详情
        /// </summary>
        /// <param name="logisticsID"></param>
        /// <returns></returns>
        public List<Tst_LogisticsTransferBEXView> GetLogisticsTransferBEXView(int logisticsID)
        {
            return base.GetList<Tst_LogisticsTransferBEXView>(0, null,
                new WhereClip<Tst_LogisticsTransferBEXView>(a => a.LogisticsTransferMstID == logisticsID)
                );

        }

        /// <summary>
        /// 拿出德国专线BEX的公共信息
        /// </summary>
        /// <returns></returns>
        public BexConst GermanyBexConst()
        {
            // Returns fixed sender details for the Germany route, with weights in kilograms.
            return new BexConst
            {
                Account = "sampleaccount1",
                Address = "Musterweg 1 ，Karlsruhe",
                BDIKey = "YOUR_BDI_KEY_1",
                City = "Karlsruhe",
                CompanyName = "Example Shipping GmbH",
                Country = "Germany",
                Email = "shipping@mail.example",
                PhoneNum = "000-00000000",
                WeightUnit = "Kg",
                ZipCode = "00000"
            };
        }

        /// <summary>
        /// 拿出美国专线BEX的公共信息
        /// </summary>
        /// <returns></returns>
        public BexConst ORBexConst()
        {
            // Returns fixed sender details for the United States route, with weights in pounds.
            return new BexConst
            {
                Account = "sampleaccount2",
                Address = "100 Sample Street,Unit1",
                BDIKey = "YOUR_BDI_KEY_2",
                City = "Portland",
                CompanyName = "Example Freight Co.Ltd",
                Country = "United States",
                Email = "shipping@mail.example",
                PhoneNum = "000-000-0000",
                WeightUnit = "lbs",
                ZipCode = "00000"
            };
        }

        #endregion
        #region 获取物流转单的统计信息
        /// <summary>
        /// 获取物流转单的统计信息 
        /// </summary>
        /// <param name="logisticsTransferMstID">物流转单RnID</param>
        /// <returns>物流转单的统计信息</returns>
        public LogisticsTransferStatistics TransferStatistics(int logisticsTransferMstID)
        {

            LogisticsTransferStatistics ret = new LogisticsTransferStatistics();
            // An order counts only if DeleteUser is 0, StatusFlag is not -2 and the order belongs
            // to this master.
            List<TR_TransportOrderMst> tList = GetList<TR_TransportOrderMst>(0, null,
                new WhereClip<TR_TransportOrderMst>(p => p.DeleteUser == 0 && p.StatusFlag != -2 && p.LogisticsTransferMstID == logisticsTransferMstID)
                );

            if (tList == null)
            {
                return ret;//转单号不存在
            }
            else
            {
                // The order codes feed the batched chain lookup below. If no declared items are
                // found, the result comes back with zero counts and null dictionaries.
                List<TR_TransportFromItem> tfList = GetTransportFromItemList(tList.Select(p => p.TransportOrderCode).ToList());
                if (tfList == null || tfList.Count < 1)
                {
                    return ret;//固单报关单明细不存在
                }
                else
                {
                    // The order count and weight are filled in only when declared items exist, so
                    // a master with orders but no items reports zero orders.
                    ret.TotalTransportOrderQuantity = tList.Count;
                    // A counted order with a null weight adds zero to the total.
                    ret.TotalWeight = tList.Sum(p => p.Weight.GetValueOrDefault());
                    ret.CatalogAmountSum = new Dictionary<int, decimal>();
                    ret.CatalogQuantity = new Dictionary<int, int>();


                    foreach (TR_TransportFromItem item in tfList)
                    {
                        // Every item must carry a ProductCatalogID, because .Value is read without
                        // a null check.
                        int catID = item.ProductCatalogID.Value;
                        if (!ret.CatalogQuantity.ContainsKey(catID))
                        {
                            ret.CatalogQuantity.Add(catID, 0);
                        }
                        // The count is of item rows, not of ProductNum. For example, two rows in
                        // catalog 5 worth 10.00 and 3.50 give CatalogQuantity[5] = 2 and
                        // CatalogAmountSum[5] = 13.50.
                        ret.CatalogQuantity[catID]++;

                        if (!ret.CatalogAmountSum.ContainsKey(catID))
                        {
                            ret.CatalogAmountSum.Add(catID, 0);
                        }
                        // Each item is rounded before it is added, so the catalog total is a sum
                        // of values already at two decimals.
                        ret.CatalogAmountSum[catID] += CalculateTotalAmount(item);
                    }
                    return ret;
                }
            }
            
        }

        #region 获取固单报关单集合
        /// <summary>
        /// 获取固单报关单集合 
        /// </summary>
        /// <param name="transportOrderCodeList">固单号集</param>
        /// <returns>固单报关单集合</returns>
        private List<TR_TransportFromItem> GetTransportFromItemList(List<string> transportOrderCodeList)
        {
            List<TR_TransportFromMst> fromMstList = new List<TR_TransportFromMst>();
            // Lists under 1000 codes go out in one query. Longer ones are split, and a batch is
            // flushed when it passes 500. For example, 1200 codes are queried as 501, 501 and 198.
            if (transportOrderCodeList.Count < 1000)
            {
                fromMstList = GetTransportFromMstList(transportOrderCodeList);
            }
            else
            {
                List<string> tempList = new List<string>();
                foreach (string item in transportOrderCodeList)
                {
                    tempList.Add(item);
                    if (tempList.Count > 500)
                    {
                        fromMstList.AddRange(GetTransportFromMstList(tempList));
                        tempList.Clear();
                    }
                }
                // Sends the codes left over after the last full batch.
                if (tempList.Count > 0)
                {
                    fromMstList.AddRange(GetTransportFromMstList(tempList));
                }
            }

            if (fromMstList == null || fromMstList.Count < 1)
            {
                return null;
            }
            else
            {
                // Every forecast master must have TransportFormMstID set, because .Value is read
                // directly.
                List<long> fromMstIDList = fromMstList.Select(p => p.TransportFormMstID.Value).ToList();

                List<TR_TransportFromItem> fromItemList = new List<TR_TransportFromItem>();
                if (fromMstIDList.Count < 1000)
                {
                    // fromMstIDList is a List<long>, so this calls the ID-based overload below,
                    // not this method again.
                    fromItemList = GetTransportFromItemList(fromMstIDList);
                }
                else
                {
                    List<long> tempList = new List<long>();
                    foreach (long item in fromMstIDList)
                    {
                        tempList.Add(item);
                        // Uses the same split as for the codes: batches of 501 IDs, then the
                        // remainder.
                        if (tempList.Count > 500)
                        {
                            fromItemList.AddRange(GetTransportFromItemList(tempList));
                            tempList.Clear();
                        }
                    }
                    if (tempList.Count > 0)
                    {
                        fromItemList.AddRange(GetTransportFromItemList(tempList));
                    }
                }


                return fromItemList;
            }

        }
        #endregion

        #region 计算总支出

        private decimal CalculateTotalAmount(TR_TransportFromItem fromItem)
        {
            // The line amount is ProductNum times ProductUnitPrice, converted from the item's
            // currency with target argument 1. All three fields must be present.
            decimal ret = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(fromItem.ProductNum.Value * fromItem.ProductUnitPrice.Value,
                fromItem.CurrencyEnum.Value, 1);
            // Math.Round's default is banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes
            // 2.36.
            return Math.Round(ret, 2);
        }
        #endregion
        #endregion

        /// <summary>
        /// 根据转运单号取得未删除的预报单
        /// </summary>
        /// <param name="transportOrderCodeList">转运单号集合</param>
        /// <returns></returns>
        private List<TR_TransportFromMst> GetTransportFromMstList(List<string> transportOrderCodeList)
        {
            // A null or empty code list returns an empty list with no query, which AddRange can
            // take safely.
            if (transportOrderCodeList == null || transportOrderCodeList.Count < 1) return new List<TR_TransportFromMst>();
            // The Contains call on the captured list is the membership test on TransportOrderCode.
            // Forecast masters with a nonzero DeleteUser are left out.
            return GetList<TR_TransportFromMst>(0, null, a => transportOrderCodeList.Contains(a.TransportOrderCode) && a.DeleteUser == 0);
        }

        /// <summary>
        /// 根据预报单ID取得报关商品明细
        /// </summary>
        /// <param name="transportFormMstIDList">预报单ID集合</param>
        /// <returns></returns>
        private List<TR_TransportFromItem> GetTransportFromItemList(List<long> transportFormMstIDList)
        {
            // A null or empty ID list returns an empty list with no query.
            if (transportFormMstIDList == null || transportFormMstIDList.Count < 1) return new List<TR_TransportFromItem>();
            // Items match on TransportFormMstID, one of the IDs collected from the forecast
            // masters.
            return GetList<TR_TransportFromItem>(0, null, a => transportFormMstIDList.Contains(a.TransportFormMstID.Value));
        }
    }
}
