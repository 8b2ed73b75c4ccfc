/*
 * Builds XML requests for the courier's OrderService, RouteService and OrderSearchService, signs
 * each with the Base64 MD5 of the request text followed by the KeyCode of the "SF" interface
 * configuration, and sends it through ExpressServiceClient. GetSfOrder reads that configuration,
 * has GetRequestXml assemble an Order from the transport order, shipment headers and product lines
 * using the small attribute builders, and passes the text to PostData, which parses the reply and
 * writes a Log_TransportFromForAPI row. GetRoute follows the same chain through GetRouteXml,
 * PostRouteXml and SerializationRouteXml. Order searches serialize request classes instead of
 * concatenating strings and return the deserialized reply.
 */
using Beyond.Common.Helper;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Beyond.Param.Response.ShunFeng;
using Beyond.Param.Transport;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using MariaDbSqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using Beyond.Business.Common;

namespace Beyond.Business.DeliveryCompanyInterface
{
    public partial class SFAccessBLL : BaseBLL
    {
        /// <summary>
        /// Posts an order request and turns the reply into an SfResponse. The log row keeps the
        /// request text in ReturnValue and the raw reply in ReturnParam. Any exception, from the
        /// service call or from a reply that lacks the expected nodes, is caught, logged with
        /// ex.ToString() in ErrMsg and returned as Success=false with the same text as Message, so
        /// no exception leaves this method through the try block.
        /// </summary>
        private SfResponse PostData(string xml, string verifyCode, string transportOrderCode)
        {
            var Log_TransportFromForAPI = new Log_TransportFromForAPI();
            Log_TransportFromForAPI.TransportOrderCode = transportOrderCode;
            Log_TransportFromForAPI.APIMethod = "PostData";
            Log_TransportFromForAPI.CallDateTime = DateTime.Now;
            Log_TransportFromForAPI.ClassName = "Beyond.Business.DeliveryCompanyInterface.SFAccessBLL";
            // These start as empty strings so that a call failing before any reply still logs
            // empty values, not nulls.
            Log_TransportFromForAPI.ErrMsg = "";
            Log_TransportFromForAPI.ReturnValue = xml;
            Log_TransportFromForAPI.ReturnStatus = "";
            Log_TransportFromForAPI.ReturnParam = "";

            SfResponse sfResponse = new SfResponse();
            try
            {
                using (Beyond.Business.SFwebservice.ExpressServiceClient webservice = new Beyond.Business.SFwebservice.ExpressServiceClient())
                {
                    // The signature covers the exact request text followed by the key, so xml must
                    // not change between signing and sending.
                    string verifyStr = MD5Helper.Md5Base64(xml + verifyCode);
                    string result = webservice.sfexpressService(xml, verifyStr);
                    Log_TransportFromForAPI.ReturnParam = result;
                    var document = new XmlDocument();
                    // With XmlResolver set to null, LoadXml does not fetch external DTDs or
                    // entities named in the reply.
                    document.XmlResolver = null;
                    document.LoadXml(result);
                    // Only the exact Head text OK counts as success; any other text is read as an
                    // error reply that must contain a Response/ERROR node.
                    var head = document.SelectSingleNode("Response/Head").InnerText;
                    if (head == "OK")
                    {
                        sfResponse.Success = true;
                        // Each OrderResponse attribute is optional: a missing destcode, origincode
                        // or orderid becomes an empty string, while a missing mailno leaves Mailno
                        // at its default value.
                        if (document.SelectSingleNode("Response/Body/OrderResponse").Attributes["mailno"] != null)
                            sfResponse.Mailno = document.SelectSingleNode("Response/Body/OrderResponse").Attributes["mailno"].Value;
                        if (document.SelectSingleNode("Response/Body/OrderResponse").Attributes["destcode"] != null)
                            sfResponse.Destcode = document.SelectSingleNode("Response/Body/OrderResponse").Attributes["destcode"].Value;
                        else
                            sfResponse.Destcode = "";
                        if (document.SelectSingleNode("Response/Body/OrderResponse").Attributes["origincode"] != null)
                            sfResponse.Origincode = document.SelectSingleNode("Response/Body/OrderResponse").Attributes["origincode"].Value;
                        else
                            sfResponse.Origincode = "";
                        if (document.SelectSingleNode("Response/Body/OrderResponse").Attributes["orderid"] != null)
                            sfResponse.TransportOrderCode = document.SelectSingleNode("Response/Body/OrderResponse").Attributes["orderid"].Value;
                        else
                            sfResponse.TransportOrderCode = "";
                    }
                    else
                    {
                        sfResponse.Success = false;
                        // ReturnCode comes from the code attribute of ERROR and Message from its
                        // text; if ERROR is absent, the exception is handled by the catch below.
                        sfResponse.ReturnCode = document.SelectSingleNode("Response/ERROR").Attributes["code"].Value;
                        sfResponse.Message = document.SelectSingleNode("Response/ERROR").InnerText;
                    }
                    // On the parsed path the log is written here; on the failure path the catch
                    // block writes it.
                    Add(Log_TransportFromForAPI);
                    return sfResponse;
                }

            }
            catch (Exception ex)
            {
                Log_TransportFromForAPI.ErrMsg = ex.ToString();
                Add(Log_TransportFromForAPI);
                sfResponse.Success = false;
                sfResponse.Message = ex.ToString();
                return sfResponse;
            }
        }

