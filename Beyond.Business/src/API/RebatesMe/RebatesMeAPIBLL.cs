/*
 * Implements two endpoints that answer the RebatesMe partner with a small XML result holding an
 * error code and description. Query checks the request signature and reports whether the member,
 * identified by email, has a forecast order or a claim for a shipping number. Delta runs the same
 * checks, refuses bad amounts and serial numbers already credited, then converts the USD amount at
 * the common rate and credits the member's wallet in one transaction. Both write one log row per
 * request, and GetTheOrderInfo sets the codes they share: 100 and 105 mean found, 101 no member,
 * 102 no order or missing input, 103 bad amount, 104 serial already credited, 106 signature
 * mismatch or internal failure.
 */
using System;
using System.Linq;
using System.Text;

using Quadario.LogCore;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

using Newtonsoft.Json;

using Beyond.Common;
using Beyond.Param;
using Beyond.Entity.DBEntity;
using Beyond.Business.Common;

namespace Beyond.Business.API.RebatesMe
{
    public partial class RebatesMeAPIBLL : BaseBLL
    {
        public string Query(string function, string member_email, string serial_no, 
            string shipping_no, string check_code)
        {
            // error_msg and errorCode are filled by the helpers through ref parameters and end up
            // both in the XML and in the log row.
            string error_msg = "";
            Beyond.Entity.DBEntity.Rebate.RebateOrderQuery logData = new Beyond.Entity.DBEntity.Rebate.RebateOrderQuery();
            logData.RequestDate = DateTime.Now;
            logData.Requester = "RebatesMe";
            logData.RequestKey = check_code;
            logData.UserEmail = member_email;
            logData.SerialNo = serial_no;
            logData.DeliveryCode = shipping_no;
            int errorCode = 0;
            StringBuilder strResult = new StringBuilder();
            string debugMsg = string.Empty;

            try
            {
                //校验传入参数是否合法
                if (!this.CheckKeyCode(function, member_email, serial_no, shipping_no, "", check_code))
                {
                    error_msg = "传入check_code不匹配";
                    errorCode = 106;
                }
                else
                {
                    //根据运单号和邮箱获取订单信息
                    GetTheOrderInfo(member_email, shipping_no, ref error_msg, ref errorCode);
                }
            }
            catch (Exception exc)
            {
                debugMsg = exc.ToString();
                // The full exception text is kept in debugMsg for the log, while the caller only
                // sees this generic message.
                error_msg = "查询接口异常，请联系示例物流接口对接人。";
                errorCode = 106;
            }

            //根据查询结果返回状态及错误信息
            strResult.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            strResult.Append("<result>");
            strResult.AppendFormat("<error_code>{0}</error_code>", errorCode);
            strResult.AppendFormat("<error_desc>{0}</error_desc>", error_msg);
            strResult.Append("</result>");

            logData.ErrorCode = errorCode;
            logData.ErrorDesc = error_msg;
            // A query counts as successful (state 1) when either a forecast order (100) or a claim
            // (105) was found; every other code is stored as state 0.
            logData.RequestState = (100 == errorCode || 105 == errorCode) ? 1 : 0;
            // When an exception occurred, the log keeps the stack trace instead of the XML that
            // was returned.
            logData.ResponseXml = string.IsNullOrEmpty(debugMsg) ? strResult.ToString() : debugMsg;
            int eff = Add(logData);
            // A non-positive result from Add means the log row was not written, and the response
            // is replaced by one carrying the logging-failure message.
            if (eff <= 0)
            {
                logData.ErrorCode = 106;
                error_msg = "查询接口异常，未能记录请求信息，请联系示例物流接口对接人。";

                strResult = new StringBuilder();
                strResult.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                strResult.Append("<result>");
                strResult.AppendFormat("<error_code>{0}</error_code>", errorCode);
                strResult.AppendFormat("<error_desc>{0}</error_desc>", error_msg);
                strResult.Append("</result>");
            }

            return strResult.ToString();
        }

