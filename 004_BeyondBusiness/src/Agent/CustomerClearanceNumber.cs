using Beyond.Business;
using Beyond.Business.Dapper;
using Beyond.Common;
using System;

namespace Beyond.Business.Agent
{
    /// <summary>
    /// 获取客户清关号
    /// </summary>
    public class CustomerClearanceNumber
    {
        private readonly string _token;
        private readonly string _secretKey;

        public CustomerClearanceNumber()
        {

        }

        public CustomerClearanceNumber(string token, string secretKey)
        {
            _token = token;
            _secretKey = secretKey;
        }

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

            if (platformInfo.Key != _secretKey.Trim())
            {
                throw new CustomException("非法请求！请确认密钥正确！");
            }
        }


        /// <summary>
        /// 获取客户清关号
        /// </summary>
        /// <returns></returns>
        public string GetCustomerClearanceNumber(string clearanceType)
        {
            string safeClearanceType = (clearanceType ?? "").Replace("'", "''");
            string customerClearanceNumber =  DbHelper.Get<string>(string.Format("EXEC [dbo].[Pro_GetClearanceNumber] @CodeType='{0}'", safeClearanceType));
            return customerClearanceNumber;
        }

    }
}