        /// <summary>
        /// 是否存在顺丰增值服务
        /// </summary>
        /// <param name="transportMst"></param>
        /// <returns></returns>
        private bool ExistsAddedService(string transportMst)
        {
            // Finds the shipment header that is not deleted and whose status is not -3, then reads
            // its detail row. Insurance is reported when InsurePriceID is greater than 0 or
            // HasInsure is true, with a null counting as 0 or false.
            var transportFromMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == transportMst && a.DeleteUser == 0 && a.StatusFlag != -3));
            var transportFromDtl = Get<TR_TransportFromDtl>(x => x.TransportFormMstID == transportFromMst.TransportFormMstID);
            if ((transportFromDtl.InsurePriceID ?? 0) > 0)
                return true;
            if ((transportFromDtl.HasInsure ?? false))
                return true;
            return false;
        }

        /// <summary>
        /// 获取下单请求xml
        /// </summary>
        /// <param name="tOrderMst">调拨单主表</param>
        /// <param name="tOrderDtl">调拨单物流表</param>
        /// <param name="transportFromMsts">发货单主表集合</param>
        /// <param name="config">接口配置信息</param>
        /// <param name="detail">顺丰发件人接口配置信息</param>
        /// <param name="totalPrice">申报总价值</param>
        /// <param name="hasInsure">是否有保价</param>
        /// <param name="orderCode">顺丰订单号</param>
        /// <returns></returns>
        private string GetRequestXml(TR_TransportOrderMst tOrderMst, TR_TransportOrderDtl tOrderDtl, List<TR_TransportFromMst> transportFromMsts, List<TR_TransportFromItem> products, Sys_ThirdDeliveryInterfaceConfig config, Sys_ThirdDeliverySenderInfo detail, out decimal totalPrice, out bool hasInsure, string orderCode = "")
        {
            // The text is built by appending in order. Sender, receiver and order attributes go
            // inside the Order start tag, which stays open until declared_value_currency appends
            // its closing >. The Cargo elements and the optional AddedService follow as children,
            // so the order of these appends must not change.
            var request = new StringBuilder();
            request.Append("<Request service='OrderService' lang='zh-CN'>");
            request.Append(GetHead(config.Token));
            request.Append("<Body><Order  ");
            request.Append(GetSendMessage(detail.SenderCompany, detail.SenderName, detail.SenderTel, detail.SenderMobile, detail.Province, detail.City, detail.County, detail.SenderAddressInfo));
            // The receiver company is left empty, and the transport order's Mobile fills both the
            // d_tel and d_mobile attributes.
            request.Append(GetReceiveMessage("", tOrderMst.TrueName, tOrderMst.Mobile, tOrderMst.Mobile, tOrderDtl.Province, tOrderDtl.City, tOrderDtl.District, tOrderDtl.Address));
            // orderid is the first shipment header's OSDeliveryCode unless orderCode is given, so
            // First() requires transportFromMsts to be non-empty in that case. Parcel quantity is
            // fixed at "1", and sendstarttime and remark are empty.
            request.Append(GetOrderMessage((string.IsNullOrEmpty(orderCode) ? transportFromMsts.First().OSDeliveryCode : orderCode),
                detail.ExpressType, config.PayType, "1", config.PayAccount, tOrderMst.TotalWeight.ToString(), "",
                detail.UserCode, ""));
            // rate keeps the first product's rate as a fallback, and headerRates maps each
            // shipment header id, with null read as 0, to the rate of that header's first product.
            var rate = 0M;
            var headerRates = new Dictionary<long, decimal>();
            var productBuf = new StringBuilder();
            foreach (var product in products)
            {
                // Each product is converted with the exchange rate of its own currency. The
                // first product's rate is also kept in rate, and each shipment's first product
                // rate in headerRates, for the declared total below.
                var productRate = new Finance.Fin_ExchangeRateBLL().GetRateByCurrency(product.CurrencyEnum.Value, 1);
                // A rate lookup that returns 0 is replaced by 1, so such a product's price is
                // written without conversion.
                productRate = (productRate == 0M) ? 1M : productRate;
                if (rate == 0M)
                    rate = productRate;
                if (!headerRates.ContainsKey(product.TransportFormMstID ?? 0))
                    headerRates[product.TransportFormMstID ?? 0] = productRate;
                // Worked example: unit price 12.345 at rate 6.5 gives 80.2425, and Math.Round's
                // default to-even rounding gives 80.24. InvariantCulture always writes a dot
                // separator, and every cargo line is labelled CNY. A null unit price gives 0.
                productBuf.Append(GetCargoMessage(product.ProductCatalogName, product.ProductNum.ToString(), "", "", Math.Round((product.ProductUnitPrice * productRate) ?? 0, 2).ToString(CultureInfo.InvariantCulture), "CNY", ""));
            }
            // The declared total is taken from the shipment headers' ProductPriceEXR, not from the
            // sum of the cargo lines. Each header uses the rate of its own first product, a header
            // without products the rate of the first product, so if products is empty the rate
            // stays 0 and the total comes out as 0.
            totalPrice = transportFromMsts.Sum(hgg => (hgg.ProductPriceEXR * (headerRates.ContainsKey(hgg.TransportFormMstID ?? 0) ? headerRates[hgg.TransportFormMstID ?? 0] : rate))) ?? 0;
            // Formatted with two decimals, for example 1050 becomes 1050.00.
            request.AppendFormat("declared_value='{0}' ", totalPrice.ToString("0.00"));
            // This attribute takes the RMB enum name in upper case, while each Cargo line uses
            // CNY.
            request.AppendFormat("declared_value_currency='{0}' >", EnumCurrency.RMB.ToString().ToUpper());
            request.Append(productBuf);
            hasInsure = false;
            // ExistsAddedService queries the database again by transport order code. When it
            // reports insurance, the insured value is totalPrice with default formatting, not the
            // 0.00 format used for declared_value.
            if (ExistsAddedService(tOrderMst.TransportOrderCode))
            {
                hasInsure = true;
                request.Append(" <AddedService name='INSURE' value='" + totalPrice.ToString() + "' />");
            }
            request.Append("</Order></Body></Request>");
            return request.ToString();
        }

        /// <summary>
        /// 创建xml包头
        /// </summary>
        /// <param name="ClientNo"></param>
        /// <returns></returns>
        private string GetHead(string ClientNo)
        {
            // The Head element holds the client code (config.Token) as plain text with no
            // filtering.
            var sb = new StringBuilder();
            sb.Append("<Head>" + ClientNo + "</Head>");
            return sb.ToString();
        }

        /// <summary>
        /// 创建发件人信息
        /// </summary>
        /// <param name="j_company"></param>
        /// <param name="j_contact"></param>
        /// <param name="j_tel"></param>
        /// <param name="j_mobile"></param>
        /// <param name="j_province"></param>
        /// <param name="j_city"></param>
        /// <param name="j_county"></param>
        /// <param name="j_address"></param>
        /// <returns></returns>
        private string GetSendMessage(string j_company, string j_contact, string j_tel, string j_mobile, string j_province, string j_city, string j_county, string j_address)
        {
            // Returns the sender attributes with the j_ prefix, meant to sit inside the open Order
            // start tag. Each value passes through FilterSpecialChar and is wrapped in single
            // quotes, and the leading space separates it from the text before it.
            var sb = new StringBuilder();
            sb.Append(" j_company='" + StringHelperTR.FilterSpecialChar(j_company) + "' ");
            sb.Append("j_contact='" + StringHelperTR.FilterSpecialChar(j_contact) + "' ");
            sb.Append("j_tel='" + StringHelperTR.FilterSpecialChar(j_tel) + "' ");
            sb.Append("j_mobile='" + StringHelperTR.FilterSpecialChar(j_mobile) + "' ");
            sb.Append("j_province='" + StringHelperTR.FilterSpecialChar(j_province) + "' ");
            sb.Append("j_city='" + StringHelperTR.FilterSpecialChar(j_city) + "' ");
            sb.Append("j_county='" + StringHelperTR.FilterSpecialChar(j_county) + "' ");
            sb.Append("j_address='" + StringHelperTR.FilterSpecialChar(j_address) + "' ");
            return sb.ToString();
        }

        /// <summary>
        /// 创建收件人信息
        /// </summary>
        /// <param name="d_company"></param>
        /// <param name="d_contact"></param>
        /// <param name="d_tel"></param>
        /// <param name="d_mobile"></param>
        /// <param name="d_province"></param>
        /// <param name="d_city"></param>
        /// <param name="d_county"></param>
        /// <param name="d_address"></param>
        /// <returns></returns>
        private string GetReceiveMessage(string d_company, string d_contact, string d_tel, string d_mobile, string d_province, string d_city, string d_county, string d_address)
        {
            // Same shape as the sender builder, with the d_ prefix for the receiver. Each value is
            // filtered, and the leading space lets it follow the sender attributes directly.
            var sb = new StringBuilder();
            sb.Append(" d_company='" + StringHelperTR.FilterSpecialChar(d_company) + "' ");
            sb.Append("d_contact='" + StringHelperTR.FilterSpecialChar(d_contact) + "' ");
            sb.Append("d_tel='" + StringHelperTR.FilterSpecialChar(d_tel) + "' ");
            sb.Append("d_mobile='" + StringHelperTR.FilterSpecialChar(d_mobile) + "' ");
            sb.Append("d_province='" + StringHelperTR.FilterSpecialChar(d_province) + "' ");
            sb.Append("d_city='" + StringHelperTR.FilterSpecialChar(d_city) + "' ");
            sb.Append("d_county='" + StringHelperTR.FilterSpecialChar(d_county) + "' ");
            sb.Append("d_address='" + StringHelperTR.FilterSpecialChar(d_address) + "' ");
            return sb.ToString();
        }

        /// <summary>
        /// 创建订单信息
        /// </summary>
        /// <param name="orderid">db主单随机单号，id在FX后直接拼接orderid</param>
        /// <param name="express_type">快件产品类别</param>
        /// <param name="pay_method">付款方式1:寄付2:到付3:第三方付(region_code月结卡卡号,region_code传入月结邮编.)</param>
        /// <param name="parcel_quantity">包裹数</param>
        /// <param name="custid">寄付月结账号</param>
        /// <param name="cargo_total_weight">货物总重量</param>
        /// <param name="sendstarttime">要求上门取件开始时间格式(YYYY-MM-DD HH24:MM:SS)</param>
        /// <param name="order_source">订单来源</param>
        /// <param name="remark">备注</param>
        /// <returns></returns>
        private string GetOrderMessage(string orderid, string express_type, string pay_method, string parcel_quantity, string custid, string cargo_total_weight, string sendstarttime, string order_source, string remark)
        {
            // Only remark goes through FilterSpecialChar; the other values are inserted as given.
            // The space before each = is still valid attribute syntax.
            var sb = new StringBuilder();
            sb.Append("orderid ='" + orderid + "' ");
            sb.Append("express_type ='" + express_type.ToString() + "' ");
            sb.Append("pay_method ='" + pay_method.ToString() + "' ");
            sb.Append("parcel_quantity ='" + parcel_quantity + "' ");
            sb.Append("custid ='" + custid + "' ");
            sb.Append("cargo_total_weight ='" + cargo_total_weight + "' ");
            sb.Append("sendstarttime ='" + sendstarttime + "' ");
            sb.Append("order_source ='" + order_source + "' ");
            sb.Append("remark ='" + StringHelperTR.FilterSpecialChar(remark) + "' ");
            return sb.ToString();
        }

        /// <summary>
        /// 创建货物信息、
        /// </summary>
        /// <param name="cargoName">品名</param>
        /// <param name="count">数量</param>
        /// <param name="unit">单位</param>
        /// <param name="weight">单件重量，单位 KG</param>
        /// <param name="amount">商品单价金额</param>
        /// <param name="currency">币制</param>
        /// <param name="source_area">原产地国</param>
        /// <returns></returns>
        private string GetCargoMessage(string cargoName, string count, string unit, string weight, string amount, string currency, string source_area)
        {
            // Produces one empty Cargo element in which only name is filtered. GetRequestXml
            // passes unit, weight and source_area as empty strings.
            var sb = new StringBuilder();
            sb.Append(" <Cargo  ");
            sb.Append(" name='" + StringHelperTR.FilterSpecialChar(cargoName) + "' ");
            sb.Append("count='" + count + "' ");
            sb.Append("unit='" + unit + "' ");
            sb.Append("weight='" + weight + "' ");
            sb.Append("amount='" + amount + "' ");
            sb.Append("currency='" + currency + "' ");
            sb.Append("source_area='" + source_area + "' ");
            sb.Append("  ></Cargo> ");
            return sb.ToString();
        }

        /// <summary>
        /// 获取物流信息
        /// </summary>
        /// <param name="clientNo">客户代码</param>
        /// <param name="sfTrackingNumber">顺丰单号标识</param>
        /// <returns></returns>
        private string GetRouteXml(string clientNo, string sfTrackingNumber)
        {
            // tracking_type and method_type are fixed at 1, and the tracking number is inserted
            // without filtering.
            var request = new StringBuilder();
            request.Append("<Request service='RouteService' lang='zh-CN'>");
            request.Append(GetHead(clientNo));
            request.Append("<Body><RouteRequest tracking_type='1'  method_type= '1'  tracking_number='" + sfTrackingNumber + "'>");
            request.Append("</RouteRequest></Body></Request>");
            return request.ToString();
        }

        /// <summary>
        /// 获取订单物流单号
        /// </summary>
        /// <param name="sfTrackingNumber"></param>
        /// <returns></returns>
        public SfRouteList GetRoute(string sfTrackingNumber)
        {
            // An empty tracking number or a missing "SF" configuration returns Success=false with
            // a message and makes no service call.
            var sfRouteList = new SfRouteList();
            if (string.IsNullOrEmpty(sfTrackingNumber))
            {
                sfRouteList.Success = false;
                sfRouteList.Message = "请传入非空单号！";
                return sfRouteList;
            }
            var interfaceCode = "SF";
            var config = Get<Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == interfaceCode && a.DeleteUser == 0);
            if (config == null)
            {
                sfRouteList.Success = false;
                sfRouteList.Message = "未找到[" + interfaceCode + "]接口的配置信息，请联系技术人员";
                return sfRouteList;

            }
            var request = GetRouteXml(config.Token, sfTrackingNumber);
            // PostRouteXml has no catch, so a failing service call is thrown out of GetRoute. Only
            // errors in reading the reply are turned into Success=false by SerializationRouteXml.
            var result = PostRouteXml(request, config.KeyCode);
            sfRouteList = SerializationRouteXml(result);
            return sfRouteList;
        }

        /// <summary>
        /// 解析物流信息xml数据
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private SfRouteList SerializationRouteXml(string xml)
        {
            // RouteResponses starts as an empty list, so callers get a list even for error replies
            // or parse failures.
            var sfRouteList = new SfRouteList() { RouteResponses = new List<SfRouteResponse>() };
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(xml);
                var head = document.SelectSingleNode("Response/Head").InnerText;
                if (head == "OK")
                {
                    sfRouteList.Success = true;

                    // A reply may hold several RouteResponse nodes, each with a mailno and its own
                    // Route children, and they are added in document order.
                    XmlNodeList routeResponses = document.SelectNodes("Response/Body/RouteResponse");

                    foreach (XmlNode node in routeResponses)
                    {
                        SfRouteResponse sfRouteResponse = new SfRouteResponse() { Routes = new List<SfRoute>() };
                        // mailno, remark, accept_time, accept_address and opcode are read without
                        // null checks, so a missing attribute throws. The catch then sets
                        // Success=false while RouteResponses keeps the entries already added.
                        sfRouteResponse.MailNo = node.Attributes["mailno"].Value;
                        XmlNodeList routes = node.SelectNodes("Route");
                        foreach (XmlNode item in routes)
                        {
                            var tempRoute = new SfRoute();
                            tempRoute.TrackingContent = item.Attributes["remark"].Value;
                            tempRoute.AcceptTime = item.Attributes["accept_time"].Value;
                            tempRoute.AcceptAddress = item.Attributes["accept_address"].Value;
                            tempRoute.OpCode = item.Attributes["opcode"].Value;
                            sfRouteResponse.Routes.Add(tempRoute);
                        }
                        sfRouteList.RouteResponses.Add(sfRouteResponse);
                    }
                }
                else
                {
                    sfRouteList.Success = false;
                    sfRouteList.ReturnCode = document.SelectSingleNode("Response/ERROR").Attributes["code"].Value;
                    sfRouteList.Message = document.SelectSingleNode("Response/ERROR").InnerText;
                }

            }
            catch (Exception ex)
            {
                sfRouteList.Success = false;
                sfRouteList.Message = ex.ToString();
            }
            return sfRouteList;
        }

        /// <summary>
        /// 封装物流信息接口请求
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="verifyCode"></param>
        /// <returns></returns>
        private string PostRouteXml(string xml, string verifyCode)
        {
            // TransportOrderCode is left empty for route queries. The log row is added only once
            // the service returns, so a call that throws leaves no log row.
            var log = new Log_TransportFromForAPI();
            log.TransportOrderCode = "";
            log.APIMethod = "PostRouteXml";
            log.CallDateTime = DateTime.Now;
            log.ClassName = "Beyond.Business.DeliveryCompanyInterface.SFAccessBLL";
            log.ErrMsg = "";
            log.ReturnValue = xml;
            log.ReturnStatus = "";

            string result = "";//接口返回的数据
            using (Beyond.Business.SFwebservice.ExpressServiceClient webservice = new Beyond.Business.SFwebservice.ExpressServiceClient())
            {
                string verifyStr = MD5Helper.Md5Base64(xml + verifyCode);
                result = webservice.sfexpressService(xml, verifyStr);
                log.ReturnParam = result;
                Add(log);
            }
            return result;
        }

        /// <summary>
        /// 顺丰下单取号(OrderService)：用"SF"接口配置和发件人 sender 下单，返回顺丰运单号、原寄地和目的地代码；
        /// totalPrice、hasInsure 为申报总价值和是否保价
        /// </summary>
        public SfResponse GetSfOrder(TR_TransportOrderMst tOrderMst, TR_TransportOrderDtl tOrderDtl, List<TR_TransportFromMst> transportFromMsts, List<TR_TransportFromItem> products, Sys_ThirdDeliverySenderInfo sender, out decimal totalPrice, out bool hasInsure)
        {
            // GetRequestXml fills totalPrice and hasInsure before the post, so both out values are
            // set even when PostData reports a failure.
            var config = Get<Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == "SF" && a.DeleteUser == 0);
            return PostData(GetRequestXml(tOrderMst, tOrderDtl, transportFromMsts, products, config, sender, out totalPrice, out hasInsure), config.KeyCode, tOrderMst.TransportOrderCode);
        }

        /// <summary>
        /// 查询单个订单的顺丰运单信息(OrderSearchService)：经顺丰WCF服务，用"SF"接口配置的Token和KeyCode签名
        /// </summary>
        private SfSearchResponse GetSfSearchResponse(string orderCode)
        {
            var config = Get<Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == "SF" && a.DeleteUser == 0);
            // The order code is trimmed and wrapped in an SfSearchRequest whose Head is the
            // configuration's Token, then serialized to XML.
            var request = new Beyond.Param.Request.ShunFeng.SfSearchRequest { Service = "OrderSearchService", Head = config.Token, SearchBody = new List<Beyond.Param.Request.ShunFeng.SfSearchBody> { new Beyond.Param.Request.ShunFeng.SfSearchBody { OrderId = orderCode.Trim() } } };
            string xml = Beyond.Common.XmlSerializeHelper.Serializer(typeof(Beyond.Param.Request.ShunFeng.SfSearchRequest), request);
            using (Beyond.Business.SFwebservice.ExpressServiceClient webservice = new Beyond.Business.SFwebservice.ExpressServiceClient())
            {
                // Signing uses the same Base64 MD5 of xml plus KeyCode as the other calls. The
                // reply is deserialized straight into SfSearchResponse, with no logging and no
                // catch, so errors reach the caller.
                return (SfSearchResponse)Beyond.Common.XmlSerializeHelper.Deserialize(typeof(SfSearchResponse), webservice.sfexpressService(xml, MD5Helper.Md5Base64(xml + config.KeyCode)));
            }
        }

        /// <summary>
        /// 批量查询物流单号
        /// </summary>
        /// <param name="orderCodeStrings"></param>
        /// <returns></returns>
        private List<SfSearchResponse> GetSfSearchResponse(string[] orderCodeStrings)
        {
            // Makes one service call per code in turn and keeps the input order in the result.
            return orderCodeStrings.Select(GetSfSearchResponse).ToList();
        }
    }
}