        /// <summary>
        /// 获取表单和理赔的查询条件
        /// </summary>
        private static void GetTransportFormMstWhere(string shipping_no, 
            out WhereClip<TR_TransportFromMst> formwhere, out WhereClip<Tst_TransportClaim> claimwhere)
        {
            bool pass = true;

            // Both conditions start from rows that are not deleted; claims with StatusFlag -2 are
            // also left out.
            formwhere = new WhereClip<TR_TransportFromMst>(a => a.DeleteUser == 0);
            claimwhere = new WhereClip<Tst_TransportClaim>(a => a.DeleteUser == 0 && a.StatusFlag != -2);
            formwhere.And(a => a.OSDeliveryCode == shipping_no);
            claimwhere.And(a => a.DeliveryCode == shipping_no);

            pass = true;

            // The caller has already rejected numbers shorter than two characters after trimming,
            // so these Substring calls cannot run past the end.
            if (shipping_no.Substring(0, 2).ToUpper() == "1Z") 
            {
                //为UPS的单号时，不校验是否为纯数字
                pass = false;
            }
            else if (shipping_no.Substring(0, 1).ToUpper() == "D" ||
                shipping_no.Substring(0, 1).ToUpper() == "C")
            {
                //D和C开头的单号包含非数字的字符
                pass = false;
            }
            else
            {
                pass = true;
            }

            // Only numbers of at least nine characters that do not start with 1Z, D or C get the
            // LIKE match. For example, "123456789" gives '%123456789%', while "1Z12345678" or
            // "12345" stays an exact match.
            if (shipping_no.Length >= 9 && pass)
            {
                //使用like查询单号
                formwhere.And(a => a.OSDeliveryCode.Like("%" + shipping_no.Trim() + "%"));
                claimwhere.And(a => a.DeliveryCode.Like("%" + shipping_no.Trim() + "%"));
            }
            else
            {
                formwhere.And(a => a.OSDeliveryCode == shipping_no.Trim());
                claimwhere.And(a => a.DeliveryCode == shipping_no.Trim());
            }
        }

        private void CompleteDelta(string member_email, string serial_no, 
            ref string error_msg, ref int errorCode, decimal deltaAmount)
        {
            TransactionScopeEntity trans_entity = new TransactionScopeEntity();

            // The member is looked up by trimmed email only, without the DeleteUser filter used in
            // GetTheOrderInfo.
            Mem_UserMst userMst = this.Get<Mem_UserMst>(a => a.EMail == member_email.Trim());

            //更新用户金额
            userMst.UnRefundAmount += deltaAmount;
            // The balance change, the wallet log and the wallet transaction are only queued in
            // trans_entity, and nothing is written until the Update call below commits all three
            // together.
            trans_entity.EditTS<Mem_UserMst>(userMst, a => a.UserID == userMst.UserID);

            //更新Fin_UserWallet_Log记录
            Fin_UserWallet_Log log = new Fin_UserWallet_Log();
            log.Amount = deltaAmount;
            log.CreateTime = DateTime.Now;
            log.CreateUser = userMst.UserID;
            log.PayID = ConfigHelperEx.RebateMePayId;
            log.PayRelateCode = serial_no;
            log.PayRelateGUID = Guid.Empty;
            log.PayRelateType = 0;
            log.UserID = userMst.UserID;
            trans_entity.AddTS(log);

            //更新Fin_UserWalletTransaction
            Fin_UserWalletTransaction trans = new Fin_UserWalletTransaction();
            trans.CreateTime = DateTime.Now;
            trans.Amount = deltaAmount;
            trans.Memo = "RebatesMe返利网冲值";
            trans.PayRelateType = log.PayRelateType;
            trans.PayID = ConfigHelperEx.RebateMePayId;
            trans.PayName = "RebatesMe返利网冲值";
            trans.PayRelateCode = serial_no;
            trans.UserID = userMst.UserID;
            // userMst.UnRefundAmount already includes deltaAmount here, so both CurrentAmount and
            // Balance hold the total after the credit.
            trans.CurrentAmount = userMst.UnRefundAmount + userMst.RefundAmount;
            trans.Balance = userMst.RefundAmount + userMst.UnRefundAmount;
            trans_entity.AddTS(trans);

            string strErrMsg = "";
            // Only a successful commit yields 100, and Delta logs state 1 only for that code, so a
            // failed commit leaves the serial number free for a retry.
            bool rResult = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(trans_entity, ref strErrMsg);
            if (rResult)
            {
                errorCode = 100;
                error_msg = "冲值成功";
            }
            else
            {
                error_msg = "冲值接口冲值失败，请联系示例物流接口对接人。";
                errorCode = 106;
            }
        }

