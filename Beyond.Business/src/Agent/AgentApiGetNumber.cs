/*
 * Routes a warehouse's tracking-number request to a courier client chosen by company code, after
 * checking the caller's token and secret key. The constructor picks the routing code. If the
 * numbering interface appears in the InterfaceCommon/InterfaceCommonWare key-value setting, the
 * request takes the common-interface route; otherwise the courier code is parsed as an
 * EnumTrackingNumberType. GetNumber checks the request and the credentials, then switches on that
 * code, and most clients take their URLs from InterfaceConfig. GetNumberAndReturnUrl wraps
 * GetNumber with track-log entries at start, end and on error.
 */
namespace Beyond.Business.Agent
{
    using Beyond.Business.DeliveryCompanyInterface.Common;
    using Beyond.Business.DeliveryCompanyInterface.St;
    using Beyond.Business.DeliveryCompanyInterface.SfNew;
    using Beyond.Business.DeliveryCompanyInterface.Ttkd;
    using Beyond.Business.DeliveryCompanyInterface.Yt;
    using Beyond.Business.DeliveryCompanyInterface.Zto;
    using Beyond.Business.DeliveryCompanyInterface.YunDa;
    using Beyond.Business.DeliveryCompanyInterface.YunDaGuoJi;
    using Beyond.Business.DeliveryCompanyInterface.Ems.ChinaEms;
    using Beyond.Business.DeliveryCompanyInterface.Sakawa;
    using Beyond.Param.Enum;
    using Beyond.Param.Request.Common;
    using Beyond.Param.Response.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beyond.Common;
    using System.Diagnostics;
    using Beyond.Business.DeliveryCompanyInterface.FzPost;
    using Beyond.Business.SystemBase;

    /// <summary>
    /// 代仓储心跳取号接口
    /// </summary>
    public class AgentApiGetNumber
    {
        /// <summary>
        /// Key-value settings reader used by the constructor for the common-route list and by
        /// GetNumber for the SKU list.
        /// </summary>
        private readonly Sys_KeyValueCommonBLL keyValueBll = new Sys_KeyValueCommonBLL();

        public string _expressCompanyCode { get; set; }

        public string _numberTableInterface { get; set; }

        public string _numberTableInterface_self { get; set; }

