/*
 * Prints USPS international Express Mail labels for parcels that ship from the two US warehouses.
 * GenerateUSPSNumber resolves a delivery record and its transport order from a code, then runs a
 * chain of checks. If the order already has a tracking number and print date, it returns those
 * stored details. Otherwise it calls InitializeRequest to build the request, sends it over HTTPS
 * to the configured endpoint, and saves the tracking number and print date back to the order.
 * Failures come back on the result object, with Test set to "error" and the message in
 * ReturnAddress1, not as exceptions.
 */
using System;
using System.Linq;
using Hqew.DMSFrame.BLL; 
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Common; 
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;
using MariaDbSqlClient;

using System.ServiceModel;
using System.Xml;
using Beyond.Param.Common;
using Beyond.Common;
using System.Drawing;

using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using Beyond.Business.USPSServicesTools;
using Beyond.Param.Enum;
using USPSClientLabel = Beyond.Business.USPSServicesTools;

namespace Beyond.Business.Transport
{
    public class Tst_PrintUSPSLabelBLL : BaseBLL
    {

        #region USPS

        /// <summary>
        /// 证明有效性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// 获取USPS物流号
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public LabelRequestParameters GenerateUSPSNumber(string code)
        {
            // The caller gets this object on every path. It carries either label data or an error
            // marker: Test is "error" and ReturnAddress1 holds the message.
            LabelRequestParameters model = new LabelRequestParameters();
            try
            {
                // First treats code as a merchant delivery code. Records with StatusFlag -3 or a
                // non-zero DeleteUser are excluded here and in the fallback.
                var mst = base.Get<TrView_TransportFromAll>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);

                var order = mst != null ? base.Get<TrView_TransportOrderAll>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0) : null;
                if (mst == null)
                {
                    // Fallback: treats code as a transport order code and looks up both the order
                    // and the delivery record by it.
                    order = base.Get<TrView_TransportOrderAll>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
                    mst = base.Get<TrView_TransportFromAll>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
                }
                // The checks run in this order, so the first failing one supplies the message:
                // record exists, warehouse is USA or USB, channel is USPS, order exists.
                if (mst == null)
                {
                    model.Test = "error";
                    model.ReturnAddress1 = "该商家物流号不存在！";
                    return model;
                }
                if (mst.WarehouseID != (int)E_WarehouseSource.USA && mst.WarehouseID != (int)E_WarehouseSource.USB)
                {
                    model.Test = "error";
                    model.ReturnAddress1 = "只有在美国仓库，才可以打单！";
                    return model;
                }
                if (mst.ChannelCode != "USPS")
                {
                    model.Test = "error";
                    model.ReturnAddress1 = "此单的渠道是：" + mst.ChannelCode + "，不能走USPS渠道！";
                    return model;
                }
                if (order == null)
                {
                    model.Test = "error";
                    model.ReturnAddress1 = "此单没有入库，请先入库！";
                    return model;
                }
                // Without a postal code no request is sent; the else branch at the end returns the
                // missing-postcode error.
                if (!string.IsNullOrEmpty(order.PostCode))
                {
                    // A print date other than DATEBEGIN, together with a stored ExternalCode,
                    // means a label was already made. The stored tracking number and recipient are
                    // then returned without calling the service, and no images are included.
                    if(order.PrintSingleDate != StaticConst.DATEBEGIN && !string.IsNullOrEmpty(order.ExternalCode) && !string.IsNullOrEmpty(order.ExternalCode))
                    {
                        model.LabelSubtype = order.ExternalCode;
                        model.ToAddress1 = order.TrueName;
                        model.ToAddress2 = order.Mobile;
                        model.ToAddress3 = order.Province + order.City + order.District + order.Address;
                        // Merged shipments show the transport order code; single shipments show
                        // the delivery code. The success path below uses the same rule.
                        if (mst.IsMerger.Value)
                        {
                            model.TransportType = "合箱";
                            model.Code = mst.TransportOrderCode;
                        }
                        else
                        {
                            model.TransportType = "单票";
                            model.Code = mst.OSDeliveryCode;
                        }
                        // Only this reuse path sets AccountID, to "99", so callers can tell it
                        // apart from a freshly printed label.
                        model.AccountID = "99";
                        return model;
                    }
                    LabelRequest services = InitializeRequest(order, mst);
                    LabelRequestResponse result = new LabelRequestResponse();

                    //包含https访问的UPS Clien需修改的配置信息：
                    BasicHttpBinding myBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    myBinding.Name = "EwsLabelServiceSoap";
                    myBinding.CloseTimeout = new TimeSpan(0, 3, 0);
                    myBinding.OpenTimeout = new TimeSpan(0, 3, 0);
                    // Receiving gets ten minutes while the other timeouts get three, because the
                    // response carries the label images.
                    myBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                    myBinding.SendTimeout = new TimeSpan(0, 3, 0);
                    myBinding.AllowCookies = false;
                    myBinding.BypassProxyOnLocal = false;
                    myBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                    //The maximum size for a message that can be received by this binding.
                    myBinding.MaxReceivedMessageSize = 2147483647;
                    //The maximum size, in bytes, for a buffer that is used to store the SOAP message as 
                    //it is read from the Windows Communication Foundation (WCF) infrastructure or written to it from user code. 
                    myBinding.MaxBufferSize = 2147483647;

                    XmlDictionaryReaderQuotas myReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
                    // Raises the limit on a single string in the response, so long base64 image
                    // strings can be read.
                    myReaderQuotas.MaxStringContentLength = 6553600;
                    myBinding.ReaderQuotas = myReaderQuotas;

                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);