        private bool CheckKeyCode(string function, string member_email, string serial_no,
            string shipping_no, string amount, string check_code)
        {
            //check_code = md5(function+siteCode+member_email+serial_no+shipping_no+amount+mdSiteKey)
            string site_code = ConfigHelperEx.RebateMeMD5SiteCode;
            string siteKey = ConfigHelperEx.RebateMeMD5SiteKey;
            // The signature is the MD5 of the fields joined in this exact order with the
            // configured site code and key. Query passes an empty amount, so its hash covers
            // everything except an amount.
            string str = MD5Helper.MD5(function + site_code + member_email + serial_no + shipping_no + amount + siteKey);

            // The comparison is character-exact, so a hash sent in a different letter case from
            // MD5Helper's output is rejected.
            return FixedTimeEquals(str, check_code);
        }

        /// <summary>
        /// Compares without leaving the loop early, so the time taken does not depend on where the
        /// first mismatch is.
        /// </summary>
        private static bool FixedTimeEquals(string expected, string actual)
        {
            if (expected == null || actual == null)
            {
                return false;
            }

            // Different lengths make diff non-zero at once: "ab" against "abc" gives 2 ^ 3 = 1, so
            // the result is false whatever the characters are.
            int diff = expected.Length ^ actual.Length;
            // The loop only runs over the shorter string's length; the length check above covers
            // any extra characters.
            for (int i = 0; i < expected.Length && i < actual.Length; i++)
            {
                diff |= expected[i] ^ actual[i];
            }
            return diff == 0;
        }

        /// <summary>
        /// 根据邮箱和运单号查询订单：会员不存在101,订单不存在102,预报单存在100,认领单存在105
        /// </summary>
        private void GetTheOrderInfo(string member_email, string shipping_no, ref string error_msg, ref int errorCode)
        {
            // Rejecting numbers shorter than two trimmed characters is what keeps the prefix
            // checks in GetTransportFormMstWhere in range.
            if (string.IsNullOrEmpty(member_email) || string.IsNullOrEmpty(shipping_no) || shipping_no.Trim().Length < 2)
            {
                error_msg = "传入参数不完整";
                errorCode = 102;
                return;
            }
            Mem_UserMst userMst = this.Get<Mem_UserMst>(a => a.EMail == member_email.Trim() && a.DeleteUser == 0);
            if (userMst == null)
            {
                error_msg = "会员不存在";
                errorCode = 101;
                return;
            }

            WhereClip<TR_TransportFromMst> formwhere;
            WhereClip<Tst_TransportClaim> claimwhere;
            GetTransportFormMstWhere(shipping_no.Trim(), out formwhere, out claimwhere);
            // Forecast orders belong to the member through UserCode, while claims belong to the
            // member through UserID.
            formwhere.And(a => a.UserCode == userMst.UserCode);
            claimwhere.And(a => a.UserID == userMst.UserID);

            // Forecast orders are checked first, so a number that has both a forecast order and a
            // claim reports 100, not 105.
            if (GetCount<TR_TransportFromMst>(formwhere) > 0)
            {
                error_msg = "订单存在";
                errorCode = 100;
            }
            else if (GetCount<Tst_TransportClaim>(claimwhere) > 0)
            {
                error_msg = "认领单存在";
                errorCode = 105;
            }
            else
            {
                error_msg = "订单不存在";
                errorCode = 102;
            }
        }