        private readonly string _token;        // token
        private readonly string _secretKey;    // key
        private readonly EnumTrackingNumberType _enumTrackingNumberType;
        /// <summary>
        /// interfacecode drives the switch in GetNumber and the lookup in InterfaceConfig, while
        /// _enumTrackingNumberType is handed to the Ttkd clients; only the non-common branch of the
        /// constructor assigns the latter.
        /// </summary>
        private readonly EnumTrackingNumberType interfacecode;
        public AgentApiGetNumber(string expressCompanyCode,
             string numberTableInterface, string token, string secretKey)
        {
            // Comma-separated list of numbering interface codes that must use the common-interface
            // route.
            var _commonWareHouse = keyValueBll.GetKeyValueCommonValStr("InterfaceCommon", "InterfaceCommonWare");

            #region   特殊处理
            // Each piece must equal numberTableInterface exactly, with no trimming: a setting of
            // "A,B" with numberTableInterface "B" takes the common route, but "A, B" does not,
            // because the piece is " B".
            if (!string.IsNullOrEmpty(_commonWareHouse) && _commonWareHouse.Split(',').Contains(numberTableInterface))
            {
                interfacecode = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), "COMMONINTERFACE", true);
            }
            else
            {
                // Enum.Parse ignores case here, so "sf" gives SF; a code that is not an enum name
                // throws, and the object is never built.
                interfacecode = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), expressCompanyCode, true);
                _enumTrackingNumberType = (EnumTrackingNumberType)Enum.Parse(typeof(EnumTrackingNumberType), expressCompanyCode, true);
            }
            #endregion

            _token = token;
            _secretKey = secretKey;
            _expressCompanyCode = expressCompanyCode;
            _numberTableInterface = expressCompanyCode;
            // Keeps the caller's numbering interface unchanged; InterfaceConfig uses it on the
            // common route and the default branch passes it to TtkdClient.
            _numberTableInterface_self = numberTableInterface;

            if (EnumTrackingNumberType.COMMONINTERFACE.ToString() == "COMMONINTERFACE")
            {
                _numberTableInterface = numberTableInterface;
            }
        }

        /// <summary>
        /// 根据运单类型 路由寻址 接口取号 TYPE
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetNumber(TrackingNumberRequest request)
        {
            if (request == null)
            {
                throw new CustomException("请求单类不能为空！");
            }

            // Credentials are checked before any client is built, so a bad token or key throws
            // CustomException and no courier call is made.
            CheckRequestParam();

            #region 根据运单类型 路由寻址 接口取号 TYPE

            switch (interfacecode)
            {
                case EnumTrackingNumberType.SF:              //顺丰
                case EnumTrackingNumberType.SFGJ:            //顺丰国际
                    // Each read of InterfaceConfig runs a fresh database lookup; the client gets
                    // the whole config row and uses its number-fetching URL.
                    return new SfNewClient(new Beyond.Param.Request.SfNew.SfNewRequest(), InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.ZTO:              //中通
                case EnumTrackingNumberType.ZTOZGYSH:         //中国移石
                    return new TtkdClient(_enumTrackingNumberType,"").GetTrackingNumber(request);
                case EnumTrackingNumberType.YUNDA_INTL:     //AE
                    return new YunDaGuoJiClient().GetTrackingNumber(request);
                case EnumTrackingNumberType.YUNDA:          //韵达
                    return new TtkdClientNew(new Beyond.Param.Request.Ttkd.TtkdRequest(), InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.YUNDANEW:       //韵达
                    return new YundaAPIClientNew(InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.ST11:    // 申通
                    return new StClient(new Beyond.Param.Request.St.StRequest(), InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);

                #region 邮政EMS/yt
                case EnumTrackingNumberType.YTYUNDAEE:       //邮政EMS/yt
                    return new YtIntlClient(new Beyond.Param.Request.Yt.YtIntlRequest(), InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.EMS:             //EMS
                    return new DgmemsAPIClient(InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                #endregion

                case EnumTrackingNumberType.YTYUNDA:      //圆通
                    return new YtQdClient(InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.ZTOZT:// 中通直投
                    return new ZtoClient(new Beyond.Param.Request.Zto.ZtoRequest(), InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.EMSYZ: //EMS邮政速递yop
                    // This client takes the request in its constructor and gets its number from
                    // GetNumberNew, with no URL from InterfaceConfig.
                    return new ChinaEmsClient(request).GetNumberNew();
                case EnumTrackingNumberType.SZFZPOST:         //福州邮政
                    return new FzPostClient(InterfaceConfig.GetDeliveryCodeUrl).GetTrackingNumber(request);
                case EnumTrackingNumberType.SAKAWA:
                    // InterfaceConfig is read twice here, once for the number URL and once for the
                    // single-label URL, and each read is a separate lookup.
                    return new SakawaClient(new Beyond.Param.Request.Sakawa.SakawaPrintInfoRequest(), InterfaceConfig.GetDeliveryCodeUrl, InterfaceConfig.GetDeliverySingleUrl).GetTrackingNumber(request);
                #region 改为动态数据
                case EnumTrackingNumberType.OTHER:
                case EnumTrackingNumberType.COMMONINTERFACE:
                    {

                        //=other其它物流的通用取号方式
                        List<string> needSkusInters = new List<string>();
                        // Lists the courier codes whose common-interface call must include SKUs;
                        // if the setting is empty or missing, the list stays empty and the flag
                        // below is false.
                        string _False = keyValueBll.GetKeyValueCommonValStr("needSkusInters",  "needSkusInters") ;
                        if (!string.IsNullOrEmpty(_False))
                        {
                            needSkusInters.AddRange(_False.Split(',').ToList());
                        }
                        // The third argument is true only when the company code exactly matches an
                        // entry in the SKU list; _numberTableInterface names the numbering table
                        // for the common client.
                        return new CommonClient(InterfaceConfig.GetDeliveryCodeUrl) { expressCompanyCode = _expressCompanyCode }.GetTrackingNumber(request, _numberTableInterface, needSkusInters.Contains(_expressCompanyCode));

                    }    

                    #endregion
                default:
                    // Any code without its own case goes to TtkdClient, together with the caller's
                    // own numbering interface.
                    return new TtkdClient(_enumTrackingNumberType, _numberTableInterface_self).GetTrackingNumber(request);
            }

            #endregion
        }

        /// <summary>
        /// 取单号 时记录执行链
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetNumberAndReturnUrl(TrackingNumberRequest request)
        {
            // The same running stopwatch is passed to all three log entries, so each entry is
            // written against time elapsed since the call began.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = "取号开始",
                    OrderNo = request.OrderCode,
                    IsNew = true,
                    Method = "GetNumberAndReturnUrl",
                    Suffix = "GetExpressCompanyCode"
                }, stopwatch);
                var result = GetNumber(request);
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = "取号结束",
                    OrderNo = request.OrderCode,
                    IsNew = true,
                    Method = "GetNumberAndReturnUrl",
                    Suffix = "GetExpressCompanyCode"
                }, stopwatch);
                return result;
            }
            catch (Exception ex)
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = "取号异常 : " + ex.Message + "ex.StackTrace" + ex.StackTrace,
                    OrderNo = request.OrderCode,
                    IsNew = true,
                    Method = "GetNumberAndReturnUrl",
                    Suffix = "GetExpressCompanyCode"
                }, stopwatch);
                // Rethrows as a plain Exception whose message is the inner exception's message
                // when one exists, otherwise the caught message; the original exception type and
                // stack trace survive only in the logged text above.
                throw new Exception(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// 取号接口配置：Sys_ThirdDeliveryInterfaceConfig 中接口代码为快递公司代码(走通用接口时为调用方的取号表接口)的一行(取号地址、面单地址)
        /// </summary>
        private Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig InterfaceConfig
        {
            get
            {
                // Common-route requests look up their config by the caller's numbering interface;
                // all others look it up by the courier code. For example, SF with interface "X"
                // looks up "SF", while a listed "X" looks up "X".
                string code = interfacecode == EnumTrackingNumberType.COMMONINTERFACE ? _numberTableInterface_self : _expressCompanyCode;
                // When no undeleted row matches, an empty config object is returned instead of
                // null, so clients receive empty URLs rather than a null reference.
                return new Hqew.DMSFrame.BLL.BaseBLL().Get<Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == code && a.DeleteUser == 0) ?? new Beyond.Entity.DBEntity.Sys_ThirdDeliveryInterfaceConfig();
            }
        }

        /// <summary>
        /// 检查请求参数
        /// </summary>
        /// <param name="request"></param>
        private void CheckRequestParam()
        {
            //检查上游请求参数
            if (string.IsNullOrEmpty(_token) || string.IsNullOrEmpty(_secretKey))
            {
                // Both values are required; either one being null or empty stops the call before
                // the platform lookup.
                throw new CustomException("非法请求！请确认TOKEN和密钥正确！");
            }

            //验证用户权限
            var paltForm = CommonBLL.GetPlatformInfo(_token);
            if (paltForm == null)
            {
                throw new CustomException("非法请求！请确认TOKEN正确！");
            }

            // Only the caller's key is trimmed, and the comparison is case-sensitive: " abc "
            // matches a stored "abc", but "ABC" does not.
            if (paltForm.Key != _secretKey.Trim())
            {
                throw new CustomException("非法请求！请确认密钥正确！");
            }
        }
    }
}
