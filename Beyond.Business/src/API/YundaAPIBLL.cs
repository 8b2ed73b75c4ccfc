/*
 * Requests waybills and tracking data from the courier's HTTP interface. Receive_order builds an
 * order from the transport order, its forecasts and their items, serializes it to XML,
 * Base64-encodes it, and signs it with MD5. It then posts the form, logs both request and reply to
 * Log_Yunda, and returns the reply's pdf_info. ConvertSender loads the sender row into the
 * yundasender field, and both the signing and the posting read that field. ConvertSender must
 * therefore run first: ConvertToXML calls it before Receive_order signs, and GetYundaTrackings
 * calls it before posting. Catalog names are cached per instance in dicCatalog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Xml;
using Beyond.Entity.API.YundaEntity;
using Beyond.Entity.DBEntity;
using System.Xml.Serialization;
using System.Web;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Business.Log;
using Beyond.Param.Common;
using System.Web.Script.Serialization;
using BeyondV3.Utility;
using System.Web.Security;
using Beyond.Common.Helper;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.API
{
    public partial class YundaAPIBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        Tst_YundaCodeBLL yundacodeBLL = new Tst_YundaCodeBLL();

        /// <summary>
        /// This field stays null until ConvertSender runs. It supplies the partner ID, the password
        /// used in the signature, the interface base URL and the sender address.
        /// </summary>
        Tst_YundaConstant yundasender = null;

        Sys_WeightUnitConverterBLL weightConvert = new Sys_WeightUnitConverterBLL();

        /// <summary>
        /// The cache lives as long as this BLL instance, and found catalogs are never reloaded.
        /// </summary>
        Dictionary<int, Tst_Catalog> dicCatalog = new Dictionary<int, Tst_Catalog>();

        /// <summary>
        /// An XmlSerializer built with a custom root attribute is costly to create, so one static
        /// instance per root is shared. This one writes the order array under an &lt;orders&gt;
        /// root.
        /// </summary>
        private static readonly XmlSerializer yundaOrdersSerializer =
            new XmlSerializer(typeof(order[]), new XmlRootAttribute { ElementName = "orders", Namespace = "" });

        private static readonly XmlSerializer yundaResponsesSerializer =
            new XmlSerializer(typeof(response[]), new XmlRootAttribute { ElementName = "responses", Namespace = "" });

        /// <summary>
        /// 获取韵达运单
        /// </summary>
        /// <param name="orderMst"></param>
        /// <param name="orderDtl"></param>
        /// <param name="lstFromMst"></param>
        /// <param name="lstFromItem"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string Receive_order(TR_TransportOrderMst orderMst, TR_TransportOrderDtl orderDtl, List<TR_TransportFromMst> lstFromMst, List<TR_TransportFromItem> lstFromItem,
            string userName = "")
        {
            //serializable xmldata
            string xmldata = ConvertToXML(orderMst, orderDtl, lstFromMst, lstFromItem, userName);
            // ConvertToXML has already set yundasender by this point, which Md5XML needs.
            string validation = Md5XML(xmldata);
            // Only the Base64 payload is URL-encoded. The validation is lowercase hex and needs no
            // encoding.
            string pushString =
                    string.Format("partnerid={0}&version=1.0&request=data&xmldata={1}&validation={2}",
                    yundasender.YundaUserName, UrlEncode(xmldata), validation);

            // The reply is either the response body or, on any exception, the exception text.
            string posttext = PostYundaData(pushString);

            //记录韵达获取运单日志
            Log_Yunda model = new Log_Yunda()
            {
                TransportOrderCode = orderMst.TransportOrderCode,
                ToYunda = pushString,
                FromYunda = posttext,
                CreateUser = 1
            };
            // The request and reply are logged before parsing, so failed calls are recorded too.
            new Log_YundaBLL().Insert(model);

            // A reply that is not a <responses> document makes Deserialize throw here. An empty
            // array makes this method return an empty string.
            response yundaorder = DeserializeYundaOrder(posttext);
            if (yundaorder == null)
            {
                return string.Empty;
            }
            else
            {
                // Status "0" is treated as a rejection, and the courier's msg is raised as an
                // exception. Any other status returns pdf_info.
                if (string.Equals("0", yundaorder.status))
                {
                    throw new Exception(yundaorder.msg);
                }
                return yundaorder.pdf_info;
            }
        }

        /// <summary>
        /// Encodes one character at a time and uppercases only the escaped ones. For example, a
        /// Base64 payload "ab+/=" becomes "ab%2B%2F%3D".
        /// </summary>
        private string UrlEncode(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in str)
            {
                string encode = HttpUtility.UrlEncode(ch.ToString(), Encoding.UTF8);

                // Characters that HttpUtility leaves as a single character are appended as they
                // are.
                if (encode.Length > 1)
                {
                    sb.Append(encode.ToUpper());
                }
                else
                {
                    sb.Append(ch);
                }
            }

            return (sb.ToString());
        }

        /// <summary>
        /// get response flow more details.
        /// </summary>
        /// <param name="xmldata"></param>
        /// <returns></returns>
        private string PostYundaData(string xmldata)
        {
            try
            {
                // The receive-order endpoint is appended to Interface_URL, so the stored URL must
                // end with a separator.
                HttpWebRequest _request = (HttpWebRequest)WebRequest.Create(string.Format("{0}{1}", yundasender.Interface_URL, "interface_receive_order__mailno.php"));
                byte[] data = Encoding.UTF8.GetBytes(xmldata);
                _request.Method = "Post";
                _request.ContentType = "application/x-www-form-urlencoded";
                _request.ContentLength = data.Length;
                _request.KeepAlive = true;

                Stream stream_request = _request.GetRequestStream();
                stream_request.Write(data, 0, data.Length);
                stream_request.Close();

                HttpWebResponse _response = (HttpWebResponse)_request.GetResponse();
                StreamReader _reader = new StreamReader(_response.GetResponseStream(), Encoding.UTF8);
                string responseStr = _reader.ReadToEnd();

                _request = null;

                _response.Close();
                _response = null;

                _reader = null;
                stream_request = null;

                return responseStr;

            }
            catch (Exception ex)
            {
                // Any failure is turned into the exception text, which the caller receives as if
                // it were the response body.
                return ex.ToString();
            }
        }


        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="xmldata"></param>
        /// <returns></returns>
        private string Md5XML(string xmldata)
        {
            // The signature is MD5 over the Base64 payload, then the partner name, then the
            // password, in that order. The hex digest is lowercased before use.
            string str = string.Format("{0}{1}{2}", xmldata, yundasender.YundaUserName, yundasender.DebugPassword);

            //调用MD5 的WEB 方法对参数 UTF8 进行 32 位 MD5 加密
            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
        }

        /// <summary>
        /// 序列化成xml
        /// </summary>
        /// <param name="orderMst"></param>
        /// <param name="orderDtl"></param>
        /// <param name="lstFromMst"></param>
        /// <param name="lstFromItem"></param>
        /// <returns></returns>
        private string ConvertToXML(TR_TransportOrderMst orderMst, TR_TransportOrderDtl orderDtl,
            List<TR_TransportFromMst> lstFromMst, List<TR_TransportFromItem> lstFromItem,string userName="")
        {
            order yundaorder = new order();
            yundaorder.sender = ConvertSender(userName);
            yundaorder.items = GetItems(lstFromItem);
            yundaorder.receiver =ConvertReceiver(orderMst,orderDtl);

            // The first forecast's OSDeliveryCode is used only when IsMerger has a value and it is
            // false. If IsMerger is true or null, TransportOrderCode is used. lstFromMst must not
            // be empty.
            if (!lstFromMst[0].IsMerger.GetValueOrDefault() && lstFromMst[0].IsMerger.HasValue)
            {
                yundaorder.order_serial_no = lstFromMst[0].OSDeliveryCode;
                yundaorder.khddh = lstFromMst[0].OSDeliveryCode;
                yundaorder.nbckh = lstFromMst[0].OSDeliveryCode;
            }
            else
            {
                yundaorder.order_serial_no = orderMst.TransportOrderCode;
                yundaorder.khddh = orderMst.TransportOrderCode;
                yundaorder.nbckh = orderMst.TransportOrderCode;
            }

            // Weight and WeightUnit must both have values, or .Value throws.
            yundaorder.weight =
                this.weightConvert.WeightUnitConverter(orderMst.Weight.Value, orderMst.WeightUnit.Value, 2).ToString();

            foreach (TR_TransportFromItem Item in lstFromItem)
            {
                // The length is checked before each append, so the text can run past 120 by one
                // "name*count " entry.
                if (yundaorder.cus_area1.Len() > 120)
                {
                    break;
                }
                yundaorder.cus_area1 += Item.ProductCatalogName + "*" + Item.ProductNum+" ";
            }

            Loggers.WriteLine("记录商品详情："+yundaorder.cus_area1);

            string message = SerializableYundaOrder(yundaorder);

            // The payload that is signed and posted is the Base64 of the UTF-8 XML, not the raw
            // XML.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(message));
        }

        private string SerializableYundaOrder(order order)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter xw = new StringWriter(sb);
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.OmitXmlDeclaration = true;
            XmlWriter writer = XmlWriter.Create(xw, setting);

            XmlSerializer ser = null;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            // The root name is set on the shared serializer so the array serializes as orders
            // instead of the default ArrayOf name.
            ser = yundaOrdersSerializer;
            // A single order is wrapped in an array so the output has an <orders> root. The XML
            // declaration and namespace attributes are omitted.
            ser.Serialize(writer, new order[] { order }, ns);

            xw.Close();
            return sb.ToString();
        }

        private response DeserializeYundaOrder(string response)
        {


            using (StringReader sr = new StringReader(response))
            {
                #region

                StringBuilder sb = new StringBuilder();
                StringWriter xw = new StringWriter(sb);
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.OmitXmlDeclaration = true;
                XmlWriter writer = XmlWriter.Create(xw, setting);

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("", "");
                XmlSerializer ser = yundaResponsesSerializer;
                // Only the first response is returned. An empty or null array gives null.
                response[] yundaorders = (response[])ser.Deserialize(sr);
                xw.Close();

                #endregion
                if (yundaorders != null && yundaorders.Length > 0)
                {
                    return yundaorders[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 商品类别名称，按类别ID缓存在本实例的 dicCatalog 中；类别不存在时返回空串
        /// </summary>
        private string GetCatalogName(int catalogID)
        {
            // A catalog that is not found is not cached, so it is queried again on every call.
            if (!dicCatalog.ContainsKey(catalogID))
            {
                Tst_Catalog catalog = Get<Tst_Catalog>(a => a.CatalogID == catalogID);
                if (catalog == null)
                {
                    return "";
                }
                dicCatalog.Add(catalogID, catalog);
            }
            return dicCatalog[catalogID].CatalogName;
        }

        /// <summary>
        /// 根据订单商品和商品类别获取韵达的商品详情
        /// </summary>
        /// <param name="lstFromItem"></param>
        /// <returns></returns>
        private List<item> GetItems(List<TR_TransportFromItem> lstFromItem)
        {
            Dictionary<string, int> dicProducts = new Dictionary<string, int>();

            foreach (TR_TransportFromItem item in lstFromItem)
            {
                // Items whose catalog is missing are skipped. ProductCatalogID and ProductNum must
                // have values.
                string catalogName = GetCatalogName(item.ProductCatalogID.Value);

                if (string.IsNullOrEmpty(catalogName))
                {
                    continue;
                }
                if (!dicProducts.ContainsKey(catalogName))
                {
                    dicProducts.Add(catalogName, 0);
                }

                // Quantities are summed per catalog name. Items with quantities 2 and 3 under the
                // same name give one entry with number 5.
                dicProducts[catalogName] += item.ProductNum.Value;
            }

            // If no catalog name resolves, null is returned instead of an empty list, and the
            // order's items stay null.
            if (dicProducts.Count < 1)
            {
                return null;
            }
            List<item> products = new List<item>();

            foreach (var key in dicProducts.Keys)
            {
                products.Add(new item()
                {
                    name = key,
                    number = dicProducts[key]
                });
            }

            return products;
        }

        /// <summary>
        /// 转换成yunda的发件人信息
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        private sender ConvertSender(string userName = "")
        {
            // With no user name, the row filtered only by ID > 0 is used. Otherwise the row is
            // matched on ShortCode.
            if (string.IsNullOrEmpty(userName))
            {
                this.yundasender = Get<Tst_YundaConstant>(new WhereClip<Tst_YundaConstant>(t => t.ID > 0));
            }
            else
            {
                this.yundasender = Get<Tst_YundaConstant>(new WhereClip<Tst_YundaConstant>(t => t.ShortCode == userName));
            }

            // Throws when no sender row is found, which aborts both the waybill request and
            // tracking.
            if (this.yundasender == null)
            {
                throw new Exception("未设置韵达发件人信息(Tst_YundaConstant)，请联系系统管理员");
            }

            return new sender()
            {
                name = yundasender.SenderName,
                company = yundasender.SenderCompany,
                city = yundasender.SenderCity,
                address = yundasender.SenderAddress,
                postcode = yundasender.SenderPostcode,
                phone = yundasender.SenderPhone,
                mobile = yundasender.SenderMobile,
                branch = yundasender.SenderBranch
            };
        }

        private receiver ConvertReceiver(TR_TransportOrderMst orderMst, TR_TransportOrderDtl orderDtl)
        {
            // city joins province, city and district. address repeats those three before the
            // street address.
            return new receiver()
            {
                name = orderMst.TrueName,
                city = string.Format("{0}{1}{2}", orderDtl.Province, orderDtl.City, orderDtl.District),
                address = string.Format("{0}{1}{2}{3}", orderDtl.Province, orderDtl.City, orderDtl.District, orderDtl.Address),
                postcode = orderDtl.PostCode,
                mobile = orderMst.Mobile,
            };
        }
        #region 拼接韵达物流轨迹
        private string GetTrackingRequestString(string code)
        {
            StringBuilder sb = new StringBuilder();
            // The tracking request is a bare <mailnos> document with one <mailno> element. The
            // code is inserted without XML escaping.
            sb.Append("<mailnos>");
            sb.Append("<mailno>");
            sb.Append(code);
            sb.Append("</mailno>");
            sb.Append("</mailnos>");

            return sb.ToString();
        }

        #endregion

        #region

        public string GetYundaTrackings(string code)
        {
            string responseStr = string.Empty;
            try
            {
                string requestString = GetTrackingRequestString(code);
                #region 向韵达发送运单号获取物流轨迹

                // This is called only for its side effect of loading the default sender row into
                // yundasender, which supplies Interface_URL.
                ConvertSender();

                // Unlike Receive_order, the XML body is posted without encoding or a signature.
                HttpWebRequest request_order = (HttpWebRequest)WebRequest.Create(string.Format("{0}{1}",
                        yundasender.Interface_URL, "interface_transite_search.php"));

                byte[] data = Encoding.UTF8.GetBytes(requestString);
                request_order.Method = "Post";
                request_order.ContentType = "application/x-www-form-urlencoded";
                request_order.ContentLength = data.Length;
                request_order.KeepAlive = true;

                Stream stream_request = request_order.GetRequestStream();
                stream_request.Write(data, 0, data.Length);
                stream_request.Close();

                HttpWebResponse response = (HttpWebResponse)request_order.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                responseStr = reader.ReadToEnd();

                request_order = null;

                response.Close();
                response = null;

                reader = null;
                stream_request = null;

                #endregion
            }
            catch (Exception ex)
            {
                // Errors come back as exception text rather than being thrown, so callers cannot
                // tell them from a tracking reply by type.
                return ex.ToString();
            }
            return responseStr;
        }
        #endregion
    }
}