        /// <summary>
        /// 返利冲值：校验码、金额(美金)、流水号未冲值过、订单存在后,按美金兑人民币汇率冲入会员钱包
        /// </summary>
        public string Delta(string function, string member_email, string serial_no,
            string shipping_no, string amount, string check_code)
        {
            string error_msg = "";
            Beyond.Entity.DBEntity.Rebate.RebateDelta logData = new Beyond.Entity.DBEntity.Rebate.RebateDelta();
            logData.RequestDate = DateTime.Now;
            logData.Requester = "RebatesMe";
            logData.RequestKey = check_code;
            logData.UserEmail = member_email;
            logData.SeralNo = serial_no;
            logData.DeliveryCode = shipping_no;
            int errorCode = 0;
            string debugMsg = string.Empty;

            try
            {
                // The parsed amount is in USD; it is converted to the wallet currency only after
                // the member and the order are confirmed.
                decimal deltaAmount = 0;
                if (!this.CheckKeyCode(function, member_email, serial_no, shipping_no, amount, check_code))
                {
                    error_msg = "传入check_code不匹配";
                    errorCode = 106;
                }
                else if (!decimal.TryParse(amount, out deltaAmount) || deltaAmount <= 0)
                {
                    error_msg = "冲值金额不正确";
                    errorCode = 103;
                }
                else if (GetCount<Beyond.Entity.DBEntity.Rebate.RebateDelta>(a => a.SeralNo == serial_no && a.RequestState == 1) > 0)
                {
                    error_msg = "该流水号已冲值";
                    errorCode = 104;
                }
                else
                {
                    GetTheOrderInfo(member_email, shipping_no, ref error_msg, ref errorCode);
                    // Codes 101 and 102 from the lookup pass straight into the response without
                    // any credit.
                    if (errorCode == 100 || errorCode == 105)
                    {
                        // Amount, currency and rate are stored on the log row before crediting, so
                        // the log keeps them even when the rate lookup or the credit fails.
                        decimal rate = new Beyond.Business.Finance.Fin_ExchangeRateBLL().GetRateCommon();
                        logData.Amount = deltaAmount;
                        logData.CurrencyId = Beyond.Param.Common.EnumCurrencyEnum.USD;
                        logData.CurrencyName = "USD";
                        logData.DeltaRate = rate;
                        if (rate > 0)
                            CompleteDelta(member_email, serial_no, ref error_msg, ref errorCode, Math.Round(deltaAmount * rate, 2));
                        else
                        {
                            error_msg = "冲值接口未取到美金汇率，请联系示例物流接口对接人。";
                            errorCode = 106;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                debugMsg = exc.ToString();
                error_msg = "冲值接口异常，请联系示例物流接口对接人。";
                errorCode = 106;
            }

            StringBuilder strResult = new StringBuilder();
            strResult.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            strResult.Append("<result>");
            strResult.AppendFormat("<error_code>{0}</error_code>", errorCode);
            strResult.AppendFormat("<error_desc>{0}</error_desc>", error_msg);
            strResult.Append("</result>");

            logData.ErrorCode = errorCode;
            logData.ErrorDesc = error_msg;
            // Only code 100 from CompleteDelta marks the request credited. An order found with no
            // credit made stays at state 0 so that the duplicate check above ignores it.
            logData.RequestState = 100 == errorCode ? 1 : 0;
            logData.ResponseXml = string.IsNullOrEmpty(debugMsg) ? strResult.ToString() : debugMsg;
            // The result of Add is not checked here, so the response is returned even if the log
            // row was not written.
            Add(logData);

            return strResult.ToString();
        }
    }
}
