/*
 * Serves two token-authenticated lookups for printing: electronic waybill report data, and a
 * clearance number for a transport order. Each public lookup calls CheckRequestParam first. That
 * check validates the token and secret key and stores the platform's UserId in _userId, and both
 * lookups pass that id on, so the check must run before them. Results are returned as JSON strings
 * built by TrJsonHelper. GetCustomerClearanceNumber runs the same stored procedure call as the
 * method of that name in CustomerClearanceNumber.
 */
using System;

using Hqew.DMSFrame.BLL;

using Beyond.Param;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Quadario.LogCore;
using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Beyond.Business.CommonWaybill;

namespace Beyond.Business.Agent
{
    public class PrintData : BaseBLL
    {
        private readonly string _token;
        private readonly string _secretKey;
        /// <summary>
        /// Zero until CheckRequestParam sets it from the platform record.
        /// </summary>
        private int _userId = 0;

        public PrintData(string token, string secretKey)
        {
            _token = token;
            _secretKey = secretKey;
        }

        /// <summary>
        /// 获取打印电子面单数据
        /// 如果多次打印的话，因为单号唯一性，用最新打印的覆盖之前打印的
        /// </summary>
        /// <param name="inputCode">发货清单号/物流订单号</param>
        /// <returns></returns>
        public string GetPrintData(string inputCode)
        {
            this.CheckRequestParam();
            WaybillClient waybillClient = new WaybillClient();
            // inputCode and the checked user id go to WaybillClient.GetReportData with fixed
            // arguments for the remaining options, and the returned CommonPrintParam is serialized
            // as is.
            CommonPrintParam resultData = waybillClient.GetReportData(inputCode, _userId, null, false, "", false, false, true, "");
            return TrJsonHelper.ToJson(resultData);
        }

        /// <summary>
        /// 取微球号：按发货清单号/物流订单号找到转运单，取(或沿用)惠州威球的清关号
        /// </summary>
        /// <param name="inputCode">发货清单号/物流订单号</param>
        public string GetPrintDataByWQ(string inputCode)
        {
            this.CheckRequestParam();
            // Matches inputCode against either the delivery code or the transport order code,
            // skipping rows with StatusFlag -3 or non-zero DeleteUser.
            var fromMst = Get<TR_TransportFromMst>(a => (a.OSDeliveryCode == inputCode || a.TransportOrderCode == inputCode) && a.StatusFlag != -3 && a.DeleteUser == 0);
            if (fromMst == null || (fromMst.TransportOrderID ?? 0) <= 0)
            {
                throw new CustomException("未找到对应的转运单！");
            }
            // The parameterless CustomerClearanceNumber is enough here because the token was
            // already checked; the number is reused if this order already has one for that
            // company.
            var attr = new CustomerClearanceNumber().GetCustomsClearanceNumber(EnumClearanceCompany.Huzwq, fromMst.TransportOrderID.Value, fromMst.OSDeliveryCode, _userId);
            return TrJsonHelper.ToJson(new CommonPrintParam { BoolOut = true, OriginalCode = inputCode, OrderId = fromMst.TransportOrderID.Value, ClearanceNumber = attr.ClearanceNumber });
        }

        /// <summary>
        /// 校验请求参数
        /// </summary>
        private void CheckRequestParam()
        {
            if (string.IsNullOrEmpty(_token) || string.IsNullOrEmpty(_secretKey))
            {
                throw new CustomException("非法请求！请确认TOKEN和密钥正确！");
            }

            var platformInfo = CommonBLL.GetPlatformInfo(_token);
            if (platformInfo == null)
            {
                throw new CustomException("非法请求！请确认TOKEN正确！");
            }
            // _userId is assigned before the key comparison, so it holds the platform's id even
            // when the check then throws.
            _userId = platformInfo.UserId;

            if (platformInfo.Key != _secretKey.Trim())
            {
                throw new CustomException("非法请求！请确认密钥正确！");
            }
        }


        #region 实现方法
        /// <summary>
        /// 获取客户清关号
        /// </summary>
        /// <returns></returns>
        public string GetCustomerClearanceNumber(string clearanceType)
        {
            string safeClearanceType = (clearanceType ?? "").Replace("'", "''");
            string customerClearanceNumber = Beyond.Business.Dapper.DbHelper.Get<string>(string.Format("EXEC [dbo].[Pro_GetClearanceNumber] @CodeType='{0}'", safeClearanceType));
            return customerClearanceNumber;
        }
        #endregion
    }
}
