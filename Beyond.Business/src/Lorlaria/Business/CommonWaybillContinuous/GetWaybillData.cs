/*
 * Runs the pre-print checks for one waybill and loads the product rows a template prints.
 * CheckInfo walks an ordered series of conditions against the order, its detail row, its
 * from-records and its channel. The first condition that fails writes a code-and-message string
 * into the shared CommonWaybillBase, clears its IsFinish flag and returns, so later checks do not
 * run. GetTransportFromItemInfo is static and does not touch that state; MatchTemplateData calls
 * it to fill grid and summary fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Beyond.Business.Dapper;
using Hqew.DMSFrame.BLL;
using Beyond.Business.Transport;
using Beyond.Param.Enum;
using Beyond.Entity.DBEntity;
using Beyond.Business.CommonWaybillContinuous;

namespace Lorlaria.Business.CommonWaybillContinuous
{
    public class GetWaybillData
    {
        /// <summary>
        /// Used only when the from-record has no transport order code, as the OSDeliveryCode that
        /// looks up a single from-record.
        /// </summary>
        private readonly string _inputNumber;
        /// <summary>
        /// Holds the records CheckInfo reads (OrderMst, FromMst) and the ErrorMsg and IsFinish
        /// results it writes; a run where every check passes leaves those two untouched.
        /// </summary>
        private readonly CommonWaybillBase _base;

        public GetWaybillData(string inputNum)
        {
            _inputNumber = inputNum;
            _base = new CommonWaybillBase();
        }

        public static DataTable GetTransportFromItemInfo(string transportOrderCode, int templateId)
        {
            // Doubles single quotes because the code is spliced into the SQL text, and turns null
            // into an empty string; for example, A'B is sent as 'A''B'.
            var safeOrderCode = (transportOrderCode ?? string.Empty).Replace("'", "''");
            var TransportItemInfoDs = DbHelper.GetDataSet("EXEC [dbo].[GetProductInfo] @TransportOrderCode='" + safeOrderCode + "',@WTemplateId=" + templateId + "");

            // The procedure's second result set holds the product rows; if there are fewer than
            // two result sets, the caller gets null.
            if (TransportItemInfoDs.Tables.Count >= 2)
            {
                return TransportItemInfoDs.Tables[1];
            }

            return null;
        }

        public void CheckInfo()
        {
            var baseBll = new BaseBLL();
            if (_base.OrderMst == null)
            {
                // Each message is a key, then '|||', then the text; the per-record messages below
                // also append '$$$' and the delivery code.
                _base.ErrorMsg = "PrintSPONeedsDone|||没有需要操作的订单";
                _base.IsFinish = false;
                return;
            }
            if (_base.OrderMst.StatusFlag == (int)EnumTransportOrderStatus.NeedsDone)
            {
                _base.ErrorMsg = "NoPrintSP|||合箱未完成的单不能打面单";
                _base.IsFinish = false;
                return;
            }

            #region 检查收件人打印信息
            var orderDtlInfo = baseBll.Get<TR_TransportOrderDtl>(a => a.TransportOrderID == _base.OrderMst.TransportOrderID);

            if (!CheckAddressInfo(orderDtlInfo))
            {
                _base.ErrorMsg = "OrderAddressNotComplete|||收件人信息不全！";
                _base.IsFinish = false;
                return;
            }
            #endregion

            //转单号不为空 查询转单号下所有信件
            var fromMsts = new List<TR_TransportFromMst>();
            if (!string.IsNullOrWhiteSpace(_base.FromMst.TransportOrderCode))
            {
                // Excludes records that have a nonzero DeleteUser or a StatusFlag of -3.
                fromMsts = baseBll.GetList<TR_TransportFromMst>(a => a.TransportOrderCode == _base.FromMst.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            }
            else//转单号为空，通过物流编号查找转单
            {
                var fromMst = baseBll.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == _inputNumber);
                if (fromMst != null)
                    fromMsts.Add(fromMst);
            }

            //问题件 不能进行打单
            var errorMsg = new StringBuilder();
            // Each break stops at the first flagged record, so at most one message is collected
            // even when several records are flagged.
            foreach (var item in fromMsts)
            {
                if (item.ReturnFlag == (int)EnumFromStatus.Fail)
                {
                    errorMsg.AppendLine("PrintWaybillNumber|||该转单下物流编号为：|||"
                        + item.OSDeliveryCode + "||| 的货物被标为问题件，不能进行打单操作。||| $$$" + item.OSDeliveryCode);
                    break;
                }
                if (item.IndemnityFlag > 0)
                {
                    errorMsg.AppendLine("WayBillTheGoodsHasApp|||该转单下物流编号为：|||"
                        + item.OSDeliveryCode + " |||的货物被标为退件单，不能进行打单操作。|||$$$" + item.OSDeliveryCode);
                    break;
                }
            }
            if (errorMsg.Length > 0)
            {
                _base.ErrorMsg = errorMsg.ToString();
                _base.IsFinish = false;
                return;
            }

            // WarehouseID and ProductChannelID are unwrapped with .Value below, so a null in
            // either throws InvalidOperationException; channel must also be found for ChannelID to
            // be read.
            var channel = new Tst_TransportChannelBLL().GetEntityByCode(_base.FromMst.ChannelCode);

            //查询该订单是否有后台费用需要支付
            var rearfreight = new Tst_TransportChannelBLL().GetRearfreight(EnumFreightRearType.Freight
                , _base.FromMst.WarehouseID.Value, _base.FromMst.ProductChannelID.Value, channel.ChannelID.Value);
            //无后台费用，判断此订单是否已支付
            if (rearfreight == null && _base.OrderMst.PayFlag != (int)EnumTransportOrderPayFlag.Yes)
            {
                // Reached only when no rear-freight entry exists; when one exists, an unpaid order
                // passes this step.
                _base.ErrorMsg = "GotNodatForReLabelLe|||该订单还没有支付，请稍后再进行操作！";
                _base.IsFinish = false;
                return;
            }

            // For channels that require an ID card, users other than the two listed codes need
            // only a non-empty IDCard, while the listed codes need IDCard, IDCardFile and
            // IDCardFileEx all filled (next branch).
            if (channel.HasUploadIDCard == true
                && _base.FromMst.UserCode.Trim() != "HaiTao" && _base.FromMst.UserCode.Trim() != "OTQGKNE"
                && string.IsNullOrEmpty(orderDtlInfo.IDCard))
            {
                _base.ErrorMsg = "IdInformationThisOrderHas|||此单未上传身份证，不能出库，请将该单进行上架。";
                _base.IsFinish = false;
                return;
            }
            else if (channel.HasUploadIDCard == true)
            {
                //判断指定客户的身份证信息是否已经存在本系统里
                if ((_base.FromMst.UserCode.Trim() == "HaiTao" || _base.FromMst.UserCode.Trim() == "OTQGKNE")
                    && (string.IsNullOrEmpty(orderDtlInfo.IDCard)
                    || string.IsNullOrEmpty(orderDtlInfo.IDCardFile)
                    || string.IsNullOrEmpty(orderDtlInfo.IDCardFileEx)))
                {
                    _base.ErrorMsg = "HTCisTrSystemCustomer|||示例商城身份证数据不存在转运系统，请联系示例商城客服尽快上传身份证!";
                    _base.IsFinish = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Fails when the detail row is missing, when its province or address is empty, or when
        /// OrderMst has an empty mobile or true name; OrderMst must be non-null, which CheckInfo
        /// ensures first.
        /// </summary>
        private bool CheckAddressInfo(TR_TransportOrderDtl dtl)
        {
            if (dtl == null)
                return false;
            if (string.IsNullOrEmpty(dtl.Province))
                return false;
            if (string.IsNullOrEmpty(dtl.Address))
                return false;
            if (string.IsNullOrEmpty(_base.OrderMst.Mobile))
                return false;
            if (string.IsNullOrEmpty(_base.OrderMst.TrueName))
                return false;

            return true;
        }
    }
}
