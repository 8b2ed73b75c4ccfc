/*
 * Issues waybill numbers from a courier's interface for a request. The constructor turns the
 * courier code into an interface type: codes listed in the shared "InterfaceCommon" key go to the
 * common interface, and any other code is parsed as an enum name. GetNumber first checks the
 * caller's token and secret against the platform record. It then picks a client for that interface
 * type and hands the request on. Each client's URLs come from the Sys_ThirdDeliveryInterfaceConfig
 * row whose code matches the current courier code.
 */
using Beyond.Business;
using Beyond.Business.Common;
using Beyond.Business.DeliveryCompanyInterface.Common;
using Beyond.Business.DeliveryCompanyInterface.Ems.ChinaEms;
using Beyond.Business.DeliveryCompanyInterface.FzPost;
using Beyond.Business.DeliveryCompanyInterface.Sakawa;
using Beyond.Business.DeliveryCompanyInterface.SfNew;
using Beyond.Business.DeliveryCompanyInterface.St;
using Beyond.Business.DeliveryCompanyInterface.Ttkd;
using Beyond.Business.DeliveryCompanyInterface.YunDa;
using Beyond.Business.DeliveryCompanyInterface.YunDaGuoJi;
using Beyond.Business.DeliveryCompanyInterface.Yt;
using Beyond.Business.DeliveryCompanyInterface.Zto;
using Beyond.Business.SystemBase;
using Beyond.Common;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web;
using System.Xml.Serialization;
using QUADARIO.EntityDto;

namespace Beyond.Business.Agent
{
    /// <summary>
    /// 物流公司接口单号
    /// </summary>
    public class ExpressCompanyTrackingNumber
    {
        /// <summary>
        /// Caller credentials; CheckRequestParam tests them on every GetNumber call, not at
        /// construction.
        /// </summary>
        private readonly string _token;
        private readonly string _secretKey;
        /// <summary>
        /// Left at the enum's default when the code is on the common-interface list, since only the
        /// Enum.Parse branches assign it.
        /// </summary>
        private readonly EnumTrackingNumberType _enumTrackingNumberType;
        /// <summary>
        /// Chooses the branch in GetNumber and can differ from _enumTrackingNumberType, which only
        /// the TtkdClient branches read.
        /// </summary>
        private readonly EnumTrackingNumberType interfacecode;

        /// <summary>
        /// Also the lookup key for InterfaceConfig, so changing it changes which config row later
        /// calls read.
        /// </summary>
        public string _expressCompanyCode { get; set; }

