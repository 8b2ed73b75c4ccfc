/*
 * Hands out customs clearance numbers per transport order and clearance company.
 * GetCustomsClearanceAttr first checks the token and secret key stored by the two-argument
 * constructor, then delegates to GetCustomsClearanceNumber. That method reuses an existing
 * non-deleted Tr_CustomsClearanceAttr row for the order and company, or draws a new number from
 * the Pro_GetClearanceNumber stored procedure and saves it. Objects built with the parameterless
 * constructor have null keys, so GetCustomsClearanceAttr throws for them and only the other two
 * methods are usable.
 */
using Beyond.Business;
using Beyond.Business.Dapper;
using Beyond.Common;
using System;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;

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

        /// <summary>
        /// Throws CustomException when either key is empty, when GetPlatformInfo finds no platform
        /// for the token, or when the platform's Key differs from the trimmed secret key; the token
        /// itself is not trimmed.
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

            if (platformInfo.Key != _secretKey.Trim())
            {
                throw new CustomException("非法请求！请确认密钥正确！");
            }
        }


        /// <summary>
        /// 获取清关公司号码(代理接口)：先校验TOKEN和密钥
        /// </summary>
        public Tr_CustomsClearanceAttr GetCustomsClearanceAttr(EnumClearanceCompany company, long orderId, string externalCode, int userId)
        {
            CheckRequestParam();
            return GetCustomsClearanceNumber(company, orderId, externalCode, userId);
        }

        /// <summary>
        /// 获取转运单在清关公司的清关号：取过的沿用，否则从该清关公司的号码池取新号并记入Tr_CustomsClearanceAttr
        /// </summary>
        /// <param name="trackingNumber">物流单号(外部单号)，号码池按清关公司取号，不依赖它</param>
        public Tr_CustomsClearanceAttr GetCustomsClearanceNumber(EnumClearanceCompany company, long orderId, string trackingNumber, int userId)
        {
            // The code is the enum member's name upper-cased, e.g. EnumClearanceCompany.Huzwq
            // becomes "HUZWQ"; the same string is used for the lookup, the stored row and the
            // stored procedure.
            string companyCode = company.ToString().ToUpper();
            BaseBLL bll = new BaseBLL();
            Tr_CustomsClearanceAttr attr = bll.Get<Tr_CustomsClearanceAttr>(a => a.TransportOrderID == orderId && a.ClearanceCompanyCode == companyCode && a.DeleteUser == 0);
            // A number already issued for this order and company is returned unchanged, so repeat
            // calls get the same number.
            if (attr != null)
            {
                return attr;
            }
            string number = GetCustomerClearanceNumber(companyCode);
            // When the procedure returns no number, the method throws and nothing is saved.
            if (string.IsNullOrEmpty(number))
            {
                throw new CustomException(string.Format("清关公司【{0}】没有可用的清关号，请联系管理员！", companyCode));
            }
            attr = new Tr_CustomsClearanceAttr { TransportOrderID = orderId, ClearanceNumber = number, ClearanceCompanyCode = companyCode, CreateTime = DateTime.Now, CreateUser = userId, DeleteUser = 0 };
            bll.Add(attr);
            return attr;
        }

        /// <summary>
        /// 获取客户清关号
        /// </summary>
        /// <returns></returns>
        public string GetCustomerClearanceNumber(string clearanceType)
        {
            // Null becomes an empty string and each apostrophe is doubled so the value stays
            // inside the quoted @CodeType literal.
            string safeClearanceType = (clearanceType ?? "").Replace("'", "''");
            string customerClearanceNumber =  DbHelper.Get<string>(string.Format("EXEC [dbo].[Pro_GetClearanceNumber] @CodeType='{0}'", safeClearanceType));
            return customerClearanceNumber;
        }

    }
}
