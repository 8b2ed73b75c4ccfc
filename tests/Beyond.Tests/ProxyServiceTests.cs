/*
 * Requests courier numbers through the partner proxy service and EMS numbers through the warehouse
 * service, then checks both the answers and the rows written. Each courier test first adds a
 * Sys_ThirdDeliveryInterfaceConfig row whose GetDeliveryCodeUrl points at a local HTTP address. It
 * then calls GetExpressCompanyCode through Number. The static constructor makes CarrierLabelTests'
 * static constructor run before any test here. Each answer is JSON whose StrOut carries either an
 * error text or a second JSON document.
 */
using System;
using System.Linq;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Numbers for partners (ProxyServiceApi.GetExpressCompanyCode to AgentApiGetNumber and the carrier's number service) and the EMS number pool (WareHouseAPIV1.GetTrackingNumber to TjhyTrackingNumber).</summary>
    public class ProxyServiceTests
    {
        // The carriers' number service and the EMS pool are the outside services' stand-in, which CarrierLabelTests starts in this process.
        static ProxyServiceTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CarrierLabelTests).TypeHandle); }

        /// <summary>
        /// Number fills the {0} slot with string.Replace, because the JSON's own braces would make
        /// string.Format throw.
        /// </summary>
        private const string Request = "{\"OrderCode\":\"{0}\",\"SenderInfo\":{\"SenderName\":\"S\",\"SenderProvince\":\"Tokyo\",\"SenderCity\":\"Tokyo\"},"
            + "\"ReceiveInfo\":{\"ReceiveName\":\"R\",\"ReceiveMobile\":\"138\",\"ReceiveProvince\":\"Guangdong\",\"ReceiveCity\":\"Shenzhen\",\"ReceiveDistrict\":\"Futian\",\"ReceiveAddress\":\"Road 1\"},"
            + "\"ProductInfos\":[{\"ProductName\":\"Tea\",\"ProductCount\":1,\"ProductPrice\":10}],\"AddedServices\":[]}";

        /// <summary>
        /// Builds the request for one order code and courier, SF unless another is named, and
        /// parses the service's answer; the token and key go last.
        /// </summary>
        private static JObject Number(string token, string key, string order = "TR", string express = "SF")
        {
            return JObject.Parse(new ProxyServiceApi().GetExpressCompanyCode(express, Request.Replace("{0}", order), "", token, key));
        }

        [Fact]
        public void GetExpressCompanyCode_gets_an_SF_number_and_label_for_a_partner()
        {
            new PDAApi().Add(new Sys_ThirdDeliveryInterfaceConfig { InterfaceCode = "SF", GetDeliveryCodeUrl = "http://127.0.0.1:8099/sf", DeleteUser = 0 });
            string order = Rows.Code("TR");
            var answer = Number(Rows.Platform("K"), "K", order);
            Assert.True((bool)answer["BoolOut"]);
            var number = JObject.Parse((string)answer["StrOut"]);
            Assert.True((bool)number["IsSuccess"]);
            Assert.Equal(order, (string)number["OrderCode"]);
            Assert.NotEmpty((string)number["TrackingNumer"]);
            // The call writes two log rows, with ReturnStatus 1 and 4. They are sorted so that the
            // check does not depend on row order.
            Assert.Equal(new[] { "1", "4" }, new PDAApi().GetList<Log_TransportFromForAPI>(a => a.TransportOrderCode == order && a.APIMethod == "GetExpressCompanyCode").Select(a => a.ReturnStatus).OrderBy(a => a));
        }

        [Fact]
        public void GetExpressCompanyCode_gets_EMS_and_YunDa_numbers_from_the_services_their_interface_rows_name()
        {
            new PDAApi().Add(new Sys_ThirdDeliveryInterfaceConfig { InterfaceCode = "EMS", GetDeliveryCodeUrl = "http://127.0.0.1:8099/ems?method={0}", DeleteUser = 0 });
            new PDAApi().Add(new Sys_ThirdDeliveryInterfaceConfig { InterfaceCode = "YUNDANEW", GetDeliveryCodeUrl = "http://127.0.0.1:8099/waybill", DeleteUser = 0 });
            foreach (string express in new[] { "EMS", "YUNDANEW" })
            {
                string order = Rows.Code("TR");
                var answer = Number(Rows.Platform("K"), "K", order, express);
                Assert.True((bool)answer["BoolOut"], (string)answer["StrOut"]);
                var number = JObject.Parse((string)answer["StrOut"]);
                Assert.Equal(order, (string)number["OrderCode"]);
                Assert.NotEmpty((string)number["TrackingNumer"]);
            }
            // After two courier calls, the certificate validation callback must still hold exactly
            // one delegate, so repeated calls do not add handlers.
            Assert.Single(System.Net.ServicePointManager.ServerCertificateValidationCallback.GetInvocationList());
        }

        [Fact]
        public void GetExpressCompanyCode_needs_a_known_token_and_its_key()
        {
            // Empty token and key, an unknown token, and a known token with the wrong key each
            // give their own error text.
            Assert.Equal("获取单号发生错误，错误信息为非法请求！请确认TOKEN和密钥正确！", (string)Number("", "")["StrOut"]);
            Assert.Equal("获取单号发生错误，错误信息为非法请求！请确认TOKEN正确！", (string)Number(Rows.Code("TK"), "K")["StrOut"]);
            Assert.Equal("获取单号发生错误，错误信息为非法请求！请确认密钥正确！", (string)Number(Rows.Platform("K"), "X")["StrOut"]);
        }

        [Fact]
        public void GetTrackingNumber_puts_a_batch_of_1_to_100_EMS_numbers_into_the_pool()
        {
            int user = new Random().Next(100000, 999999);
            var wh = new WareHouseAPIV1();
            Assert.Equal("获取的数量必须介于1-100之间。", (string)JObject.Parse(wh.GetTrackingNumber("WH-LOCAL-KEY", 101, user))["StrOut"]);
            // A valid batch returns no StrOut. The three numbers land in DS_CodeLib as TJHY codes
            // created by the random user, all distinct and none yet used.
            Assert.Null(JObject.Parse(wh.GetTrackingNumber("WH-LOCAL-KEY", 3, user))["StrOut"]);
            var codes = new PDAApi().GetList<DS_CodeLib>(a => a.CreateUser == user && a.CodeType == "TJHY");
            Assert.Equal(3, codes.Count);
            Assert.Equal(3, codes.Select(c => c.Code).Distinct().Count());
            Assert.All(codes, c => Assert.False(c.IsUse.Value));
        }

        [Fact]
        public void GetTrackingNumber_reports_a_refused_batch_as_failed()
        {
            var answer = JObject.Parse(new WareHouseAPIV1().GetTrackingNumber("WH-LOCAL-KEY", 101, 1));
            // A missing BoolOut counts as false here.
            Assert.False((bool?)answer["BoolOut"] ?? false);
            Assert.Equal("获取的数量必须介于1-100之间。", (string)answer["StrOut"]);
        }
    }
}
