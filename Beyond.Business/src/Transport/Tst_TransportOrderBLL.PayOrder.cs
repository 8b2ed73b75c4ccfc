/*
 * Prices a transport order, takes what it can from the user's two wallet balances, creates or
 * refreshes the matching Fin_OrderPay record, and copies the chosen delivery address onto the
 * transport order. SavePayOrder queues the payment insert or edit and the transport order edit in
 * one TransactionScopeEntity, so nothing is written until TransactionScopeHandler.Update commits
 * both together. Failed lookups of the order or the address return before anything is queued. Two
 * small getters load a transport order by ID or by delivery code plus logistics ID.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Beyond.Param.Common;
using System.Linq.Expressions;
using BeyondV3.Utility;
using Beyond.Business.Finance;

namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        #region 保存转运支付订单
        /// <summary>
        /// 保存转运支付订单
        /// </summary>
        /// <param name="order">订单</param>
        /// <returns></returns>
        public RuesltParam SavePayOrder(Fin_OrderPay order)
        {
            #region 赋值

            // The incoming Fin_OrderPay carries the transport order code in IP and the address ID
            // as a string in AllIP, so these fields are read as request inputs here.
            string code = order.IP;
            int addressID = Utils.StrToInt(order.AllIP);

            #endregion

            #region 事务
            // Collects the pending add/edit operations; they are only applied by handler.Update
            // near the end of the method.
            TransactionScopeEntity ts = new TransactionScopeEntity();

            #endregion

            #region 返回值
            // BoolOut stays false on every early return, so callers can treat it as the success
            // flag.
            RuesltParam rp = new RuesltParam() { BoolOut = false, IntOut = 0 };
            #endregion

            #region 检测
            // Only orders whose DeleteUser is 0 are matched.
            Tst_TransportOrder entity = base.Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == code && a.DeleteUser == 0));
            if (entity == null)
            {
                // With BoolOut still false, the caller gets only this message.
                rp.ErrMsg = "转运单不存在！";
                return rp;
            }
            int orderPayID = 0;
            List<Tst_TransportFromMst> lstEntity = base.GetList<Tst_TransportFromMst>(orderPayID, null, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == code), null);
            decimal totalAmount = 0;
            decimal payAmount = 0;
            //包裹处理金额
            decimal disposalCharge = GetSettlementPrice(entity);

            //包裹服务费
            decimal servicePrice = GetServicePrice(lstEntity);
            //汇率
            decimal rate = new Fin_ExchangeRateBLL().GetRateCommon();
            //算入总金额
            totalAmount += disposalCharge;
            totalAmount += servicePrice;
            //保险费
            Params paramInsurance = InsuranceCost(code);
            // GetAmount on the request acts as an opt-in flag for insurance; when it is not
            // positive, InsuranceCosts is stored as 0 and adds nothing.
            if (order.GetAmount > 0)
            {
                entity.InsuranceCosts = paramInsurance.Money1;
                totalAmount += entity.InsuranceCosts.Value;
            }
            else
            {
                entity.InsuranceCosts = 0;
            }
            // Only the processing charge, service fee and insurance are converted by the rate. For
            // example, 10 + 5 + 2 at rate 6.5 gives 110.5.
            totalAmount *= rate;
            payAmount = totalAmount;
            //用户
            Mem_UserMst userEntity = base.Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID == order.UserID));

            // Records the price breakdown as comma-separated values in a fixed order: processing
            // charge, service fee, insurance, Money2, rate, and a final constant 100. This string
            // is copied to every payment record below.
            order.PriceEx = disposalCharge + "," + servicePrice + "," + entity.InsuranceCosts + "," + paramInsurance.Money2 + "," + rate;
            order.PriceEx = order.PriceEx + "," + 100;

            //增量
            totalAmount += paramInsurance.Money2;

            //支付金额初始化
            payAmount = totalAmount;
            //钱包余额支付
            if (order.OrderAmount > 0)
            {
                // Wallet deduction runs only when the request's OrderAmount is positive and the
                // user row exists; otherwise the full total remains payable.
                if (userEntity != null)
                {
                    //减
                    if ((totalAmount - userEntity.UnRefundAmount) <= 0)
                    {
                        // First case: UnRefundAmount alone covers the total. For example, total 50
                        // with UnRefundAmount 80 leaves 30 there and nothing to pay.
                        payAmount = 0;
                        userEntity.UnRefundAmount -= totalAmount;
                    }
                    //增
                    else if (totalAmount - (userEntity.RefundAmount + userEntity.UnRefundAmount) <= 0)
                    {
                        // Second case: both balances together cover the total, so UnRefundAmount
                        // is used up first and the rest comes from RefundAmount. For example,
                        // total 100, UnRefundAmount 30, RefundAmount 90 leaves RefundAmount 20.
                        userEntity.RefundAmount = userEntity.RefundAmount + userEntity.UnRefundAmount - totalAmount;
                        payAmount = 0;
                        userEntity.UnRefundAmount = 0;
                    }
                    else
                    {
                        // Third case: both balances are emptied and the shortfall becomes the
                        // amount to pay online.
                        payAmount = totalAmount - (decimal)(userEntity.UnRefundAmount + userEntity.RefundAmount);
                        userEntity.UnRefundAmount = 0;
                        userEntity.RefundAmount = 0;
                    }
                }
            }

            //地址
            Mem_Address address = base.Get<Mem_Address>(new WhereClip<Mem_Address>(a => a.AddressID == addressID));
            // The address is checked only after the pricing, but still before anything is queued,
            // so returning here writes nothing.
            if (address == null)
            {
                rp.ErrMsg = "选择的地址不存在！";
                return rp;
            }
            #endregion

            if (entity != null)
            {
                #region 设置支付订单
                Fin_OrderPay payEntity = new Fin_OrderPay();
                // Used only when a new payment record is created. It is also stored on the
                // transport order so later calls can find that record.
                Guid orderPayGuid = Guid.NewGuid();
                //新的订单
                if (entity.OrderPayGuiID == Guid.Empty)
                {
                    entity.OrderPayGuiID = orderPayGuid;
                    payEntity.AllIP = RequestHelper.GetAllIP();
                    payEntity.BankID = order.BankID;
                    payEntity.GetAmount = payAmount;
                    payEntity.IP = RequestHelper.GetIP();
                    payEntity.OrderAmount = totalAmount;
                    var payCode = "";
                    // Keeps generating codes until one has no existing Fin_OrderPay row with that
                    // code. There is no retry limit.
                    while (true)
                    {
                        payCode = CodeHelper.CreatePayOrderCode();
                        if (base.GetCount<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(a => a.OrderPayCode == payCode)) == 0)
                        {
                            break;
                        }
                    }
                    payEntity.OrderPayCode = payCode;
                    payEntity.OrderPayGUID = orderPayGuid;
                    payEntity.PayID = order.PayID;
                    payEntity.UserID = order.UserID;
                    payEntity.PayName = order.PayName;
                    // New payment records start unpaid: StatusFlag 0 and PayTime set to
                    // StaticConst.DATEBEGIN.
                    payEntity.PayTime = StaticConst.DATEBEGIN;
                    payEntity.StatusFlag = 0;
                    payEntity.PriceEx = order.PriceEx;
                    payEntity.BankName = order.OrderPayCode;
                    // A zero remaining amount means the wallet covered everything, so the payment
                    // is recorded under PayID 3 with the wallet-payment name.
                    if (payAmount == 0)
                    {
                        payEntity.PayID = 3;
                        payEntity.PayName = "钱包支付";
                    }
                    //添加订单支付
                    ts.AddTS(payEntity);
                }
                else
                {
                    // The transport order already points to a payment GUID, so the existing
                    // payment record is reused if it can still be found.
                    payEntity = base.Get<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(a => a.OrderPayGUID == entity.OrderPayGuiID));
                    //过期订单
                    if (payEntity == null)
                    {
                        // The linked record is gone, so a fresh record is built exactly as in the
                        // new-order branch, under a new GUID that is written back to the transport
                        // order.
                        entity.OrderPayGuiID = orderPayGuid;
                        payEntity = new Fin_OrderPay();
                        payEntity.AllIP = RequestHelper.GetAllIP();
                        payEntity.BankID = order.BankID;
                        payEntity.GetAmount = payAmount;
                        payEntity.IP = RequestHelper.GetIP();
                        payEntity.OrderAmount = totalAmount;
                        var payCode = "";
                        while (true)
                        {
                            payCode = CodeHelper.CreatePayOrderCode();
                            if (base.GetCount<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(a => a.OrderPayCode == payCode)) == 0)
                            {
                                break;
                            }
                        }
                        payEntity.OrderPayCode = payCode;
                        payEntity.OrderPayGUID = orderPayGuid;
                        payEntity.PayID = order.PayID;
                        payEntity.UserID = order.UserID;
                        payEntity.PayName = order.PayName;
                        payEntity.PayTime = StaticConst.DATEBEGIN;
                        payEntity.StatusFlag = 0;
                        payEntity.PriceEx = order.PriceEx;
                        payEntity.BankName = order.OrderPayCode;
                        if (payAmount == 0)
                        {
                            payEntity.PayID = 3;
                            payEntity.PayName = "钱包支付";
                        }
                        ts.AddTS(payEntity);
                    }
                    else//同一订单
                    {
                        // For the same order, only the amounts, the breakdown and the wallet
                        // payment method are refreshed. The code and GUID stay the same.
                        payEntity.OrderAmount = totalAmount;
                        payEntity.GetAmount = payAmount;
                        payEntity.PriceEx = order.PriceEx;
                        if (payAmount == 0)
                        {
                            payEntity.PayID = 3;
                            payEntity.PayName = "钱包支付";
                        }
                        ts.EditTS<Fin_OrderPay>(payEntity, new WhereClip<Fin_OrderPay>(a => a.OrderPayID == payEntity.OrderPayID));
                    }
                }
                if (payAmount == 0)
                {
                    // Copied into the request so that the transport order's PayName below shows
                    // the wallet payment.
                    order.PayName = "钱包支付";
                }
                #endregion
                #region 更新转运单
                entity.AreaID = address.AddressID;
                Sys_Area area = base.Get<Sys_Area>(new WhereClip<Sys_Area>(a => a.AreaID == address.AreaID));
                if (area != null)
                {
                    // ZipCode is taken from the address's area and falls back to an empty string
                    // when the area is missing.
                    entity.ZipCode = area.PostCode;
                }
                else
                {
                    entity.ZipCode = "";
                }
                entity.Adrress = address.AddressInfo;
                entity.AreaIDPath = address.AreaIDPath;
                entity.AreaNamePath = address.AreaNamePath;
                entity.TrueName = address.TrueName;
                entity.Email = address.Email;
                // Identity card fields are copied only when the address links a card and that card
                // row exists.
                if (address.IDCardID > 0)
                {
                    Mem_IDCard IDCard = base.Get<Mem_IDCard>(new WhereClip<Mem_IDCard>(a => a.IDCardID == address.IDCardID));
                    if (IDCard != null)
                    {
                        entity.IDCard = IDCard.IDCardNum;
                        entity.IDCardFile = IDCard.IDCardFile;
                        entity.IDCardFileOther = IDCard.IDCardFileOther;
                        entity.Mobile = address.Mobile;
                        entity.IDStatusFlag = IDCard.StatusFlag;
                    }
                }
                entity.Mobile = address.Mobile;
                //支付方式
                entity.PayName = order.PayName;
                ts.EditTS<Tst_TransportOrder>(entity, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID));
                TransactionScopeHandler handler = new TransactionScopeHandler();
                string strMsg = "";
                // Commits all queued operations together; the result and any handler message go
                // straight into the return value.
                rp.BoolOut = handler.Update(ts, out strMsg);
                rp.ErrMsg = strMsg;
                // StrOut returns the final total, including Money2, and StrOut2 returns the
                // payment code, whether reused or newly generated.
                rp.StrOut = totalAmount + "";
                rp.StrOut2 = payEntity.OrderPayCode;
                return rp;
                #endregion
            }
            else
            {
                rp.ErrMsg = "转运单不存在！";
                return rp;
            }
        }
        #endregion

        #region 获取单个实体
        /// <summary>
        /// 获取单个实体
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns></returns>
        public Tst_TransportOrder GetEntity(int? ID)
        {
            // A null ID makes this comparison false, so both null and non-positive IDs return null
            // without a query.
            if (ID > 0)
            {
                return base.Get<Tst_TransportOrder>(null, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == ID), null);
            }
            else
            {
                return null;
            }
        }
        #endregion


        #region 根据物流运单号和物流商id获取实体
        /// <summary>
        /// 根据物流运单号和物流商id获取实体
        /// </summary>
        /// <param name="deliveryCode">物流运单号</param>
        /// <param name="logisticsID">物流商id</param>
        /// <returns></returns>
        public Tst_TransportOrder GetEntityByDeliveryCode(string deliveryCode, int logisticsID)
        {
            // Returns null without querying unless both keys are given. Soft-deleted orders
            // (DeleteUser not 0) are excluded.
            if (logisticsID > 0 && !string.IsNullOrEmpty(deliveryCode))
            {
                return base.Get<Tst_TransportOrder>(null, new WhereClip<Tst_TransportOrder>(a => a.DeleteUser == 0 && a.DeliveryCode == deliveryCode && a.LogisticsID == logisticsID), null);
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
