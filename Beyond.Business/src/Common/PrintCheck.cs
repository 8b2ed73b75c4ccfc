/*
 * Decides whether a transport order may be printed on a given printer. It throws an exception with
 * a bilingual message at the first rule that fails, and returns true otherwise. The constructor
 * stores the order's packages, master and detail records, member data and printer code. Check runs
 * the rules in a fixed order: printer-channel match, existence and merge status, the
 * PelviRixHelper C2C/B2C block, problem or returned packages, payment or inspection status,
 * recipient address, and ID-card requirement. The private checks read further data, such as
 * channel configuration, issue records and key-value settings, through other BLL classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Entity.DBEntity;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Beyond.Common;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using Packs = System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TransportFromMst>;
using TupleMemData = QUADARIO.EntityDto.TupleData<Beyond.Entity.DBEntity.MEM_Categeory, Beyond.Entity.DBEntity.Mem_UserMst>;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
    public class PrintCheck : BaseBLL
    {
        /// <summary>
        /// 物流包裹信息
        /// </summary>
        private readonly TR_TransportFromMst _fromMst;
        /// <summary>
        /// 预报单
        /// </summary>
        private readonly TR_TransportOrderMst _orderMst;

        /// <summary>
        /// 订单详情表
        /// </summary>
        private readonly TR_TransportOrderDtl _orderDtl;

        /// <summary>
        /// 包裹信息
        /// </summary>
        private readonly Packs _fromMstList;

        private readonly int _printerCode;

        /// <summary>
        /// Item1 is the member category; a category name of "C" switches on the payment and
        /// inspection rules in CheckPaid.
        /// </summary>
        private readonly QUADARIO.EntityDto.TupleData<MEM_Categeory, Mem_UserMst> _memData;

        public PrintCheck(int printerCode, Packs fromMstList, TR_TransportOrderMst orderMst,
            TR_TransportOrderDtl orderDtl, TupleMemData memData)
        {
            _fromMstList = fromMstList;
            _orderMst = orderMst;
            // First throws on an empty list, so at least one package is required; the later null
            // check only catches a null first element.
            _fromMst = _fromMstList.First();
            _orderDtl = orderDtl;
            _printerCode = printerCode;
            _memData = memData;
        }

        /// <summary>
        /// 检查
        /// </summary>
        public bool Check(bool isGetReprintData = false)
        {

            // Printer codes 512, 32, 64 and 256 skip the channel match. For other codes only two
            // cases pass: code 1 with channel SpeedPost and code 44 with channel AirParcel. E.g.
            // code 1 with AirParcel, or any other code such as 2, throws with the printer's
            // description.
            if (_printerCode != 512 && _printerCode != 32 && _printerCode != 64 && _printerCode != 256)
            {
                string printName;

                printName = EnumPrinterCode.GetDesc(_printerCode);

                bool checkResult = false;
                switch (_printerCode)
                {
                    case 1:
                        if (_fromMst.ChannelCode == "SpeedPost")
                            checkResult = true;
                        break;
                    case 44:
                        if (_fromMst.ChannelCode == "AirParcel")
                            checkResult = true;
                        break;
                }
                if (!checkResult)
                    throw new Exception(string.Format("该订单不属于{0}渠道，禁止打印！--The order does not belong to {0} channels, disable printing!", printName));
            }

            if (_fromMst == null)
                throw new Exception("订单不存在，请确认条形码单号是否正确！--Order does not exist, make sure that single barcode number is correct!");
            if (_orderMst == null)
                throw new Exception("预报单未生成转运单，请确认订单是否已入库或者待合箱！--Forecast orders not generated transfer order, please confirm whether the order has been merged into the warehouse or wait for me!");
            // StatusFlag 0 means the order still waits to be merged and weighed, so printing is
            // refused.
            if (_orderMst.StatusFlag == 0)
                throw new Exception("该订单待合箱称重，暂时不允许打单，请先合箱！--This Order box waiting for merged adding weight, temporarily not allowed to play a single, first merge the box!");

            var fromMst = _fromMstList.FirstOrDefault();
            if (fromMst != null && !string.IsNullOrEmpty(fromMst.TransportFormName))
            {
                // Only the first package's TransportFormName decides this block.
                var isB2COrC2C = PelviRixHelper.IsPelviRixC2C(fromMst.TransportFormName) || PelviRixHelper.IsPelviRixB2C(fromMst.TransportFormName);
                // Pelvirix B2C and C2C orders are blocked unless only reprint data is being
                // requested.
                if (isB2COrC2C && !isGetReprintData)
                {
                    throw new Exception("菜鸟B2C或C2C订单不允许打单！");
                }
            }

            // Package problems are checked before payment, so a problem package is reported even
            // on an unpaid order.
            CheckAbnormalPackage();
            CheckPaid();

            var isCarryPortInPack = false;
            // CarryPort equal to 1 on the first package marks it as carry-port; a null CarryPort
            // leaves the address check in force.
            if (fromMst.CarryPort != null && fromMst.CarryPort.Value == 1)
                isCarryPortInPack = true;
            // Either printer 256 or a carry-port package alone is enough to skip the address
            // rules.
            if (_printerCode != 256 && !isCarryPortInPack)//airwaybill不校验地址
            {
                CheckAddressInfo();
            }

            CheckSpecialInfo();
            return true;
        }

        /// <summary>
        /// 校验特殊信息
        /// </summary>
        /// <returns></returns>
        private void CheckSpecialInfo()
        {
            // Channel configuration is looked up by the first package's ChannelCode; an unknown
            // channel skips the ID-card rule.
            var channelConfig = new Tst_TransportChannelBLL().GetEntityByCode(_fromMst.ChannelCode);
            if (channelConfig != null)
            {
                // A null, empty or blank IDCard counts as no ID card on file.
                if (channelConfig.HasUploadIDCard == true && string.IsNullOrWhiteSpace(_orderDtl.IDCard))
                {
                    throw new Exception(string.Format("{0}渠道的订单需要上传身份证，当前订单无身份证信息，请上架！-- {0} channels order need to upload the ID card, the current order of undocumented information, please shelves!", channelConfig.ChannelName));
                }
            }
        }

        /// <summary>
        /// 校验运费后置的订单是否需要支付运费
        /// </summary>
        /// <returns></returns>
        private void CheckPaid()
        {
            //需求：运费后置规则需要先判断是否是加急订单，如果是加急订单，则渠道规则使用的是9C2运费后置规则，如果是非加急订单，则使用APP_C2C的运费后置规则
            var rearType = EnumFreightRearType.APP_C2C;

            // IsClaimRush true switches to the rush rule set. The freight-rear lookup uses
            // warehouse, product channel and channel code, with null IDs passed as 0.
            if (_fromMst.IsClaimRush == true)
                rearType = EnumFreightRearType.APP_C2C_Rush;

            //根据渠道编码、仓库ID及ProductChanel获取是否启用运费后置
            if (!new Tst_TransportChannelBLL().IsFreightRear(rearType, _fromMst.WarehouseID ?? 0,
                     _fromMst.ProductChannelID ?? 0, _fromMst.ChannelCode))
            {
                //判断是否已支付
                if (_orderMst.PayFlag != 2 && _memData.Item1.MemcategeoryName.ToUpper() == "C")
                {
                    throw new Exception(
                        "非运费后置的订单未支付不允许打单，请上架！--Not a post-paid orders, Orders not paid,Not allowed to print, please shelves!");
                }
            }
            else if (_fromMst.LogisticsTransferMstID > 0)//是否海关车队拆分单
            {
                // Under freight-rear, customs-fleet split orders, and merged orders in the branch
                // below, skip the inspection test entirely.
                return;
            }
            else if (_fromMst.IsMerger == true)//是否合箱流转订单
            {
                return;
            }
            else if (_memData != null && _memData.Item1.MemcategeoryName.ToUpper() == "C")
            {
                // For freight-rear category C orders the inspection status decides: Rejected or
                // WaitCheck throws, and any other status passes.
                var transportStatusBll = new Tr_TransportStatusBLL();
                switch ((EnumTransportStatus)transportStatusBll.IsCheckedByOrderId(_orderMst.TransportOrderID ?? 0))
                {
                    case EnumTransportStatus.Rejected:
                        throw new Exception(
                            "运费后置的订单查验未通过不允许打单，请再次查验！--Post-paid orders, checks do not pass is not allowed to play alone, please check again!");
                    case EnumTransportStatus.WaitCheck:
                        throw new Exception(
                            "运费后置的订单未查验不允许打单，请先查验！--Post-paid orders, have not checked, not allowed to play alone, please check!");
                }
            }
        }

        /// <summary>
        /// 校验异常包裹--问题件
        /// </summary>
        /// <returns></returns>
        private void CheckAbnormalPackage()
        {
            var sb = new StringBuilder();

            // The loop stops at the first failing package, so the thrown message names a single
            // package.
            foreach (var item in _fromMstList)
            {
                // ReturnFlag -1 blocks printing only when the Return issue kind exists and
                // GetIssuesNoArrearage finds issues for the package.
                if (item.ReturnFlag == -1)//问题件
                {
                    var issueTypeId = new Tst_IssueKindBLL().GetIssueIdByCode(EnumIssueType.Return.ToString());
                    if (issueTypeId > 0)//问题件
                    {
                        var issues = new Tst_IssueBLL().GetIssuesNoArrearage(item.TransportFormMstID ?? 0,
                            issueTypeId);
                        if (issues != null && issues.Count > 0)
                        {
                            var isCheck = true;
                            try
                            {
                                //校验是否有特殊的问题件需要跳过
                                var skipCheckIssueItem = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("SkipCheck_Warehouse", "IssueItem");
                                if (!string.IsNullOrEmpty(skipCheckIssueItem))
                                {
                                    var needCheckIssue = skipCheckIssueItem.Split(',');
                                    foreach (var needCheck in needCheckIssue)
                                    {
                                        int id = int.Parse(needCheck);
                                        if (issues.Any(x => x.IssueKindID == id))
                                        {
                                            isCheck = false;
                                            break;
                                        }
                                    }
                                }

                            }
                            catch (Exception)
                            {
                                // A non-numeric entry in the setting makes int.Parse throw; this
                                // is recorded as an error for this package rather than skipped.
                                sb.AppendLine(string.Format("该转运单下物流编号为：[{0}]校验是否问题件时异常，请联系相关技术同事！--The logistics number under this transfer order is: [{0}]. There was an exception when verifying whether there were any faulty parts. Please contact the relevant technical colleagues!", item.OSDeliveryCode));
                                break;
                            }

                            if (isCheck)
                            {
                                sb.AppendLine(string.Format("该转运单下物流编号为：[{0}]被标为问题件，不能进行打单操作。请上架！--The order number for the logistics: [{0}] is labeled as abnormal, can not print side single operation. Please shelves!", item.OSDeliveryCode));
                                break;
                            }
                        }
                    }
                }
                // IndemnityFlag above 0 means a return was requested; this is still tested for a
                // problem package whose issues were skipped.
                if (item.IndemnityFlag > 0)//问题件 - 退件
                {
                    sb.AppendLine(string.Format("该转运单下物流编号为：【{0}】已申请退件，不能进行打单操作。请上架--The order number for the logistics: [{0}] has applied for an order to return, can not play a single operation. Please shelves", item.OSDeliveryCode));
                    break;
                }
            }

            // The collected message is thrown once the loop has ended.
            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// 校验地址信息
        /// </summary>
        private void CheckAddressInfo()
        {
            // A missing detail record throws even for non-China destinations, because this test
            // comes first.
            if (_orderDtl == null)
                throw new Exception("转运单详情表不以为空！");

            // Only a destination equal to CHINA, ignoring case, gets the address rules; a null
            // country skips them as well.
            if (_orderDtl.CountryOfDestination == null)
                return;

            if (_orderDtl.CountryOfDestination.ToUpper() != "CHINA")
                return;

            // Fields are tested in order (city, province, district, address, mobile, name), and
            // the first empty one throws.
            if (string.IsNullOrEmpty(_orderDtl.City))
                throw new Exception("收件人城市不能空！");

            if (string.IsNullOrEmpty(_orderDtl.Province))
                throw new Exception("收件人省份不能空！");

            if (string.IsNullOrEmpty(_orderDtl.District))
                throw new Exception("收件人街区不能空！");

            if (string.IsNullOrEmpty(_orderDtl.Address))
                throw new Exception("收件人详细地址不能空！");

            if (string.IsNullOrEmpty(_orderMst.Mobile))
                throw new Exception("收件人手机不能空！");

            if (string.IsNullOrEmpty(_orderMst.TrueName))
                throw new Exception("收货人姓名不能空！");

            // After the empty tests, values still holding the select-prompt text are rejected as
            // if empty.
            if (_orderDtl.City.Contains("选择城市"))
                throw new Exception("收件人城市不能空！！");

            if (_orderDtl.Province.Contains("选择省份"))
                throw new Exception("收件人省份不能空！");

            if (_orderDtl.District.Contains("选择区县"))
                throw new Exception("收件人街区不能空！");

        }
    }
}
