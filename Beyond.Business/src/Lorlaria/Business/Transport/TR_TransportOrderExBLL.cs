/*
 * Reads and updates transport orders: a master row (TR_TransportOrderMst), its detail row
 * (TR_TransportOrderDtl), and the parcels (TR_TransportFromMst) and their items
 * (TR_TransportFromItem), all linked by TransportOrderCode or TransportOrderID. Data access goes
 * through the inherited Get/GetList/GetCount/Edit/Add helpers, and most lookups treat DeleteUser
 * == 0 as "not deleted". Some methods write at once, row by row. UpdateWeight and SaveBEXOrder
 * instead queue their edits and logs in a TransactionScopeEntity and commit them together through
 * TransactionScopeHandler.Update. SaveBEXOrder resolves a scanned code to an order and its
 * parcels, runs a chain of checks, claims a free Tst_BEXCode from the pool and commits. Only after
 * that commit does it mark the code as received and look for duplicate assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using System.Text;
using Beyond.Param.Common;
using Quadario.LogCore;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Lorlaria.Business.API.Param;

namespace Lorlaria.Business.Transport
{
    // 转运 - 转运订单
    public class TR_TransportOrderExBLL : BaseBLL
    {
        /// <summary>
        /// Shared instance, created on the first GetInstance call and returned on every later call.
        /// </summary>
        private static TR_TransportOrderExBLL __instance = null;
        public static TR_TransportOrderExBLL GetInstance()
        {
            if (__instance == null)
            {
                __instance = new TR_TransportOrderExBLL();
            }
            return __instance;
        }

        /// <summary>
        /// 根据code转运单号获取 转运订单对象
        /// </summary>
        /// <returns></returns>
        public TR_TransportOrderMst GetEntityByCode(string transportOrderCode)
        {
            // The transport order code is passed straight to the warehouse API with the fixed
            // arguments false and 0, and its result is returned unchanged.
            return new Beyond.Business.API.WareHouseApi().getTransportOrderMstAll(transportOrderCode, false, 0);
        }

        /// <summary>
        /// 根据code BEXCode获取 转运订单对象
        /// </summary>
        /// <returns></returns>
        public TR_TransportOrderMst GetEntityByInterDeliveryCode(string interDeliveryCode)
        {
            // Makes the same API call as GetEntityByCode; the interDeliveryCode is sent in the
            // position used there for the transport order code.
            return new Beyond.Business.API.WareHouseApi().getTransportOrderMstAll(interDeliveryCode, false, 0);
        }

        /// <summary>
        /// PDA 打印数据：按转运单号(或包裹外部单号)取订单、收件信息与申报汇总；订单不存在时为 null
        /// </summary>
        public Beyond.Entity.TransportNew.TransportOrderEx GetPrintData(string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            code = code.Trim();
            // The scanned code is first tried as a parcel's OSDeliveryCode, skipping deleted
            // parcels and those with StatusFlag -3.
            var fromMst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            // If a parcel matches and has a TransportOrderCode, that order code is used; otherwise
            // the input itself is treated as the order code, so both a parcel code and an order
            // code lead to the same order.
            string orderCode = fromMst != null && !string.IsNullOrEmpty(fromMst.TransportOrderCode) ? fromMst.TransportOrderCode : code;
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            if (order == null) return null;
            // A missing detail row is replaced by an empty one so the address fields below read as
            // null or "" instead of throwing.
            var dtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID) ?? new TR_TransportOrderDtl();
            // All live parcels of the order; in a merged order there can be several, and their
            // items are totalled together below.
            var msts = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            var ids = msts.Select(a => a.TransportFormMstID).ToList();
            // With no parcels the item query is skipped, so CatalogName becomes "" and both sums
            // become 0.
            var items = ids.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0));
            // Only the first parcel's ID is used, and only to look up a fallback recipient name.
            long? firstId = ids.FirstOrDefault();
            var fromDtl = firstId == null ? null : Get<TR_TransportFromDtl>(a => a.TransportFormMstID == firstId);
            // Totals are traced over the items: for items {ProductNum 2, ProductUnitPrice 5.5} and
            // {ProductNum 1, ProductUnitPrice null}, ProductNum is 3 and ProductPrice is 11,
            // because null counts as 0. AreaNamePath joins province, city and district with no
            // separator.
            return new Beyond.Entity.TransportNew.TransportOrderEx
            {
                TransportOrderID = order.TransportOrderID,
                TransportOrderCode = order.TransportOrderCode,
                ExternalCode = order.ExternalCode,
                Volume = order.Volume,
                Weight = order.Weight,
                Mobile = order.Mobile,
                TrueName = string.IsNullOrEmpty(order.TrueName) && fromDtl != null ? fromDtl.TrueName : order.TrueName,
                AreaNamePath = (dtl.Province ?? "") + (dtl.City ?? "") + (dtl.District ?? ""),
                Address = dtl.Address,
                F_ZipCode = dtl.PostCode,
                CatalogName = string.Join(",", items.Select(a => a.ProductCatalogName).Distinct()),
                ProductNum = items.Sum(a => a.ProductNum ?? 0),
                ProductPrice = items.Sum(a => (a.ProductUnitPrice ?? 0) * (a.ProductNum ?? 0)),
                OrderDtl = dtl,
                FromMstList = msts,
                FromItemList = items
            };
        }

        #region 创建出库单

        /// <summary>
        /// 创建出库单
        /// </summary>
        /// <returns></returns>
        public string CreateTransportOrderCode()
        {
            string ordercode = "";
            // Generates candidate codes until one matches no master row; the count has no
            // DeleteUser filter, so codes on deleted orders are also treated as taken.
            while (true)
            {
                ordercode = Beyond.Common.CodeHelper.CreateTransportOrderCodeTm();
                if (this.GetCount<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == ordercode)) == 0)
                {
                    break;
                }
            }
            return ordercode;

        }

        #endregion

        #region 转运单 保存箱子重量——重置派送员

        /// <summary>
        /// 转运单 保存箱子重量——重置派送员
        /// </summary>
        /// <param name="param">.LongIn TransportOrderID;.StrIn Remark；.UserID  user</param>
        /// <returns></returns>
        public RuesltParam ResetSend(Params param)
        {
            // IntOut stays -999 even on success; callers learn the outcome from BoolOut and
            // ErrMsg.
            RuesltParam reslut = new RuesltParam() { IntOut = -999 };

            // LongIn carries the TransportOrderID, so zero or negative values are rejected before
            // any query.
            if (param.LongIn < 1)
            {
                reslut.ErrMsg = "传入参数错误";
                return reslut;
            }
            string traceMessage = "";           //调试信息

            //订单
            TR_TransportOrderMst ot
                = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.DeleteUser == (int?)0 && a.TransportOrderID == param.LongIn));
            if (ot == null)
            {
                reslut.ErrMsg = "转运单不存在";
                return reslut;
            }

            //重置订单
            ot.StatusFlag = (short?)Beyond.Param.Enum.EnumStatusFlag.HouseOut;     // 将订单状态为"到库"
            ot.DomesticDeliveryUser = 0;            // 国内派送员 （该字段为空时订单才显示的转运货物列表中）
            ot.DomesticDeliveryUserCode = "";       // 派送机构 （该字段为空时订单才显示的转运货物列表中）
            ot.DomesticDeliveryTime = StaticConst.DATEBEGIN;     //派送时间
            // BoolOut is true when at least one row was updated. The log below is added separately
            // and not in a transaction with this edit, so it is written whatever the edit
            // returned.
            reslut.BoolOut = this.Edit(ot, new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID == param.LongIn)) > 0;

            //日志
            Log_OrderLog ol = new Log_OrderLog();
            ol.ActionType = (int)EnumActionType.Update;
            ol.CreateUserID = param.UserID;
            ol.Descriptions = "转运单派送重置";
            ol.OrderCode = "";
            ol.RelateID = ot.TransportOrderID;
            ol.RelateType = (int)EnumOrderType.Tpreceipt;
            ol.CreateTime = DateTime.Now;
            ol.StatusFlag = 1;
            ol.Remarks = param.StrIn + traceMessage;
            this.Add(ol);
            return reslut;
        }

        /// <summary>
        /// 更新转运单重量
        /// </summary>
        /// <param name="param">.LongIn TransportOrderID;.Money1 重量；.UserID  user</param>
        /// <returns></returns>
        public RuesltParam UpdateWeight(Params param)
        {
            RuesltParam reslut = new RuesltParam() { IntOut = -999 };

            // Looks the order up by ID only, without the DeleteUser filter used in ResetSend and
            // GetEntity.
            TR_TransportOrderMst entity = this.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID == param.LongIn));
            if (entity == null)
            {
                reslut.ErrMsg = "转运单不存在！";
                return reslut;
            }

            //日志
            Log_OrderLog ol = new Log_OrderLog();
            ol.ActionType = (int)EnumActionType.Update;
            ol.CreateUserID = param.UserID;
            ol.Descriptions = "更新转运单重量";
            ol.OrderCode = "";
            ol.RelateID = entity.TransportOrderID;
            ol.RelateType = (int)EnumOrderType.Tpreceipt;
            ol.CreateTime = DateTime.Now;
            ol.StatusFlag = 1;
            // The remark is built before TotalWeightX changes so it records the old total
            // TotalWeight + TotalWeightX; .Value throws if either is null.
            ol.Remarks = "转运单重量由" + (entity.TotalWeight.Value + entity.TotalWeightX.Value) + "更改为" + param.Money1;
            // The stored total is TotalWeight plus the adjustment TotalWeightX, so only the
            // adjustment changes: TotalWeight 1000 with a new weight of 1200 gives TotalWeightX
            // 200.
            entity.TotalWeightX = param.Money1 - entity.TotalWeight;

            // When CountWeight is within ±0.0001 of the new weight, a WeightException flag is
            // reset to Normal. For example, CountWeight 1200.00005 against 1200 gives a difference
            // of 0.00005 and clears it; a larger gap leaves the flag as it is.
            decimal diffWeightEX = entity.CountWeight.Value - param.Money1;
            decimal allowdiffWeightEX = 0.0001M;
            if (diffWeightEX < -allowdiffWeightEX || diffWeightEX > allowdiffWeightEX)
            {
            }
            else
            {
                if ((int?)entity.ExceptionFlag == (int?)Beyond.Param.Enum.EnumExceptionFlag.WeightException)
                {
                    entity.ExceptionFlag = (short?)Beyond.Param.Enum.EnumExceptionFlag.Normal;
                }
            }

            //事务更新
            TransactionScopeEntity tranEntity = new TransactionScopeEntity();
            tranEntity.EditTS(entity, new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID == entity.TransportOrderID));
            tranEntity.AddTS(ol);
            TransactionScopeHandler tran = new TransactionScopeHandler();
            string strMsg = "";
            reslut.BoolOut = tran.Update(tranEntity, ref strMsg);
            reslut.ErrMsg = strMsg;
            return reslut;
        }


        #endregion

        /// <summary>
        /// 获取转运单列表（导出Excel用）
        /// </summary>
        /// <param name="top">导出Excel，需要导出的条数</param>
        /// <returns></returns>
        public List<TR_TransportOrderMst> GetTransportOrderForExcel(int top)
        {
            var where = new WhereClip<TR_TransportOrderMst> { t => t.DeleteUser == 0 };
            // top is passed to GetList as the row cap; only rows with DeleteUser 0 are returned.
            var list = GetList<TR_TransportOrderMst>(top, null, where);
            return list;
        }
        
        public List<Beyond.Entity.TransportNew.TransportOrderSimple> GetTransportOrderByTransferDtlID(long logisticsTransferDtlID)
        {
            var where = new WhereClip<TR_TransportOrderMst> { t => t.DeleteUser == 0 && t.LogisticsTransferDtlID == logisticsTransferDtlID };
            var list = GetList<TR_TransportOrderMst>(0, null, where);
            List<Beyond.Entity.TransportNew.TransportOrderSimple> result = new List<Beyond.Entity.TransportNew.TransportOrderSimple>();
            foreach (TR_TransportOrderMst item in list)
            {
                Beyond.Entity.TransportNew.TransportOrderSimple sitem = new Beyond.Entity.TransportNew.TransportOrderSimple();
                // Reported weight is TotalWeight + TotalWeightX, the same total UpdateWeight
                // maintains; a null in either field throws.
                sitem.TotalWeight = item.TotalWeight.Value + item.TotalWeightX.Value;
                sitem.TransportOrderCode = item.TransportOrderCode;
                sitem.TransportOrderID = item.TransportOrderID.Value;
                result.Add(sitem);
            }
            return result;
        }

        /// <summary>
        /// 收货地址修补
        /// </summary>
        /// <param name="transportOrder"></param>
        /// <returns></returns>
        public RuesltParam UpdateReceivingAddress(TR_TransportOrderMst transportOrder)
        {
            RuesltParam reslut = new RuesltParam();

            return reslut;
        }

        /// <summary>
        /// 打印面单取消打印
        /// </summary>
        /// <param name="param"></param>
        public RuesltParam CancelPrint(Params param)
        {
            RuesltParam reslut = new RuesltParam();
            return reslut;
        }
        
        /// <summary>
        /// 插入Log日志
        /// </summary>
        public RuesltParam InsertOrderLog(Log_OrderLog param)
        {
            RuesltParam reslut = new RuesltParam();
            return reslut;
        }

        /// <summary>
        /// 初始化一条转运单
        /// </summary>
        /// <returns>统一格式返回成功与否、返回值</returns>
        public TR_TransportOrderMst InitialTransportOrder()
        {
            // Fills a new order with neutral defaults: zero IDs and counts, empty strings,
            // Guid.Empty, cm and gram units, and StaticConst.DATEBEGIN for every time that has not
            // happened yet, the same value ResetSend writes when it clears the delivery time.
            TR_TransportOrderMst transportOrderInfo = new TR_TransportOrderMst();
            transportOrderInfo.ChangeOrderTime = StaticConst.DATEBEGIN;
            transportOrderInfo.ChangeOrderUser = 0;
            transportOrderInfo.DeleteUser = 0;
            transportOrderInfo.DomesticClearanceTime = StaticConst.DATEBEGIN;
            transportOrderInfo.ForeignClearanceTime = StaticConst.DATEBEGIN;
            transportOrderInfo.FromMstCount = 0;
            transportOrderInfo.InsuranceCosts = 0;
            transportOrderInfo.DomesticDeliveryCode = "";
            transportOrderInfo.DomesticDeliveryID = 0;
            transportOrderInfo.LengthUnit = Beyond.Param.Common.EnumLengthUnit.Cm;
            transportOrderInfo.LogisticsTransferDtlID = 0;
            transportOrderInfo.LogisticsTransferMstID = 0;
            transportOrderInfo.Mobile = "";
            transportOrderInfo.PayFlag = 0;
            transportOrderInfo.PayName = "";
            transportOrderInfo.OrderPayGuID = Guid.Empty;
            transportOrderInfo.TrueName = "";
            transportOrderInfo.WarehouseOutTime = StaticConst.DATEBEGIN;
            transportOrderInfo.WarehouseOutUser = 0;
            transportOrderInfo.ReceivedTime = StaticConst.DATEBEGIN;
            transportOrderInfo.WeightUnit = Beyond.Param.Common.EnumWeightUnit.Gram;
            transportOrderInfo.Remarks = "";
            return transportOrderInfo;
        }

        /// <summary>
        /// 初始化一条转运单副表信息
        /// </summary>
        /// <returns>统一格式返回成功与否、返回值</returns>
        public TR_TransportOrderDtl InitialTransportOrderDtl()
        {
            // Fills a new detail row with empty strings and zero IDs; creation time is now, and
            // the update and delete times use StaticConst.DATEBEGIN.
            TR_TransportOrderDtl transportOrderDtl = new TR_TransportOrderDtl();
            transportOrderDtl.AddressID = 0;
            transportOrderDtl.Address = "";
            transportOrderDtl.CreateTime = System.DateTime.Now;
            transportOrderDtl.DeleteTime = StaticConst.DATEBEGIN;
            transportOrderDtl.Email = "";
            transportOrderDtl.IDCard = "";
            transportOrderDtl.IDCardFile = "";
            transportOrderDtl.PostCode = "";
            transportOrderDtl.CreateTime = DateTime.Now;
            transportOrderDtl.UpdateTime = StaticConst.DATEBEGIN;
            transportOrderDtl.UpdateUser=0;
            return transportOrderDtl;
        }

        #region 获取对象 根据 transportOrderID
        /// <summary>
        /// 获取对象 根据 transportOrderID
        /// </summary>
        /// <returns></returns>
        public TR_TransportOrderMst GetEntity(long transportOrderID)
        {
            // IDs of 0 or below return null without querying; otherwise only an order that is not
            // deleted is returned.
            if (transportOrderID > 0)
            {
                return this.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.DeleteUser == (int?)0 && a.TransportOrderID == transportOrderID));
            }
            return null;
        }
        #endregion

        #region 设定只发送短信息
        /// <summary>
        /// 设定只发送短信息
        /// </summary>
        /// <param name="transportOrder"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool SetTransportOrderSmsOnly(TR_TransportOrderMst transportOrder, ref string msg)
        {
            return true;
        }
        #endregion

        #region 缩短链接
        /// <summary>
        /// 缩短链接
        /// </summary>
        /// <param name="longUrl"></param>
        /// <returns></returns>
        private string GetCnrdnShortUrl(string longUrl)
        {
            string apiUrl = "http://shorturl.example/_app.php";
            string shortUrl = BeyondV3.Utility.NetHelper.GetHttpWebResponse(apiUrl, "get", "utf-8", "type=text&url=" + longUrl);
            return shortUrl;
        }
        #endregion
        #region 获取快递条码后2位校验
        /// <summary>
        /// 获取快递条码后2位校验数
        /// </summary>
        /// <param name="strConsignmentNumber">快递单号</param>
        /// <returns></returns>
        public string getArticleNumber(string strConsignmentNumber)
        {
            // Four settings are read from the eParcelInfo config section and, together with the
            // consignment number, make up the article number.
            string strMerchantLocationID = BeyondV3.Utility.ConfigHelper.SelectSingleNode("eParcelInfo", "MerchantLocationID");
            string strArticleSuffix = BeyondV3.Utility.ConfigHelper.SelectSingleNode("eParcelInfo", "ArticleSuffix");
            string strServiceCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("eParcelInfo", "ServiceCode");
            string strLastArticeIndicator = BeyondV3.Utility.ConfigHelper.SelectSingleNode("eParcelInfo", "LastArticeIndicator");
            // The merchant location ID goes in front of the consignment number, and suffix,
            // service code and indicator are appended after it.
            strConsignmentNumber = strMerchantLocationID + strConsignmentNumber;
            StringBuilder strConsignNumber = new StringBuilder();
            try
            {
                StringBuilder addMerchant = new StringBuilder();
                // Each character of the merchant ID is replaced by the last decimal digit of its
                // character code, e.g. 'A' (65) becomes '5' and '1' (49) becomes '9', so the
                // checksum input is all digits.
                for (int i = 0; i < strMerchantLocationID.Length; i++)
                {
                    int character = (int)strMerchantLocationID.Substring(i, 1)[0];
                    string s = character.ToString();
                    addMerchant.Append(s.Substring(s.Length - 1, 1));
                }
                strConsignmentNumber += strArticleSuffix;
                strConsignmentNumber += strServiceCode;
                strConsignmentNumber += strLastArticeIndicator;
                // The builder receives the number with the merchant ID in its original form; the
                // digit form is used only to compute the check digit.
                strConsignNumber.Append(strConsignmentNumber);
                string numbercheck = strConsignNumber.ToString();
                // Replace swaps every occurrence of the merchant ID, not only the leading one, for
                // its digit form.
                numbercheck = numbercheck.Replace(strMerchantLocationID, addMerchant.ToString());//商家位置码转化为name
                int CheckQ = 0;//奇数和
                int CheckO = 0;//偶数和
                // Positions are counted from the left, starting at 1; digits at odd positions go
                // to CheckQ and digits at even positions to CheckO. int.Parse throws on any
                // non-digit, and the catch below handles it.
                for (int i = numbercheck.Length; i >= 1; i--)
                {
                    if (i % 2 == 1)//奇数
                    {
                        CheckQ += int.Parse(numbercheck.Substring(i - 1, 1));
                    }
                    else//偶数
                    {
                        CheckO += int.Parse(numbercheck.Substring(i - 1, 1));
                    }
                }
                // Check digit is the distance from 3 × odd sum + even sum up to the next multiple
                // of 10. For "1234": odd positions give 1+3=4, tripled to 12; even positions give
                // 2+4=6; the total is 18, so the check digit is 2. A total already divisible by 10
                // gives 0.
                CheckQ = CheckQ * 3;
                CheckQ = CheckQ + CheckO;//公式
                //求大于等于X，且为N的倍数的最小的数
                if (CheckQ % 10 == 0)
                {
                    CheckQ = 0;
                }
                else
                {
                    CheckO = CheckQ;
                    while (CheckO % 10 != 0)
                    {
                        CheckO++;
                    }
                    CheckQ = CheckO - CheckQ;
                }
                strConsignNumber.Append(CheckQ);
            }
            catch (Exception)
            {
                // On failure the method still returns the builder: empty if the error came before
                // the number was appended, otherwise the number without a check digit.
                Console.WriteLine("服务单号" + strConsignmentNumber + "生成子单号失败");
            }
            return strConsignNumber.ToString();
        }
        #endregion

        #region 保存Bex提交订单请求
        /// <summary>
        /// 保存Bex提交订单请求
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string SaveBEXOrder(string code)
        {
            RuesltParam reslut = new RuesltParam();
            //处理code
            string[] codeArray = code.Split('^');   //1.订单号 2.是否强制推送标记（0:否，1：是）
            code = codeArray[0];
            // The code is tried as a non-cancelled parcel's OSDeliveryCode first; failing that, it
            // is treated as an order code and one non-cancelled parcel of that order is fetched.
            TR_TransportFromMst mst = this.Get<TR_TransportFromMst>(t => t.OSDeliveryCode == code && t.DeleteUser == 0 && t.StatusFlag != (int)Beyond.Param.Enum.EnumStatusFlag.Cancle);
            TR_TransportOrderMst order = null;
            TR_TransportOrderDtl orderDtl = null;

            if (mst != null)
            {
                //获取运单信息
                order = this.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
            }
            else
            {
                order = this.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
                mst = this.Get<TR_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)Beyond.Param.Enum.EnumStatusFlag.Cancle);
            }


            //订单号的号码检测
            if (order == null)
            {
                return "没有需要操作的订单";
            }


            if (mst == null)
            {
                return "没有需要操作的订单";
            }

            //获取订单副表
            orderDtl = this.Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
            if (orderDtl == null)
            {
                return "订单副表不存在数据";
            }


            #region 处理合并订单的情况
            List<TR_TransportFromMst> mstlist = new List<TR_TransportFromMst>();

            // A parcel with a TransportOrderCode pulls in every parcel sharing that code, so
            // merged orders are checked as a whole; this list is not filtered by DeleteUser.
            // Trim() throws if TransportOrderCode is null.
            if (!string.IsNullOrEmpty(mst.TransportOrderCode.Trim()))
            {
                //为TransportOrderCode（合并之后的）
                mstlist = this.GetList<TR_TransportFromMst>(0, null
                    , new WhereClip<TR_TransportFromMst> { m => m.TransportOrderCode == mst.TransportOrderCode });
            }
            else
            {
                //为物流编号了
                TR_TransportFromMst fmst = this.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
                if (fmst != null) mstlist.Add(fmst);
            }
            #endregion
            #region 判断是不是问题件
            StringBuilder strErr = new StringBuilder();
            // Each parcel marked ExceptionSign adds a line to the error, and the
            // "DontInsertOtherInfo" suffix lets the caller tell this rejection apart from the
            // others.
            foreach (TR_TransportFromMst fromMst in mstlist)
            {
                if (fromMst.ReturnFlag == (short)Beyond.Param.Enum.EnumProblemFlag.ExceptionSign)
                {
                    strErr.AppendLine("该转单下物流编号为：" + fromMst.OSDeliveryCode + " 的货物被标为问题件，不能进行打单操作。");
                }
            }
            if (strErr.Length > 0) return strErr.ToString() + "DontInsertOtherInfo";
            #endregion

            #region 进行是否身份证审核判断
            // Passes only if CreateUser or IDStatusFlag equals 2, and, when CreateUser is 2,
            // IDCard, IDCardFile and IDCardFileEx are all non-empty. For example, CreateUser 5
            // with IDStatusFlag 2 passes; CreateUser 2 with an empty IDCardFileEx fails. Payment
            // and the "BEX" channel are checked only after this passes.
            if ((!(order.CreateUser == 2 || order.IDStatusFlag == 2)) || (order.CreateUser == 2 && !(!string.IsNullOrEmpty(orderDtl.IDCard) && !string.IsNullOrEmpty(orderDtl.IDCardFile) && !string.IsNullOrEmpty(orderDtl.IDCardFileEx))))
            {
                return "该订单身份证未审核，请联系客服";
            }
            else if ((short?)order.PayFlag != (short?)EnumPayStatus.HasPay)
            {
                return "该订单还没有支付，请稍后再进行操作！";
            }
            else if (mst.ChannelCode != "BEX")
            {
                return "该订单不属于BEX渠道，禁止打印！";
            }
            #endregion
            #region 淘宝订单相关事宜进行判定

            //处理TWS单的单号和打单判定问题
            /*
             * 1.检测LP单 
             * 1.1 如果订单为TWS单 则进行，出库单打单问题检测
             * 1.2 否则提示问题件反馈
             */
            if (code.ToUpper().IndexOf("LP") == 0)
            {
                #region 进行BX出库判定
                TR_TransportOrderMst taobaoOrder = this.Get<TR_TransportOrderMst>(a => a.TaobaoLogisticsID == code);

                if (taobaoOrder != null)
                {
                    if ((short?)taobaoOrder.StatusFlag == 0 - (int?)EnumReceiptType.Cancle)
                    {
                        return "该单" + code + "已被用户取消，不能打单出库";
                    }
                    else if ((short?)taobaoOrder.PayFlag != (short?)EnumPayStatus.HasPay)
                    {
                        return "该单" + code + "未支付，不能打单出库";
                    }
                    code = taobaoOrder.TransportOrderCode;
                }
                else
                {
                    return "该单" + code + "未入库，请入库后再操作打单";
                }
                #endregion
            }
            #endregion
            #region BEX单的获得操作
            int BEXID = 0;
            //订单号的号码检测
            if (order == null)
            {
                order = this.Get<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == code && a.DeleteUser == 0);
            }
            if (order == null)
            {
                return "没有需要操作的订单";
            }


            mst = this.Get<TR_TransportFromMst>(m => m.TransportOrderCode == order.TransportOrderCode && m.DeleteUser == 0 && m.StatusFlag != (int)Business.API.Param.EnumReceiptType.Cancle);




            if ((short?)order.PayFlag != (short?)EnumPayStatus.HasPay)
            {
                return "该订单还没有支付，请稍后再进行操作！";
            }
            //校验是否能重体印面单
            if (codeArray.Length == 2)
            {
                if (order.ExternalCode != "")
                {
                    return "hasReprint,已经存才单号，是否要重新打单";
                }
            }
            bool hasReprint = false;
            #region  需判定BEX单对象是否足够
            // Stops before any write when the pool has no unreceived Tst_BEXCode rows.
            int qry = this.GetCount<Tst_BEXCode>(new WhereClip<Tst_BEXCode> { m => m.IsReceive == false });
            if (qry == 0)
            {
                return "BEX单号已经用完，请联系管理员进行添加。";
            }
            #endregion

            TransactionScopeEntity tran = new TransactionScopeEntity();
            DateTime BEXGetTime = System.DateTime.Now;
            string msg = "";
            TR_TransportOrderDtl orderDtlExist = this.Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
            if (orderDtlExist == null)
            {
                return "该转运单从表无关联数据,转运单号:" + order.TransportOrderCode;
            }
            else
            {
                //补充订单信息
                if (codeArray.Length != 4)
                {
                    //获得空闲的BEX单号
                    Tst_BEXCode BEXCode = this.Get<Tst_BEXCode>(new WhereClip<Tst_BEXCode> { m => m.IsReceive == false });
                    if (BEXCode != null)
                    {
                        BEXID = (int)BEXCode.BEXID;
                        order.DomesticDeliveryCode = BEXCode.BEXCode;
                        order.HouseFlag = (int)EnumBexHouseFlag.Zhong;  // （出库类型, 中转出库）
                        order.ExternalCode = BEXCode.BEXCode;
                        tran.EditTS(order, new WhereClip<TR_TransportOrderMst> { m => m.TransportOrderID == order.TransportOrderID });
                    }
                    else
                    {
                        msg += order.TransportOrderCode + "|BEXCode不存在;";
                    }
                }
                //添加日志
                Log_OrderLog ol = new Log_OrderLog();
                ol.ActionType = (int)EnumActionType.Add;
                ol.CreateUserID = Session.UserID;
                ol.Descriptions = "保存BEX提交订单申请";
                ol.OrderCode = "";
                ol.RelateID = order.TransportOrderID;
                ol.RelateType = (int)EnumOrderType.Tpreceipt;
                ol.Remarks = "";
                ol.CreateTime = DateTime.Now;
                ol.StatusFlag = 1;
                tran.AddTS(ol);

                // msg is non-empty only when no free code was found at this point, after the
                // earlier count was non-zero; the message is returned and the queued transaction
                // is not submitted on this path.
                if (msg != "")
                {
                    Log_OrderLog ol1 = new Log_OrderLog();
                    ol1.ActionType = (int)EnumActionType.Add; ;
                    ol1.CreateUserID = Session.UserID;
                    ol1.Descriptions = "向BEX提交订单异常信息";
                    ol1.OrderCode = "";
                    ol1.RelateID = order.TransportOrderID;
                    ol1.RelateType = (int)EnumOrderType.Tpreceipt;
                    ol1.Remarks = msg;
                    ol1.CreateTime = DateTime.Now;
                    ol1.StatusFlag = 1;
                    tran.AddTS(ol1);
                    return msg;
                }
                else
                {
                    //执行事务
                    TransactionScopeHandler transf = new TransactionScopeHandler();
                    string errorInfo = "";
                    // Commits the order edit and the log together; on failure IntOut is -999 and
                    // ErrMsg holds the handler message.
                    reslut.BoolOut = transf.Update(tran, ref errorInfo);
                    if (reslut.BoolOut == false)
                    {
                        reslut.IntOut = -999;
                        reslut.ErrMsg = errorInfo;
                    }
                    else
                    {
                        // Only after a successful commit is the claimed code marked received, with
                        // the time taken before the transaction, through a separate Edit keyed by
                        // BEXID.
                        if (BEXID > 0)
                        {
                            Tst_BEXCode BEXCode;
                            BEXCode = new Tst_BEXCode();
                            BEXCode.IsReceive = true;
                            BEXCode.ReceiveTime = BEXGetTime;
                            this.Edit(BEXCode, new WhereClip<Tst_BEXCode> { m => m.BEXID == BEXID });
                        }
                    }
                    //判定国内物流是否出现并发单号
                    if (this.GetCount<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst> { m => m.DomesticDeliveryCode == order.DomesticDeliveryCode }) > 1)
                    {
                        order.DomesticDeliveryCode = "";
                        this.Edit(order, new WhereClip<TR_TransportOrderMst> { m => m.TransportOrderID == order.TransportOrderID });
                        errorInfo = "出现并发状况，请重新打印！";
                    }
                    // hasReprint is never set to true in this method, so success returns
                    // "True,False".
                    return errorInfo == "" ? ("True," + hasReprint) : errorInfo;
                }
            }
            #endregion
        }
        #endregion

        #region 记录打印日志
        /// <summary>
        /// 记录打印日志
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam AddBexPrintLog(Params param)
        {
            RuesltParam reslut = new RuesltParam();
            // IntIn carries the printing user and LongIn the order ID.
            int userID = param.IntIn;
            long transportOrderID = param.LongIn;
            //更新表身
            TR_TransportOrderMst transportOrder = new TR_TransportOrderMst();
            transportOrder.PrintSingleDate = System.DateTime.Now;
            transportOrder.PrintSingleUser = userID;
            // The print date and user are written to the order matching the ID; the log below is a
            // separate Add, and the returned result carries no outcome.
            this.Edit(transportOrder, new WhereClip<TR_TransportOrderMst>(o => o.TransportOrderID == transportOrderID));
            //记录日志
            Log_OrderLog ol = new Log_OrderLog();
            ol.ActionType = (int)EnumActionType.Update;
            ol.CreateUserID = userID;
            ol.Descriptions = "打单";
            ol.OrderCode = "";
            ol.RelateID = transportOrderID;
            ol.RelateType = (int)EnumOrderType.Tpreceipt;
            ol.Remarks = "";
            ol.CreateTime = DateTime.Now;
            ol.StatusFlag = 1;
            this.Add(ol);
            return reslut;

        }
        public TR_TransportOrderDtl GetTransportOrderDtlById(long TransportOrderID)
        {
            // Detail row for an order ID, without a DeleteUser filter; null when none exists.
            return this.Get<TR_TransportOrderDtl>(a => a.TransportOrderID == TransportOrderID);
        }
        #endregion

    }
}
