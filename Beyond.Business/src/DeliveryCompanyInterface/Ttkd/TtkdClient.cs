/*
 * Hands out a domestic delivery tracking number from a database pool rather than from a remote
 * service. The constructor fixes the code type. GetTrackingNumber validates the request through
 * CheckRequest, asks a stored procedure for the next code of that type and, for the TFrist type
 * only, adds destination, packaging area and package number through GetDtb. Validation failures
 * and an empty pool both surface as a plain Exception, so callers get either a filled response or
 * a throw.
 */
using System;
using System.Linq;
using System.Text;
using Beyond.Business.Common;
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Entity.ProParam;
using Beyond.Entity.ProView;
using Beyond.Entity.TransportNew;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.Ttkd;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.Ttkd;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using Beyond.Param.Enum;
using Beyond.Business.SystemBase;

namespace Beyond.Business.DeliveryCompanyInterface.Ttkd
{
    public class TtkdClient
    {
        /// <summary>
        /// Fixed at construction. It picks the pool to read unless _codeTypeOther overrides it, and
        /// it decides whether CheckRequest and GetTrackingNumber deal with receiver address data.
        /// </summary>
        private readonly EnumTrackingNumberType _codeType;
        /// <summary>
        /// Optional override. When it is non-empty its text replaces the enum name as the pool key,
        /// e.g. codeType TFrist with override "X" asks the procedure for "X". The address checks
        /// and the DTB lookup still follow the enum.
        /// </summary>
        private readonly string _codeTypeOther;

        public TtkdClient(EnumTrackingNumberType codeType, string codeTypeOther)
        {
            this._codeType = codeType;
            this._codeTypeOther = codeTypeOther;
        }
        /// <summary>
        /// 国内派送更换派送单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // Validation runs first, so a bad request throws before any code is taken from the
            // pool.
            this.CheckRequest(request);

            string codeType = this._codeType.ToString();
            if (!string.IsNullOrEmpty(_codeTypeOther))
                codeType = this._codeTypeOther;
            StoredProcedureHandler dao = new StoredProcedureHandler();
            Pro_GetExpressCodeParam param = new Pro_GetExpressCodeParam
            {
                CodeType = codeType
            };
            string outString = "";
            // The stored procedure returns rows of codes for the type and only the first row is
            // used. The handler fills the out string, but nothing here reads it.
            ConditionResult<Pro_GetExpressBillCodeResult> resultCode = dao.GetList<Pro_GetExpressBillCodeResult>(param, out outString);
            // A null result, a null or empty list, or a null or empty first code all count as no
            // usable number being available.
            if (resultCode == null || resultCode.ResultList == null || resultCode.ResultList.Count == 0 || resultCode.ResultList[0].Code == null ||
                resultCode.ResultList[0].Code == "")
            {
                throw new Exception(string.Format("获取国内派送商【{0}】派送单号失败，没有可用的派送单号或已用完，请联系管理员！", this._codeType));
            }
            Pro_GetExpressBillCodeResult result = resultCode.ResultList.FirstOrDefault();
            if (result != null)
            {
                TrackingNumberResponse response = new TrackingNumberResponse
                {
                    OrderCode = request.OrderCode,
                    IsSuccess = true,
                    TrackingNumer = result.Code
                };
                // Only TFrist needs routing data. ReceiveInfo cannot be null here because
                // CheckRequest rejects a null ReceiveInfo for this type.
                if (this._codeType == EnumTrackingNumberType.TFrist)
                {
                    TTKDDTBInfo dtbInfo = this.GetDtb(request.ReceiveInfo.ReceiveProvince, request.ReceiveInfo.ReceiveCity, request.ReceiveInfo.ReceiveDistrict);
                    response.DestCode = dtbInfo.DTB;
                    response.PackagedArea = dtbInfo.PackagingArea;
                    response.DispatchCenterCode = dtbInfo.PackageNo;
                }
                return response;
            }
            else
            {
                throw new Exception(string.Format("获取国内派送商【{0}】派送单号失败,没有该类型的派送单号，请联系管理员！", this._codeType));
            }
        }

        /// <summary>
        /// 获取地址信息
        /// </summary>
        /// <param name="province"></param>
        /// <param name="city"></param>
        /// <param name="district"></param>
        /// <returns></returns>
        public TTKDDTBInfo GetDtb(string province, string city, string district)
        {
            // A new helper is created on each call and does the lookup from the three address
            // levels.
            var dtbHelper = new TTKDDTBHelper();
            return dtbHelper.GetDTBInfo(province, city, district);
        }

        /// <summary>
        /// 验证请求参数
        /// </summary>
        /// <param name="request"></param>
        private void CheckRequest(TrackingNumberRequest request)
        {
            // Messages accumulate, so every missing field is reported in one exception instead of
            // only the first.
            StringBuilder builder = new StringBuilder();
            if (string.IsNullOrEmpty(request.OrderCode))
            {
                builder.Append("请求类订单号不能为空！\r\n");
            }
            // Only TFrist adds address checks; for any other type the order code is the sole
            // requirement.
            switch (this._codeType)
            {
                case EnumTrackingNumberType.TFrist:
                    if (request.ReceiveInfo == null)
                        builder.Append("获取天天单号，请求类收件人信息不能为空！\r\n");
                    // Each address check also tests ReceiveInfo for null. A missing ReceiveInfo is
                    // reported once above instead of causing a NullReferenceException.
                    if (request.ReceiveInfo != null && string.IsNullOrEmpty(request.ReceiveInfo.ReceiveProvince))
                        builder.Append("获取天天单号，请求类收件人省份不能为空");
                    if (request.ReceiveInfo != null && string.IsNullOrEmpty(request.ReceiveInfo.ReceiveCity))
                        builder.Append("获取天天单号，请求类收件人市不能为空");
                    if (request.ReceiveInfo != null && string.IsNullOrEmpty(request.ReceiveInfo.ReceiveDistrict))
                        builder.Append("获取天天单号，请求类收件人区不能为空");
                    break;
            }
            if (builder.Length > 0)
                throw new Exception(builder.ToString());
        }
    }
}
