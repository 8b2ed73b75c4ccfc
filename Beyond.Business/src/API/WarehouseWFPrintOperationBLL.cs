/*
 * Produces international postage labels for transport orders held in the two US warehouses and
 * answers warehouse screens that list pickup points and their pending outbound parcels.
 * GenerateUSPSNumber resolves a scanned code to a transport record and its order, and checks them.
 * If the order is not yet printed, it builds the label request through InitializeRequest and calls
 * the label SOAP service. It then stores the returned tracking number on the order so a later scan
 * reports the existing label instead of buying another. The pickup-point methods read
 * TR_TakeSelfWhouse rows, and GetSelfDetailList fills each parcel's point name through Address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.ViewEntity;
using Beyond.Common;
using Beyond.Business.USPSServicesTools;
using System.ServiceModel;
using System.Xml;
using Beyond.Entity.ProParam;
using Hqew.DMSFrame.Entity;
using System.IO;
using System.Drawing;
using Beyond.Common.Entity;
using Hqew.DMSFrame.Access;

namespace Beyond.Business.API
{
    public class WarehouseWFPrintOperationBLL : BaseBLL
    {
        /// <summary>
        /// Used as the process-wide certificate callback for the label service call; a server
        /// certificate is accepted only when the SSL stack reported no policy errors at all.
        /// </summary>
        public bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
        /// <summary>
        /// Every failure is returned rather than thrown: Test is set to "error" and the message
        /// text is carried in ReturnAddress1, so callers must check Test before reading the label
        /// fields.
        /// </summary>
        public LabelRequestParameters GenerateUSPSNumber(string code)
        {
            LabelRequestParameters request = new LabelRequestParameters();
            try
            {
                // The code is first treated as an outbound delivery code; transport records whose
                // StatusFlag is -3 are excluded in both lookups.
                var mst = Get<TrView_TransportFromAll>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
                TrView_TransportOrderAll order = null;
                if (mst != null)
                {
                    order = Get<TrView_TransportOrderAll>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
                }
                else
                {
                    // If no record has that delivery code, the same code is tried as a transport
                    // order code for both the order and the transport record.
                    order = Get<TrView_TransportOrderAll>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
                    mst = Get<TrView_TransportFromAll>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
                }
                if (mst == null)
                {
                    request.Test = "error";
                    request.ReturnAddress1 = "该商家物流号不存在！";
                    return request;
                }
                // Only warehouses 1 and 2 are accepted, matching the two credential and
                // sender-address sets that InitializeRequest knows.
                if (mst.WarehouseID != 1 && mst.WarehouseID != 2)
                {
                    request.Test = "error";
                    request.ReturnAddress1 = "只有在美国仓库，才可以打单！";
                    return request;
                }
                if (order == null)
                {
                    request.Test = "error";
                    request.ReturnAddress1 = "此单没有入库，请先入库！";
                    return request;
                }
                if (string.IsNullOrEmpty(order.PostCode))
                {
                    request.Test = "error";
                    request.ReturnAddress1 = "此单缺少邮政编码，不能打单！";
                    return request;
                }
                // A label counts as already printed only when both a print date other than
                // StaticConst.DATEBEGIN and a stored tracking number exist; that case answers
                // "hasPrint" with the saved tracking number and no images, and the service is not
                // called again.
                if ((null != order
                    && order.PrintSingleDate != StaticConst.DATEBEGIN
                    && !string.IsNullOrEmpty(order.ExternalCode)))
                {
                    request.Test = "hasPrint";
                    request.LabelSubtype = order.ExternalCode;
                    request.ToAddress1 = order.TrueName;
                    request.ToAddress2 = order.Mobile;
                    request.ToAddress3 = order.Province + order.City + order.District + order.Address;
                    // The merge flag decides which code is shown on the result: a merged shipment
                    // shows its transport order code, a single one its delivery code. IsMerger
                    // must not be null here, because .Value is read directly.
                    if (mst.IsMerger.Value)
                    {
                        request.TransportType = "合箱";
                        request.Code = mst.TransportOrderCode;
                    }
                    else
                    {
                        request.TransportType = "单票";
                        request.Code = mst.OSDeliveryCode;
                    }
                }
                else
                {
                    LabelRequest r = InitializeRequest(order, mst);
                    LabelRequestResponse rs = new LabelRequestResponse();
                    #region  设置请求
                    // Transport security mode makes the binding require an https endpoint address.
                    System.ServiceModel.BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    binding.Name = "EwsLabelServiceSoap";
                    // Open, close and send are limited to three minutes and receive to ten; the
                    // message size limits and the raised string quota leave room for replies that
                    // carry several encoded label images.
                    binding.CloseTimeout = new System.TimeSpan(0, 3, 0);
                    binding.OpenTimeout = new System.TimeSpan(0, 3, 0);
                    binding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);
                    binding.SendTimeout = new System.TimeSpan(0, 3, 0);
                    binding.AllowCookies = false;
                    binding.BypassProxyOnLocal = false;
                    binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.MaxBufferSize = int.MaxValue;
                    XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                    quotas.MaxStringContentLength = 6553600;
                    binding.ReaderQuotas = quotas;
                    // Setting ServicePointManager's callback changes certificate checking for
                    // every HTTPS connection made afterwards in this process, not only for this
                    // client.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                    System.ServiceModel.EndpointAddress remoteAddress = new EndpointAddress(ConfigHelperEx.SelectSingleNode("USPSConfig", "WSAddress"));
                    EwsLabelServiceSoapClient c = new EwsLabelServiceSoapClient(binding, remoteAddress);

                    rs = c.GetPostageLabel(r);

                    #endregion
                    // An empty tracking number is taken as the service's failure signal, and its
                    // ErrorMessage is passed back unchanged.
                    if (String.IsNullOrEmpty(rs.TrackingNumber))
                    {
                        request.Test = "error";
                        request.ReturnAddress1 = rs.ErrorMessage;
                        return request;
                    }
                    else
                    {
                        // Only ExternalCode and PrintSingleDate are filled on the new entity, and
                        // the update is matched by transport order code; these two fields are what
                        // the "hasPrint" check above reads on later calls.
                        TR_TransportOrderMst item = new TR_TransportOrderMst();
                        item.ExternalCode = rs.TrackingNumber;
                        item.PrintSingleDate = System.DateTime.Now;
                        var b = Edit(item, et => et.TransportOrderCode == mst.TransportOrderCode) > 0;

                        // If the update touched no row, the request is returned with no images and
                        // no Test marker, so the caller receives neither a label nor an error
                        // flag.
                        if (b)
                        {
                            // Four label images are read by index, so the response must contain at
                            // least four images or this line throws.
                            request.Image1 = rs.Label.Image[0].Value;
                            request.Image2 = rs.Label.Image[1].Value;
                            request.Image3 = rs.Label.Image[2].Value;
                            request.Image4 = rs.Label.Image[3].Value;

                            request.LabelSubtype = rs.TrackingNumber;
                            request.ToAddress1 = order.TrueName;
                            request.ToAddress2 = order.Mobile;
                            request.ToAddress3 = order.Province + order.City + order.District + order.Address;
                            if (mst.IsMerger.Value)
                            {
                                request.TransportType = "合箱";
                                request.Code = mst.TransportOrderCode;
                            }
                            else
                            {
                                request.TransportType = "单票";
                                request.Code = mst.OSDeliveryCode;
                            }
                        }
                    }
                }
                return request;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// The MemoryStream is left open on purpose: a GDI+ Bitmap built from a stream needs that
        /// stream for the whole life of the bitmap.
        /// </summary>
        public Bitmap GetImageFromBase64(string base64string)
        {
            byte[] imageBytes = Convert.FromBase64String(base64string);
            MemoryStream ms = new MemoryStream(imageBytes);
            Bitmap img = new System.Drawing.Bitmap(ms);
            return img;
        }
        /// <summary>
        /// 初始化usps
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public LabelRequest InitializeRequest(TrView_TransportOrderAll order, TrView_TransportFromAll mst)
        {
            LabelRequest r = new LabelRequest();
            // The credentials depend on the warehouse; for any warehouse other than 1 or 2,
            // AccountID and PassPhrase stay unset.
            if (mst.WarehouseID == 1)
            {
                r.AccountID = ConfigHelperEx.SelectSingleNode("USPSConfig", "AccountID1");
                r.PassPhrase = ConfigHelperEx.SelectSingleNode("USPSConfig", "PassPhase1");
            }
            if (mst.WarehouseID == 2)
            {
                r.AccountID = ConfigHelperEx.SelectSingleNode("USPSConfig", "AccountID2");
                r.PassPhrase = ConfigHelperEx.SelectSingleNode("USPSConfig", "PassPhase2");
            }

            r.Test = ConfigHelperEx.SelectSingleNode("USPSConfig", "HasTest");
            r.RequesterID = ConfigHelperEx.SelectSingleNode("USPSConfig", "RequesterID");
            r.PartnerCustomerID = ConfigHelperEx.SelectSingleNode("USPSConfig", "PartnerCustomerID");
            r.PartnerTransactionID = ConfigHelperEx.SelectSingleNode("USPSConfig", "PartnerTransactionID");
            r.ValidateAddress = ConfigHelperEx.SelectSingleNode("USPSConfig", "ValidateAddress");
            r.ImageFormat = ConfigHelperEx.SelectSingleNode("USPSConfig", "ImageFormat");
            r.ToDeliveryPoint = ConfigHelperEx.SelectSingleNode("USPSConfig", "ToDeliveryPoint");

            r.ReferenceID = order.TransportOrderCode;
            r.LabelType = "International";
            r.LabelSubtype = "Integrated";//Integrated;Global_Express_Guaranteed_Non_Document_non_Rectangular  如果是cn22；global_express_guaranteed_non_document_rectangular
            r.IntegratedFormType = "Form2976";//Form2976,Form2976A                

            r.MailClass = "ExpressMailInternational";
            // The weight is converted to ounces by unit code: unit 1 multiplies by 16 (2 → 32.00)
            // and unit 2 by 35.274 (1.5 → 52.911, rounded to 52.91). Any other unit is only
            // rounded.
            if (order.WeightUnit == 1)
            {
                r.WeightOz = Math.Round(Convert.ToDouble(order.Weight) * 16, 2);
            }
            else if (order.WeightUnit == 2)
            {
                r.WeightOz = Math.Round(Convert.ToDouble(order.Weight) * 35.274, 2);
            }
            else
            {
                r.WeightOz = Math.Round(Convert.ToDouble(order.Weight), 2);
            }
            r.ToName = PinYinHelper.Get(order.TrueName);
            r.ToCountryCode = "CN";
            r.ToCountry = "China";
            r.ToState = order.Province;
            r.ToCity = order.City;
            r.ToPostalCode = order.PostCode;
            r.ToEMail = order.Email;
            r.ToPhone = order.Mobile;

            string city = PinYinHelper.Get(order.Address);
            if (city.Count() < 47)
            {
                r.ToAddress1 = city;
            }
            else
            {
                for (int i = 0; i <= city.Count() / 47; i++)
                {
                    if (i == 0)
                    {
                        r.ToAddress1 = city.Substring(47 * i, 47);
                    }
                    if (i == 1)
                    {
                        if (city.Count() - 47 * i < 47)
                        {
                            r.ToAddress2 = city.Substring(47 * i, city.Count() - 47 * i);
                        }
                        else
                        {
                            r.ToAddress2 = city.Substring(47 * i, 47);
                        }
                    }
                    if (i == 2)
                    {
                        if (city.Count() - 47 * i < 47)
                        {
                            r.ToAddress3 = city.Substring(47 * i, city.Count() - 47 * i);
                        }
                        else
                        {
                            r.ToAddress3 = city.Substring(47 * i, 47);
                        }

                    }
                    if (i == 3)
                    {
                        if (city.Count() - 47 * i < 47)
                        {
                            r.ToAddress4 = city.Substring(47 * i, city.Count() - 47 * i);
                        }
                        else
                        {
                            r.ToAddress4 = city.Substring(47 * i, 47);
                        }
                    }
                }
            }

            // Customs declares the whole shipment as a single item, using the quantity and price
            // totals of the transport record; both must be non-null.
            CustomsInfo customs = new CustomsInfo();
            customs.ContentsType = "Merchandise";
            customs.SendersCustomsReference = order.TransportOrderCode;

            CustomsItem[] item = new CustomsItem[1];
            CustomsItem it = new CustomsItem();
            it.Quantity = mst.ProductNumEXR.Value;
            it.Value = mst.ProductPriceEXR.Value;
            // The customs item weight is worked out separately from WeightOz above, so keep the
            // two blocks in step when changing units.
            if (order.WeightUnit == 1)
            {//镑
                it.Weight = Convert.ToDecimal(Math.Round(Convert.ToDouble(order.Weight) * 16, 2));
            }
            else if (order.WeightUnit == 2)
            {//kg
                it.Weight = Convert.ToDecimal(Math.Round(Convert.ToDouble(order.Weight) * 35.274, 2));
            }
            else
            {
                //慎用自定义
                it.Weight = Math.Round(order.Weight.Value, 2);
            }


            // The description is chosen in this order: the English catalog name of the record's
            // first found detail line, then the record's own catalog name. In both cases it is cut
            // to 49 characters after conversion.
            var dtl = Get<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID && a.DeleteUser == 0);
            if (dtl != null)
            {
                var ct = Get<Tst_Catalog>(a => a.CatalogID == dtl.ProductCatalogID);
                if (ct != null && !string.IsNullOrEmpty(ct.EnglishName))
                {
                    if (PinYinHelper.Get(ct.EnglishName).Length > 49)
                    {
                        it.Description = PinYinHelper.Get(ct.EnglishName).Substring(0, 49);
                    }
                    else
                    {
                        it.Description = PinYinHelper.Get(ct.EnglishName);
                    }
                }
                else
                {
                    if (PinYinHelper.Get(mst.CatalogNameEXR).Length > 49)
                    {
                        it.Description = PinYinHelper.Get(mst.CatalogNameEXR).Substring(0, 49);
                    }
                    else
                    {
                        it.Description = PinYinHelper.Get(mst.CatalogNameEXR);
                    }
                }
            }
            else
            {
                if (PinYinHelper.Get(mst.CatalogNameEXR).Length > 49)
                {
                    it.Description = PinYinHelper.Get(mst.CatalogNameEXR).Substring(0, 49);
                }
                else
                {
                    it.Description = PinYinHelper.Get(mst.CatalogNameEXR);
                }
            }
            item[0] = it;
            customs.CustomsItems = item;

            r.CustomsInfo = customs;
            // The sender block is fixed per warehouse in the same way as the credentials; other
            // warehouses get no sender fields.
            if (mst.WarehouseID == 1)
            {
                r.FromName = "Sample Sender";
                r.FromCity = "Example City";
                r.FromCompany = "Example Fulfillment";
                r.FromPostalCode = "90000";
                r.FromState = "CA";
                r.FromCountry = "US";
                r.ReturnAddress1 = "100 Example St # D";
                r.FromPhone = "5550100000";
            }
            if (mst.WarehouseID == 2)
            {
                r.FromName = "Sample Shipper";
                r.FromCity = "Example Town";
                r.FromCompany = "CYVAVAN LLC";
                r.FromPostalCode = "97000-0000";
                r.FromState = "OR";
                r.FromCountry = "US";
                r.ReturnAddress1 = "200 Example AVE. Unit #1";
                r.FromPhone = "5550100001";
            }
            return r;
        }
        /// <summary>
        /// 获取打包机详细信息-走货口
        /// </summary>
        /// <param name="carryport"></param>
        /// <returns></returns>
        public string Address(int? carryport)
        {
            TR_TakeSelfWhouse selfModel = new TR_TakeSelfWhouse();
            selfModel = Get<TR_TakeSelfWhouse>(a => a.ID == carryport);
            if (selfModel != null)
            {
                return selfModel.Name;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 自提点列表：wait 为"1"时只列有待出库包裹（已分配自提点、有中转库位、未发货）的自提点，否则列全部未删除的自提点
        /// </summary>
        public List<Beyond.Common.Entity.SelfInfo> GetSelfList(string wait)
        {
            // Only rows not marked deleted are listed in either mode.
            var houses = GetList<TR_TakeSelfWhouse>(a => a.DeleteUser == 0);
            if (wait == "1")
            {
                // Pending parcels are detail rows with a pickup point (CarryPortUserId > 0), a
                // transit storage code, and an IsShipping of 0 or null. Their distinct point IDs
                // filter the point list.
                var ports = GetList<TR_TransportOrderDtl>(a => a.CarryPortUserId > 0 && a.TransitStoreCode != "" && (a.IsShipping == 0 || a.IsShipping == null))
                    .Select(a => a.CarryPortUserId).Distinct().ToList();
                houses = houses.Where(a => ports.Contains(a.ID)).ToList();
            }
            // IDs are returned as strings for the SelfInfo view entity.
            return houses.Select(a => new Beyond.Common.Entity.SelfInfo { ID = a.ID.ToString(), Name = a.Name }).ToList();
        }

        /// <summary>
        /// 按启用状态取自提点："1"为启用，其他为停用
        /// </summary>
        public List<Beyond.Common.Entity.SelfInfo> GetSelfListByStatusFlag(string statusFlag)
        {
            // Any value other than "1", null included, selects disabled points.
            bool enabled = statusFlag == "1";
            return GetList<TR_TakeSelfWhouse>(a => a.DeleteUser == 0 && a.StatusFlag == enabled)
                .Select(a => new Beyond.Common.Entity.SelfInfo { ID = a.ID.ToString(), Name = a.Name }).ToList();
        }

        /// <summary>
        /// 万单界面出库，进入详情
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public List<SelfOutDetail> GetSelfDetailList(Params para)
        {
            // The pickup point ID arrives as text in StrIn2 and is converted with the project's
            // StrToInt helper before it is passed to the stored procedure.
            int carryport = BeyondV3.Utility.Utils.StrToInt(para.StrIn2);
            StoredProcedureHandler handle = new StoredProcedureHandler();

            Pro_GetSelfDetailParam para1 = new Pro_GetSelfDetailParam() { CarryPort = carryport };
            // The stored procedure selected by Pro_GetSelfDetailParam returns the outbound rows
            // for that pickup point.
            IList<View_GetOutList> vmList = handle.GetList<View_GetOutList>(para1);

            SelfOutDetail sDetail;

            List<SelfOutDetail> list = new List<SelfOutDetail>();
            foreach (var item in vmList)
            {
                sDetail = new SelfOutDetail();
                sDetail.OrderCode = item.TransportOrderCode;
                sDetail.StoredCode = item.TransitStoreCode;
                // Each row triggers its own lookup through Address, so the number of queries grows
                // with the number of rows. TotalWeight must be non-null, because .Value is read.
                sDetail.Address = Address(item.AddressID);
                sDetail.TotalWeight = item.TotalWeight.Value;
                list.Add(sDetail);
            }
            return list;
        }
    }
}
