/*
 * Decides whether a transport order may be printed on a waybill and blocks printing by throwing an
 * exception whose message gives the reason. The constructor takes the split package records, the
 * transport order and its detail row. Check requires the first package record and the order to
 * exist, then runs the payment, problem-package, address and channel checks in turn. Each check
 * throws on its first failing rule, so only one reason reaches the caller. Check returns true only
 * when none of them threw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Business.Member;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using QUADARIO.EntityDto;

namespace Beyond.Business.CommonWaybillContinuous
{
    public class PrintCheck : BaseBLL
    {
        /// <summary>
        /// 转运单打单数据
        /// </summary>
        private readonly TR_TransportFromMst _fromMst;
        /// <summary>
        /// 转运单打单数据
        /// </summary>
        private readonly TR_TransportOrderMst _orderMst;

        /// <summary>
        /// 转运单打单数据拆分前
        /// </summary>
        private readonly List<TR_TransportFromMst> _fromMstList;

        /// <summary>
        /// 打印面单附加表
        /// </summary>
        private readonly TR_TransportOrderDtl _orderDtl;

        /// <summary>
        /// 打印机编号
        /// </summary>
        private readonly int _printerCode;

        public PrintCheck(int printerCode,
            List<TR_TransportFromMst> fromMstList,
            TR_TransportOrderMst orderMst,
            TR_TransportOrderDtl orderDtl)
        {
            _fromMstList = fromMstList;
            _orderMst = orderMst;
            // _fromMst is the first entry of the list. An empty list leaves it null, and Check
            // then reports the order as missing; the list itself must not be null.
            _fromMst = fromMstList.FirstOrDefault();
            _orderDtl = orderDtl;
            _printerCode = printerCode;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        public bool Check()
        {
            // Check covers existence first, then runs the separate payment, issue, address and
            // channel checks.
            if (_fromMst == null)
            {
                throw new Exception("订单不存在，请确认条形码单号是否正确！--Order does not exist, make sure that single barcode number is correct!");
            }
            if (_orderMst == null)
            {
                throw new Exception("预报单未生成转运单，请确认订单是否已入库或者待合箱！--Forecast orders not generated transfer order, please confirm whether the order has been merged into the warehouse or wait for me!");
            }

            // CheckAddressInfo runs before CheckSpecialInfo and throws when the detail row is
            // null. This keeps CheckSpecialInfo from reading IDCard on a null row.
            CheckPaid();
            CheckAbnormalPackage();
            CheckAddressInfo();
            CheckSpecialInfo();

            return true;
        }

        /// <summary>
        /// 特殊渠道信息校验
        /// </summary>
        private void CheckSpecialInfo()
        {
            // Only channels found by code are checked. When the channel requires an ID card, a
            // null, empty or whitespace IDCard blocks printing.
            var tstChannel = new Tst_TransportChannelBLL().GetEntityByCode(_fromMst.ChannelCode);
            if (tstChannel != null)
            {
                if ((tstChannel.HasUploadIDCard == true)
                    && string.IsNullOrWhiteSpace(_orderDtl.IDCard))
                {
                    throw new Exception(string.Format("{0}渠道的订单需要上传身份证，当前订单无身份证信息，请上架！-- {0} channels order need to upload the ID card, the current order of undocumented information, please shelves!", tstChannel.ChannelName));
                }
            }
        }

        /// <summary>
        /// 支付状态校验
        /// </summary>
        private void CheckPaid()
        {
            var backFlag = EnumFreightRearType.NORMAL;
            // Claim-rush orders are looked up with the CLAIM freight-rear type and all others with
            // NORMAL. Missing warehouse or product channel IDs are passed as 0.
            if (_fromMst.IsClaimRush == true)
            {
                backFlag = EnumFreightRearType.CLAIM;
            }
            //运费后置
            if (!new Tst_TransportChannelBLL().IsFreightRear(backFlag, _fromMst.WarehouseID ?? 0, _fromMst.ProductChannelID ?? 0, _fromMst.ChannelCode))
            {
                // When freight is not charged later, the order must have PayFlag 2 before it can
                // print.
                if (_orderMst.PayFlag != 2)
                {
                    throw new Exception("非运费后置的订单未支付不允许打单，请上架！--Not a post-paid orders, Orders not paid,Not allowed to print, please shelves!");
                }
            }
            else
            {
                //判断合运单 不校验
                if (_fromMst.LogisticsTransferMstID > 0) return;
                // For freight-rear orders, orders on a logistics transfer and merged orders skip
                // the inspection rule below.
                if (_fromMst.IsMerger == true) return;
                //判断会员类型是否黑名单  不校验
                var _mem_CategeoryEntity = new Mem_UserMstBLL().GetMemCategeoryByUserCode(_fromMst.UserCode);
                if (_mem_CategeoryEntity == null) return;
                // Only users whose member category name is C, in any case, are checked further. A
                // user with no category also skips the check.
                if (_mem_CategeoryEntity.MemcategeoryName.ToUpper() != "C") return;

                var checkStatus = new Tr_TransportStatusBLL().IsCheckedByOrderId(_orderMst.TransportOrderID ?? 0);
                // These orders need a passed inspection. A failed spot check, or no inspection
                // status at all, blocks printing; any other status passes.
                if (checkStatus == EnumTransportStatus.SpotCheckFailed)
                {
                    throw new Exception("运费后置的订单查验未通过不允许打单，请再次查验！--Post-paid orders, checks do not pass is not allowed to play alone, please check again!");
                }

                if (checkStatus == EnumTransportStatus.None)
                {
                    throw new Exception("运费后置的订单未查验不允许打单，请先查验！--Post-paid orders, have not checked, not allowed to play alone, please check!");
                }
            }
        }

        /// <summary>
        /// 问题件校验
        /// </summary>
        private void CheckAbnormalPackage()
        {
            var sb = new StringBuilder();
            foreach (var p in _fromMstList)
            {
                // Only packages with ReturnFlag -1 are checked for issues. Such a package is
                // blocked unless one of its issues has a kind listed in
                // SkipCheck_Warehouse/IssueItem.
                if (p.ReturnFlag == -1)
                {
                    try
                    {
                        var isCheck = true;
                        var lstIssue = new Tst_IssueBLL().GetIssuesByFromMstId(p.TransportFormMstID.Value);
                        if (lstIssue != null && lstIssue.Count > 0)
                        {
                            var issueitem = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("SkipCheck_Warehouse",
                            "IssueItem");
                            if (!string.IsNullOrEmpty(issueitem))
                            {
                                // The setting is a comma-separated list of issue kind IDs, e.g.
                                // "3,7"; a package with an issue of kind 7 is not blocked. An
                                // entry that is not a number throws and is reported through the
                                // catch below.
                                var skipitems = issueitem.Split(',');
                                foreach (string sitem in skipitems)
                                {
                                    int issueItemID = int.Parse(sitem);
                                    if (lstIssue.Any(x => x.IssueKindID == issueItemID))
                                    {
                                        isCheck = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (isCheck)
                        {
                            sb.AppendLine(string.Format("该转运单下物流编号为：[{0}]被标为问题件，不能进行打单操作。请上架！--The order number for the logistics: [{0}] is labeled as abnormal, can not print side single operation. Please shelves!", p.OSDeliveryCode));
                            // The loop stops at the first blocked package, so the thrown message
                            // names only one package.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        sb.AppendLine(string.Format("该转运单下物流编号为：[{0}]校验是否问题件时异常，请联系相关技术同事！--The logistics number under this transfer order is: [{0}]. There was an exception when verifying whether there were any faulty parts. Please contact the relevant technical colleagues!", p.OSDeliveryCode));
                        break;
                    }

                }
                // The return-request check runs for every package, including ReturnFlag -1
                // packages whose issues were skipped.
                if (p.IndemnityFlag > 0)
                {
                    sb.AppendLine(string.Format("该转运单下物流编号为：【{0}】已申请退件，不能进行打单操作。请上架--The order number for the logistics: [{0}] has applied for an order to return, can not play a single operation. Please shelves", p.OSDeliveryCode));
                    break;
                }
            }

            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// 收件人地址校验
        /// </summary>
        private void CheckAddressInfo()
        {
            // A missing detail row is rejected for every destination.
            if (null == _orderDtl) throw new Exception("转运单详情表不以为空！");

            // The full address rules apply only when the destination country is CHINA, in any
            // case. Other destinations pass without these checks.
            if ((null != _orderDtl.CountryOfDestination) && (_orderDtl.CountryOfDestination.ToUpper() == "CHINA"))
            {
                if (string.IsNullOrEmpty(_orderDtl.City)) throw new Exception("收件人城市不能空！");
                if (string.IsNullOrEmpty(_orderDtl.Province)) throw new Exception("收件人省份不能空！");
                if (string.IsNullOrEmpty(_orderDtl.District)) throw new Exception("收件人街区不能空！");
                if (string.IsNullOrEmpty(_orderDtl.Address)) throw new Exception("收件人详细地址不能空！");
                if (string.IsNullOrEmpty(_orderMst.Mobile)) throw new Exception("收件人手机不能空！");
                if (string.IsNullOrEmpty(_orderMst.TrueName)) throw new Exception("收货人姓名不能空！");

                // Non-empty values that still contain the select-city, select-province or
                // select-district prompt text are rejected just like empty ones.
                if (_orderDtl.City.Contains("选择城市"))
                    throw new Exception("收件人城市不能空！！");
                if (_orderDtl.Province.Contains("选择省份"))
                    throw new Exception("收件人省份不能空！");
                if (_orderDtl.District.Contains("选择区县"))
                    throw new Exception("收件人街区不能空！");
            }
        }
    }
}