        Sys_KeyValueCommonBLL keyValueBll = new Sys_KeyValueCommonBLL();
        public ExpressCompanyTrackingNumber(string expressCompanyCode, string token, string secretKey)
        {
          // A comma-separated list of courier codes is read from the key-value table. Matching is
          // exact and case-sensitive: with "A,B" stored, "b" does not match and falls through to
          // Enum.Parse.
          string _infcomm =keyValueBll.GetKeyValueCommonValStr("InterfaceCommon", "InterfaceCommonWare");
          if (!string.IsNullOrEmpty(_infcomm))
            {
                if (_infcomm.Split(',').Contains(expressCompanyCode))
                    interfacecode=(EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), EnumTrackingNumberType.COMMONINTERFACE.ToString(), true);
                else
                {
                    // Enum.Parse ignores case here but throws if the code is not an
                    // EnumTrackingNumberType name, so an unknown courier fails when the object is
                    // built.
                    interfacecode = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), expressCompanyCode, true);
                    _enumTrackingNumberType = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), expressCompanyCode, true);
                }
            }
            else
            {
                interfacecode = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), expressCompanyCode, true);
                _enumTrackingNumberType = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), expressCompanyCode, true);
            }
            // The credentials are kept as given; only the secret is trimmed, and only during the
            // check.
            _token = token;
            _secretKey = secretKey;
            _expressCompanyCode = expressCompanyCode;
        }

        /// <summary>
        /// 获取运单号码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetNumber(TrackingNumberRequest request)
        {
            // A null request is rejected before the credential check, so it never reaches the
            // platform lookup.
            if (request == null)
            {
                throw new CustomException("请求单类不能为空！");
            }
            // Authentication runs before any client or config row is touched; a failure throws
            // CustomException and no number is requested.
            this.CheckRequestParam();
            switch (interfacecode)
            {
                case EnumTrackingNumberType.SF:
                case EnumTrackingNumberType.SF_NEW:
                    {
                        // Each InterfaceConfig read runs a fresh database query; SAKAWA below
                        // reads it twice and so queries twice.
                        return (new SfNewClient(new Beyond.Param.Request.SfNew.SfNewRequest(), InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.YT:
                    {
                        return (new YtQdClient(InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.YD:
                    {
                        return (new YundaAPIClientNew(InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.SAKAWA:
                    {
                        return (new SakawaClient(new Beyond.Param.Request.Sakawa.SakawaPrintInfoRequest(), InterfaceConfig.GetDeliveryCodeUrl, InterfaceConfig.GetDeliverySingleUrl)).GetTrackingNumber(request);
                    }

                case EnumTrackingNumberType.SF_GJ:
                case EnumTrackingNumberType.YZ_GJ:
                case EnumTrackingNumberType.SFKYZZ_GJ:
                    {
                        // These codes have no dedicated branch; TtkdClient receives the parsed
                        // type and an empty second argument.
                        return (new TtkdClient(_enumTrackingNumberType, "")).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.YD_GJ:
                    {
                        return (new YunDaGuoJiClient()).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.YD_TTKD:
                    {
                        return (new TtkdClientNew(new Beyond.Param.Request.Ttkd.TtkdRequest(), InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }

                case EnumTrackingNumberType.ST:
                    {
                        return (new StClient(new Beyond.Param.Request.St.StRequest(), InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.INTL_YUNDA:
                    {
                        return (new YtIntlClient(new Beyond.Param.Request.Yt.YtIntlRequest(), InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.ZTO:
                    {
                        return (new ZtoClient(new Beyond.Param.Request.Zto.ZtoRequest(), InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.EMS:
                    {
                        return (new DgmemsAPIClient(InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                case EnumTrackingNumberType.FZPOST:
                    {
                        return (new FzPostClient(InterfaceConfig.GetDeliveryCodeUrl)).GetTrackingNumber(request);
                    }
                // Only codes on the InterfaceCommonWare list reach this case; ChinaEmsClient gets
                // the whole request and the URL config is not read.
                case EnumTrackingNumberType.COMMONINTERFACE:
                    {
                        return (new ChinaEmsClient(request)).GetNumberNew();
                    }
                case EnumTrackingNumberType.EMS_COMMON:
                case EnumTrackingNumberType.EMSINTERFACE:
                    {
                        List<string> needSkusInters = new List<string>();
                        // Codes listed under "needSkusInters" make CommonClient get true as its
                        // second argument; an empty value means no code gets it.
                        string strNeedSku = keyValueBll.GetKeyValueCommonValStr("needSkusInters", "needSkusInters");
                        if (!string.IsNullOrEmpty(strNeedSku))
                        {
                            needSkusInters.AddRange(strNeedSku.Split(',').ToList());
                        }
                        if (!string.IsNullOrEmpty(request.Remark))
                            _expressCompanyCode = request.Remark;
                        return (new CommonClient(InterfaceConfig.GetDeliveryCodeUrl) { expressCompanyCode = _expressCompanyCode }).GetTrackingNumber(request, needSkusInters.Contains(_expressCompanyCode));
                    }
                // Any other interface type goes to TtkdClient with the type parsed in the
                // constructor.
                default:
                    { return (new TtkdClient(_enumTrackingNumberType, "")).GetTrackingNumber(request); }
            }
        }

        /// <summary>
        /// 取号接口配置：Sys_ThirdDeliveryInterfaceConfig 中接口代码为快递公司代码的一行(取号地址、面单地址)
        /// </summary>
        private Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig InterfaceConfig
        {
            // The field is copied into a local first, so the query expression captures a fixed
            // value. Only rows that are not deleted (DeleteUser == 0) match. If no row is found an
            // empty entity comes back instead of null, so callers can read properties without a
            // null check.
            get
            {
                string code = _expressCompanyCode;
                return new Hqew.DMSFrame.BLL.BaseBLL().Get<Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == code && a.DeleteUser == 0) ?? new Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig();
            }
        }

        /// <summary>
        /// 校验请求参数
        /// </summary>
        private void CheckRequestParam()
        {
            // Both values must be present before the database is asked about the token.
            if (string.IsNullOrEmpty(_token) || string.IsNullOrEmpty(_secretKey))
            {
                throw new CustomException("非法请求！请确认TOKEN和密钥正确！");
            }

            var platformInfo = CommonBLL.GetPlatformInfo(_token);
            if (platformInfo == null)
            {
                throw new CustomException("非法请求！请确认TOKEN正确！");
            }

            // Plain case-sensitive string comparison; the stored key is used as is and the
            // supplied secret is trimmed.
            if (platformInfo.Key != _secretKey.Trim())
            {
                throw new CustomException("非法请求！请确认密钥正确！");
            }
        }

    }
}