                    // The service address comes from the USPSConfig/WSAddress configuration node.
                    EndpointAddress address = new EndpointAddress(ConfigHelperEx.SelectSingleNode("USPSConfig", "WSAddress"));
                    EwsLabelServiceSoapClient client = new EwsLabelServiceSoapClient(myBinding, address);
                    result = client.GetPostageLabel(services);

                    // An empty tracking number means the service refused the label, and its
                    // ErrorMessage is passed to the caller.
                    if (string.IsNullOrEmpty(result.TrackingNumber))
                    {
                        model.Test = "error";
                        model.ReturnAddress1 = result.ErrorMessage;
                        return model;
                    }
                    else
                    {
                        order.ExternalCode = result.TrackingNumber;
                        order.PrintSingleDate = DateTime.Now;
                        // Stores the tracking number and print date on the order master row,
                        // matched by transport order code. A later call for the same order then
                        // takes the reuse path above.
                        bool express = base.Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { ExternalCode = order.ExternalCode, PrintSingleDate = order.PrintSingleDate }, et => et.TransportOrderCode == mst.TransportOrderCode) > 0;
                        if (express)
                        {
                            // Reads the first four label images from the response in order.
                            model.Image1 = result.Label.Image[0].Value;
                            model.Image2 =  result.Label.Image[1].Value;
                            model.Image3 = result.Label.Image[2].Value;
                            model.Image4 = result.Label.Image[3].Value;
                            model.LabelSubtype = result.TrackingNumber;
                            model.ToAddress1 = order.TrueName;
                            model.ToAddress2 = order.Mobile;
                            model.ToAddress3 = order.Province+order.City+order.District+order.Address;

                            if (mst.IsMerger.Value)
                            {
                                model.TransportType = "合箱";
                                model.Code = mst.TransportOrderCode;
                            }
                            else
                            {
                                model.TransportType = "单票";
                                model.Code = mst.OSDeliveryCode;
                            }
                        }
                        // If no row was updated, the model is returned with neither images nor the
                        // error marker.
                        return model;
                    }
                }
                else
                {
                    model.Test = "error";
                    model.ReturnAddress1 = "此单缺少邮政编码，不能打单！";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return model;
        }

        /// <summary>
        /// Decodes a base64 label image into a Bitmap. The stream is left open because a Bitmap
        /// built from a stream needs that stream for its whole lifetime.
        /// </summary>
        public Bitmap GetImageFromBase64(string base64string)
        {
            byte[] bytes = Convert.FromBase64String(base64string);
            MemoryStream memoryStream = new MemoryStream(bytes);
            Bitmap bt = new Bitmap(memoryStream);
            return bt;
        }

        /// <summary>
        /// 初始化USPS对象
        /// </summary>
        /// <param name="order"></param>
        /// <param name="mst"></param>
        /// <returns></returns>
        public LabelRequest InitializeRequest(TrView_TransportOrderAll order, TrView_TransportFromAll mst)
        {
            // Builds the USPS request from configuration, the order and the delivery record.
            // Account credentials and the sender block are chosen by warehouse, USA or USB. Any
            // other warehouse leaves them unset, but GenerateUSPSNumber never calls this for those
            // warehouses.
            LabelRequest model = new LabelRequest();
            if (mst.WarehouseID == (int)E_WarehouseSource.USA)
            {
                model.AccountID = ConfigHelperEx.SelectSingleNode("USPSConfig", "AccountID1");//AccountID
                model.PassPhrase = ConfigHelperEx.SelectSingleNode("USPSConfig", "PassPhase1");//PassPhrase
            }
            if (mst.WarehouseID == (int)E_WarehouseSource.USB)
            {
                model.AccountID = ConfigHelperEx.SelectSingleNode("USPSConfig", "AccountID2");//AccountID
                model.PassPhrase = ConfigHelperEx.SelectSingleNode("USPSConfig", "PassPhase2");//PassPhrase
            }
            // The remaining service settings, including test mode, requester, partner IDs, address
            // validation and image format, are read from the USPSConfig section.
            model.Test = ConfigHelperEx.SelectSingleNode("USPSConfig", "HasTest");//HasTest
            model.RequesterID = ConfigHelperEx.SelectSingleNode("USPSConfig", "RequesterID");//RequesterID
            model.PartnerCustomerID = ConfigHelperEx.SelectSingleNode("USPSConfig", "PartnerCustomerID");//PartnerCustomerID
            model.PartnerTransactionID = ConfigHelperEx.SelectSingleNode("USPSConfig", "PartnerTransactionID");//PartnerTransactionID
            model.ValidateAddress = ConfigHelperEx.SelectSingleNode("USPSConfig", "ValidateAddress");//ValidateAddress
            model.ImageFormat = ConfigHelperEx.SelectSingleNode("USPSConfig", "ImageFormat");//ImageFormat

            model.ToDeliveryPoint = ConfigHelperEx.SelectSingleNode("USPSConfig", "ToDeliveryPoint");//ToDeliveryPoint

            // Every request is an integrated international Express Mail label with a Form 2976
            // customs form. The order code is used as the reference.
            model.ReferenceID = order.TransportOrderCode;
            model.LabelType = "International";
            model.LabelSubtype = "Integrated";
            model.IntegratedFormType = "Form2976";
            model.MailClass = "ExpressMailInternational";

            // Converts the stored weight to ounces by unit. A G value is multiplied by 16, so 2
            // gives 32. A KG value goes to grams and is divided by 28.349523125 grams per ounce,
            // so 1.5 kg gives 1500 / 28.349523125 = 52.91. Any other unit is sent unchanged. Each
            // result is rounded to two decimals.
            if (order.WeightUnit == (int)E_WeightUnit.G)
            {
                model.WeightOz = Math.Round(Convert.ToDouble(order.Weight) * 16, 2);//WeightOz
            }
            else if (order.WeightUnit == (int)E_WeightUnit.KG)
            {
                model.WeightOz = Math.Round(Convert.ToDouble(order.Weight) * 1000 / 28.349523125, 2);//WeightOz
            }
            else {
                model.WeightOz = Math.Round(Convert.ToDouble(order.Weight), 2);//WeightOz
            }


            // The recipient name and address are converted with PinYinHelper before being sent.
            // The destination country is always China.
            model.ToName = PinYinHelper.Get(order.TrueName);//ToName
            model.ToCountryCode = "CN";//ToCountryCode
            model.ToCountry = "China";//ToCountry
            model.ToState = order.Province;//ToState
            model.ToCity = order.City;//ToCity
            model.ToPostalCode = order.PostCode;//ToPostalCode
            model.ToEMail = order.Email;//ToEMail
            model.ToPhone = order.Mobile;//ToPhone
            string address = PinYinHelper.Get(order.Address);
            // Addresses shorter than 47 characters go into ToAddress1 whole. Longer ones are cut
            // into 47-character slices for ToAddress1 to ToAddress4. For example, 100 characters
            // give slices at 0–46, 47–93 and 94–99. Anything past 188 characters has no field and
            // is dropped.
            if (address.Count() < 47)
                model.ToAddress1 = address;//ToAddress1
            else
            {
                for (int i = 0; i <= address.Count() / 47; i++)
                {
                    if (i == 0)
                    {
                        model.ToAddress1 = address.Substring(47 * i, 47);
                    }
                    if (i == 1)
                    {
                        // The last slice takes only what remains. When the length is an exact
                        // multiple of 47, the extra loop pass yields an empty string.
                        if ((address.Count() - 47 * i) >= 47)
                        {
                            model.ToAddress2 = address.Substring(47 * i, 47);
                        }
                        else
                        {
                            model.ToAddress2 = address.Substring(47 * i, address.Count() - 47 * i);
                        }
                    }
                    if (i == 2)
                    {
                        if ((address.Count() - 47 * i) >= 47)
                        {
                            model.ToAddress3 = address.Substring(47 * i, 47);
                        }
                        else
                        {
                            model.ToAddress3 = address.Substring(47 * i, address.Count() - 47 * i);
                        }
                    }
                    if (i == 3)
                    {
                        if ((address.Count() - 47 * i) >= 47)
                        {
                            model.ToAddress4 = address.Substring(47 * i, 47);
                        }
                        else
                        {
                            model.ToAddress4 = address.Substring(47 * i, address.Count() - 47 * i);
                        }
                    }
                }
            }

            // The customs declaration has one item. Its quantity and value come from the delivery
            // record's ProductNumEXR and ProductPriceEXR.
            CustomsInfo customs = new CustomsInfo();
            customs.ContentsType = "Merchandise";
            customs.SendersCustomsReference = order.TransportOrderCode;
            CustomsItem item = new CustomsItem();
            item.Quantity = mst.ProductNumEXR.Value;//Quantity
            item.Value = mst.ProductPriceEXR.Value;//Value
            // Uses the same ounce conversion as WeightOz, but the KG test reads the unit from mst
            // instead of order. In the last branch the decimal weight is only rounded.
            if (order.WeightUnit == (int)E_WeightUnit.G)
            {
                item.Weight = (decimal)Math.Round(Convert.ToDouble(order.Weight) * 16, 2);//Weight
            }
            else if (mst.WeightUnit == (int)E_WeightUnit.KG)
            {
                item.Weight = (decimal)Math.Round(Convert.ToDouble(order.Weight) * 1000 / 28.349523125, 2);//Weight
            }
            else {
                item.Weight = Math.Round(order.Weight.Value, 2);//Weight
            }
            // Only one item row of the delivery record is read. Its catalog's English name becomes
            // the customs description.
            var dtl = base.Get<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID && a.DeleteUser == 0);
            if (dtl != null)
            {
                var pd = base.Get<Tst_Catalog>(a => a.CatalogID == dtl.ProductCatalogID);
                if (pd != null && !string.IsNullOrEmpty(pd.EnglishName))
                {
                    // Descriptions are cut to at most 49 characters after conversion. When there
                    // is no item row or no English name, the record's CatalogNameEXR is used
                    // instead, with the same limit.
                    if (PinYinHelper.Get(pd.EnglishName).Length > 49)
                    {
                        item.Description = PinYinHelper.Get(pd.EnglishName).Substring(0, 49);//Description
                    }
                    else
                    {
                        item.Description = PinYinHelper.Get(pd.EnglishName);//Description
                    }
                }
                else
                {
                    if (PinYinHelper.Get(mst.CatalogNameEXR).Length > 49)
                    {
                        item.Description = PinYinHelper.Get(mst.CatalogNameEXR).Substring(0, 49);//Description
                    }
                    else
                    {
                        item.Description = PinYinHelper.Get(mst.CatalogNameEXR);//Description
                    }
                }
            }
            else
            {
                if (PinYinHelper.Get(mst.CatalogNameEXR).Length > 49)
                {
                    item.Description = PinYinHelper.Get(mst.CatalogNameEXR).Substring(0, 49);//Description
                }
                else
                {
                    item.Description = PinYinHelper.Get(mst.CatalogNameEXR);//Description
                }
            }
            CustomsItem[] listItem = { item };
            customs.CustomsItems = listItem;
            model.CustomsInfo = customs;

            // The sender name, company, return address, postcode and phone are fixed in code for
            // each of the two warehouses.
            if (mst.WarehouseID == (int)E_WarehouseSource.USA)
            {
                model.FromName = "Alex Sample";//FromName
                model.FromCity = "Rosemead";//FromCity
                model.FromCompany = "Sample Fulfillment";//FromCompany
                model.FromPostalCode = "91770";//FromPostalCode
                model.FromState = "CA";//FromState
                model.FromCountry = "US";//FromCountry
                model.ReturnAddress1 = "100 Example Ave # D";//ReturnAddress1
                model.FromPhone = "5550100000";//FromPhone
            }
            if (mst.WarehouseID == (int)E_WarehouseSource.USB)
            {
                model.FromName = "Chris Sample";//FromName
                model.FromCity = "Gresham";//FromCity
                model.FromCompany = "Sample Fulfillment";//FromCompany
                model.FromPostalCode = "97030-6526";//FromPostalCode
                model.FromState = "OR";//FromState
                model.FromCountry = "US";//FromCountry
                model.ReturnAddress1 = "200 Example St. Unit #14";//ReturnAddress1
                model.FromPhone = "5550100001";//FromPhone
            }
            return model;
        }
        #endregion USPS

    }
}
