/*
 * Loads the order data needed to print a waybill for a scanned number and checks whether printing
 * may go ahead. The constructor keeps the number and creates one CommonWaybillBase. GetData fills
 * that object step by step from the database, then calls CheckInfo. Each load or check failure
 * writes ErrorMsg and sets IsFinish to false, so callers read IsFinish instead of catching an
 * exception. The sender lookups and the stored-procedure read are separate helpers that never
 * touch that shared object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MariaDbSqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.DAL;
using Beyond.Business.Log;
using Beyond.Business.Transport;
using Beyond.Business.Dapper;

namespace Beyond.Business.CommonWaybill
{
    public partial class GetWaybillDataNew
    {
        #region Private Filed

        /// <summary>
        /// GetData matches this number against the overseas delivery code, the transport order
        /// code, or the domestic delivery code. CheckInfo's fallback matches it against
        /// OSDeliveryCode.
        /// </summary>
        private readonly string _inputNumber;
        private readonly bool _isGetReprintData = false;
        /// <summary>
        /// GetData returns this same instance on every call. Fields that a later call does not
        /// reach keep their values from the earlier call.
        /// </summary>
        private readonly CommonWaybillBase _base;
        #endregion
        #region Constructor

        public GetWaybillDataNew(string inputNum, bool isGetReprintData)
        {
            _inputNumber = inputNum;
            _isGetReprintData = isGetReprintData;
            _base = new CommonWaybillBase();
        }

        #endregion


        /// <summary>
        /// 按输入的单号(国外物流编号/转运单号/国内快递单号)载入打单要用的订单数据并做打印前的校验，
        /// 结果(含IsFinish、ErrorMsg)放在返回的CommonWaybillBase里
        /// </summary>
        public CommonWaybillBase GetData(int userId)
        {
            var bll = new BaseBLL();
            _base.UserId = userId;
            // IsFinish starts as true and only the failure branches set it to false. A result that
            // still reads true therefore means every load and check passed.
            _base.IsFinish = true;
            _base.FromMst = bll.Get<TR_TransportFromMst>(a => (a.OSDeliveryCode == _inputNumber || a.TransportOrderCode == _inputNumber) && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (_base.FromMst == null)
            {
                //国内快递单号：经转运单找到其下的物流
                var order = bll.Get<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == _inputNumber && a.DeleteUser == 0);
                // This fallback runs only when the number was a domestic delivery code on an
                // order. The from-mst is then found through that order's code, with the same
                // deleted and StatusFlag -3 filters.
                if (order != null)
                    _base.FromMst = bll.Get<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            }
            // A null TransportOrderID is treated as 0, so a missing id and a non-positive id give
            // the same "no order" error.
            if (_base.FromMst == null || (_base.FromMst.TransportOrderID ?? 0) <= 0)
            {
                _base.ErrorMsg = "PrintSPONeedsDone|||没有需要操作的订单";
                _base.IsFinish = false;
                return _base;
            }
            var orderId = _base.FromMst.TransportOrderID;
            _base.OrderMst = bll.Get<TR_TransportOrderMst>(a => a.TransportOrderID == orderId && a.DeleteUser == 0);
            if (_base.OrderMst == null)
            {
                _base.ErrorMsg = "PrintSPONeedsDone|||没有需要操作的订单";
                _base.IsFinish = false;
                return _base;
            }
            _base.OrderDtl = bll.Get<TR_TransportOrderDtl>(a => a.TransportOrderID == orderId);
            // FromItemInfos is filled with one query per from-mst. It ends up holding the items of
            // all the order's from-msts, in FromMsts order.
            _base.FromMsts = bll.GetList<TR_TransportFromMst>(a => a.TransportOrderID == orderId && a.DeleteUser == 0 && a.StatusFlag != -3);
            _base.FromItemInfos = new List<TR_TransportFromItem>();
            foreach (var fromMst in _base.FromMsts)
            {
                var mstId = fromMst.TransportFormMstID;
                _base.FromItemInfos.AddRange(bll.GetList<TR_TransportFromItem>(a => a.TransportFormMstID == mstId && a.DeleteUser == 0));
            }
            // A null WarehouseID is looked up as address id 0.
            var warehouseId = _base.OrderMst.WarehouseID ?? 0;
            _base.WarehouseEntity = bll.Get<Tst_VirtualAddress>(a => a.AddressID == warehouseId);
            _base.OrderAttr = bll.Get<Tr_TransportOrderAttr>(a => a.TransportOrderCode == _base.OrderMst.TransportOrderCode && a.DeleteUser == 0);
            _base.CustomsClearance = bll.Get<Beyond.Entity.DBEntity.TransportNew.Tr_CustomsClearanceAttr>(a => a.TransportOrderID == orderId && a.DeleteUser == 0);
            // CheckInfo must run last, because it reads OrderMst and FromMst set above. _base is
            // returned whether the checks pass or not.
            CheckInfo();
            return _base;
        }

        /// <summary>
        /// 获取随机发件人，失败则取配置的发件人
        /// </summary>
        public Sys_ThirdDeliverySenderInfo GetRandomSendInfoData(string country, string userCode, string channelCode)
        {

            // newid() ordering picks one random sender row for the country on each call.
            string sql = "select top 1 id,sendname,sendmobile,sendcity,sendstreetaddress,sendcountry from Random_sendInfo where sendcountry=@sendcountry order by newid();";
            SqlParameter[] par = new SqlParameter[] { new SqlParameter("@sendcountry", country) };
            var dataTable = DbHelper.GetDataTable(sql, par);
            var entity = new Sys_ThirdDeliverySenderInfo();
            // With no random sender for the country, the method falls back to the configured
            // sender for this user and channel under a fixed express code. That result is null if
            // nothing is configured.
            if (dataTable.Rows.Count <= 0)
            {
                entity = GetDeliverySenderInfo(userCode, "QDYD", channelCode);
                return entity;
            }

            // Columns are read by position, so the SELECT list must keep its current order.
            entity.Id = Convert.ToInt32(dataTable.Rows[0][0]);
            entity.SenderName = dataTable.Rows[0][1].ToString();
            entity.SenderMobile = dataTable.Rows[0][2].ToString();
            entity.City = dataTable.Rows[0][3].ToString();
            entity.SenderAddressInfo = dataTable.Rows[0][4].ToString();
            entity.Province = dataTable.Rows[0][3].ToString();
            entity.Country = country;
            entity.UserCode = userCode;
            entity.PostCode = "1";
            return entity;
        }

        /// <summary>
        /// 获取快递公司在渠道下配置的发件人：优先该客户自己的发件人，没有则取默认发件人
        /// </summary>
        public static Sys_ThirdDeliverySenderInfo GetDeliverySenderInfo(string userCode, string expressCompanyCode, string channelCode)
        {
            var senders = new BaseBLL().GetList<Sys_ThirdDeliverySenderInfo>(a => a.ExpressCompanyCode == expressCompanyCode && a.ChannelCode == channelCode && a.DeleteUser == 0);
            // A sender for this exact user wins; otherwise the first default sender is used; if
            // neither exists the result is null. Example: with senders A (user X) and B (default),
            // user X gets A and user Y gets B.
            return senders.FirstOrDefault(a => a.UserCode == userCode) ?? senders.FirstOrDefault(a => a.IsDefault == true);
        }

        /// <summary>
        /// 执行修改过的面单模版（存储方式）
        /// </summary>
        public static DataTable GetTransportFromItemInfo(string transportOrderCode, int templateId)
        {
            var sw = new Stopwatch();
            sw.Start();
            // Single quotes are doubled before the code is formatted into the EXEC text, so O'1
            // becomes 'O''1'. A null code becomes an empty string.
            string safeOrderCode = (transportOrderCode ?? string.Empty).Replace("'", "''");
            DataSet dataSet = DbHelper.GetDataSet(string.Format("EXEC [dbo].[GetProductInfo] @TransportOrderCode='{0}',@WTemplateId={1}", safeOrderCode, templateId));
            // The track log takes the running stopwatch, so the time it records covers the
            // procedure call.
            LogMonitor.InsertTrackLog(new TrackLogInfo { OrderNo = transportOrderCode, Method = "GetReportData", Context = "执行GetProductInfo存储过程", Suffix = "TimeConsumePrint" ,IsNew=true}, sw);

            // Only the second result set is returned. With fewer than two sets the method returns
            // null, which callers must handle.
            if (dataSet.Tables.Count >= 2)
                return dataSet.Tables[1];//返回最终结果

            return null;
        }

        /// <summary>
        /// 打印前的校验
        /// </summary>
        public void CheckInfo()
        {
            var bll = new BaseBLL();
            // CheckInfo is public and can run without GetData, so it guards a missing OrderMst
            // itself.
            if (_base.OrderMst == null)
            {
                _base.ErrorMsg = "PrintSPONeedsDone|||没有需要操作的订单";
                _base.IsFinish = false;
                return;
            }
            if (_base.OrderMst.StatusFlag == 0)
            {
                _base.ErrorMsg = "NoPrintSP|||合箱未完成的单不能打面单";
                _base.IsFinish = false;
                return;
            }
            // The address row is read again here rather than taken from _base.OrderDtl.
            var dtl = bll.Get<TR_TransportOrderDtl>(new WhereClip<TR_TransportOrderDtl>(_ => _.TransportOrderID == _base.OrderMst.TransportOrderID));
            if (!CheckAddressInfo(dtl))
            {
                _base.ErrorMsg = "OrderAddressNotComplete|||收件人信息不全！";
                _base.IsFinish = false;
                return;
            }
            var tfs = new List<TR_TransportFromMst>();

            // FromMst must already be set, as GetData does before calling this method.
            if (!string.IsNullOrWhiteSpace(_base.FromMst.TransportOrderCode))
            {
                tfs = bll.GetList<TR_TransportFromMst>(0, null,
                                                       new WhereClip<TR_TransportFromMst>(
                                                           _ =>
                                                           _.TransportOrderCode==_base.FromMst.TransportOrderCode
                                                           && _.DeleteUser == 0
                                                           && _.StatusFlag != -3), null);
            }
            else
            {
                // This fallback matches only on OSDeliveryCode, without the deleted or status
                // filters used above.
                var tf =
                    bll.Get<TR_TransportFromMst>(
                        new WhereClip<TR_TransportFromMst>(_ => _.OSDeliveryCode == _inputNumber));
                if (tf != null)
                    tfs.Add(tf);
            }
            
            var tips = new StringBuilder();
            // The loop stops at the first blocked from-mst, so at most one tip line is produced.
            // On each row the question flag is checked before the indemnity flag.
            foreach (var tf in tfs)
            {
                if (tf.ReturnFlag == EnumReturnFlag.Question)
                {
                    tips.AppendLine("PrintWaybillNumber|||该转单下物流编号为：|||" + tf.OSDeliveryCode + "||| 的货物被标为问题件，不能进行打单操作。||| $$$" + tf.OSDeliveryCode);
                    break;
                }
                if (tf.IndemnityFlag > 0)
                {
                    tips.AppendLine("WayBillTheGoodsHasApp|||该转单下物流编号为：|||" + tf.OSDeliveryCode + " |||的货物被标为退件单，不能进行打单操作。|||$$$" + tf.OSDeliveryCode);
                    break;
                }
            }
            if (tips.Length > 0)
            {
                _base.ErrorMsg = tips.ToString();
                _base.IsFinish = false;
                return;
            }
            // WarehouseID and ProductChannelID are read with .Value, so both must be non-null on
            // FromMst.
            var channel = new Tst_TransportChannelBLL().GetEntityByCode(_base.FromMst.ChannelCode);
                var rearConfig = new Tst_TransportChannelBLL().GetRearfreight(EnumFreightRearType.Freight,
                    _base.FromMst.WarehouseID.Value, _base.FromMst.ProductChannelID.Value, channel.ChannelID.Value);

                // Payment is required only when no rear-freight config exists. Where a config
                // exists, an unpaid order passes this step.
                if (rearConfig == null)
                    if (_base.OrderMst.PayFlag != (int)EnumPayFlag.PayDone)
                    {
                        _base.ErrorMsg = "GotNodatForReLabelLe|||该订单还没有支付，请稍后再进行操作！";
                        _base.IsFinish = false;
                        return;
                    }
            // For user codes other than the two listed, only the ID card number is required when
            // the channel demands ID upload. UserCode is trimmed first, so trailing spaces don't
            // change the match.
            if (channel.HasUploadIDCard == true && _base.FromMst.UserCode.Trim() != "HaiTao" && _base.FromMst.UserCode.Trim() != "OTQGKNE" && string.IsNullOrEmpty(dtl.IDCard))
            {
                _base.ErrorMsg = "IdInformationThisOrderHas|||此单未上传身份证，不能出库，请将该单进行上架。";
                _base.IsFinish = false;
                return;
            }
            // For the two listed user codes, the card number and both file fields must all be
            // present.
            if (channel.HasUploadIDCard == true &&
                (_base.FromMst.UserCode.Trim() == "HaiTao" || _base.FromMst.UserCode.Trim() == "OTQGKNE")
                && (string.IsNullOrEmpty(dtl.IDCard) ||
                    string.IsNullOrEmpty(dtl.IDCardFile) || string.IsNullOrEmpty(dtl.IDCardFileEx)))
            {
                _base.ErrorMsg = "HTCisTrSystemCustomer|||示例商城身份证数据不存在转运系统，请联系示例商城客服尽快上传身份证!";
                _base.IsFinish = false;
                return;
            }
        }
        /// <summary>
        /// 检查收件人信息是否填写完整
        /// </summary>
        /// <param name="dtl">转运订单地址表</param>
        /// <returns>True：填写完整，False:有必填项未填</returns>
        private bool CheckAddressInfo(TR_TransportOrderDtl dtl)
        {
            // Province and Address come from the detail row, while Mobile and TrueName come from
            // OrderMst. Null or empty values fail the check, but whitespace-only values pass.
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
