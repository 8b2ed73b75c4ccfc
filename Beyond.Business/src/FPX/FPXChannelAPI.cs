/*
 * Talks to the FPX open API. It gets an access token through a login, an authorization-code
 * request and a token exchange, then posts signed JSON calls to the delivery URL. Endpoints and
 * credentials come from the FPXInfo config section through field initializers, so each new
 * instance reads them again. RequestResult is the shared path for calls: it fetches a token when
 * none is cached, builds the MD5-signed query string, and returns the raw body. It returns null on
 * any failure. CreateForecast and SendTracking wrap it and map the reply's flag into a
 * LogisticApiResponse. GetTracking parses pushed status messages, either single or batched, and
 * sorts their statuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Web.Security;
using System.Xml.Serialization;
using Beyond.Entity.DBEntity;
using Beyond.Common.Helper;
using BeyondV3.Utility;
using Hqew.DMSFrame.Common;
using Beyond.Business.Common;
using Beyond.Business.SinPost;
using Beyond.Param.Enum;

namespace Beyond.Business.FPX
{
    public class FPXChannelAPI
    {
        /// <summary>
        /// Each setting is read once per instance, when the instance is constructed. A config
        /// change only affects instances created afterwards.
        /// </summary>
        private string m_strLoginURL = ConfigHelper.SelectSingleNode("FPXInfo", "LoginURL");
        private string m_strDeliveryURL = ConfigHelper.SelectSingleNode("FPXInfo", "DeliveryURL");
        private string m_strCodeURL = ConfigHelper.SelectSingleNode("FPXInfo", "CodeURL");
        private string m_strAccessTokenURL = ConfigHelper.SelectSingleNode("FPXInfo", "AccessTokenURL");
        private string m_strClientID = ConfigHelper.SelectSingleNode("FPXInfo", "ClientID");
        private string m_strClientSecret = ConfigHelper.SelectSingleNode("FPXInfo", "ClientSecret");
        private string m_strRedirectURL = ConfigHelper.SelectSingleNode("FPXInfo", "RedirectURL");
        private string m_strVersion = ConfigHelper.SelectSingleNode("FPXInfo", "Version");
        private string m_strUserName = ConfigHelper.SelectSingleNode("FPXInfo", "UserName");
        private string m_strPassword = ConfigHelper.SelectSingleNode("FPXInfo", "Password");

        /// <summary>
        /// This is created in GetAccessToken, or in RequestResult when a token was set without
        /// GetAccessToken having run.
        /// </summary>
        private HttpHelperAgent5 m_objHelper = null;

        /// <summary>
        /// Null until it is set, or until GetAccessToken succeeds inside RequestResult.
        /// RequestResult's catch sets it back to null.
        /// </summary>
        private string m_accessToken;
        /// <summary>
        /// The token is cached per instance only. A caller that sets AccessToken on a fresh
        /// instance skips GetAccessToken, and RequestResult then creates m_objHelper itself.
        /// </summary>
        public string AccessToken
        {
            get { return m_accessToken; }
            set { m_accessToken = value; }
        }

        /// <summary>
        /// Returns the raw response body. It returns null when no token can be obtained or when
        /// anything inside throws, because the catch takes every exception. Callers therefore see
        /// failures only as null.
        /// </summary>
        public string RequestResult(string strJson, string method)
        {
            try
            {
                // A cached token is reused with no expiry check. Only an exception clears it, so
                // an error reply from FPX alone leaves it in place.
                if (string.IsNullOrEmpty(AccessToken))
                {
                    AccessToken = GetAccessToken();

                    if (string.IsNullOrEmpty(AccessToken))
                    {
                        return null;
                    }
                }
                // The same timestamp string goes into the signature and into the query,
                // URL-encoded there, so both must come from this single value.
                var datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // GetSign returns uppercase hex, and lowercasing gives the form placed in the sign
                // parameter.
                var sign_string = GetSign(strJson, method, datetime).ToLower();


                // access_token appears only in the query and is not part of the signed string.
                // method and v are inserted without URL encoding.
                var param_string = @"access_token={0}&app_key={1}&format={2}&method={3}&timestamp={4}&v={5}&sign={6}";

                param_string = string.Format(param_string,
                    AccessToken, m_strClientID, "json", method,
                    Utils.UrlEncode(datetime), m_strVersion,
                    Utils.UrlEncode(sign_string));

                // Covers an instance whose AccessToken was assigned from outside, so
                // GetAccessToken never created the helper.
                if (m_objHelper == null)
                {
                    m_objHelper = new HttpHelperAgent5();
                }
                return m_objHelper.HttpPostJsonResult(m_strDeliveryURL + "?" + param_string, strJson);

            }
            catch
            {
                // Clearing the token forces the next call on this instance to run the whole token
                // exchange again.
                AccessToken = null; //失败后还原，
                return null;
            }

        }

        /// <summary>
        /// FPX预报
        /// </summary>
        /// <param name="createParam"></param>
        /// <returns></returns>
        public LogisticApiResponse CreateForecast(FPXCreateParam createParam)
        {
            DeliverySubmit requestBody = new DeliverySubmit();
            LogisticApiResponse apiResponse = new LogisticApiResponse();

            try
            {
                requestBody.pkgList = new List<DeliveryParam>();
                // Copies createParam field by field into a one-element pkgList. One forecast call
                // submits one package.
                requestBody.pkgList.Add(new DeliveryParam()
                {
                    packageCode = createParam.PackageCode,
                    shippingNo = createParam.ShippingNo,
                    consignee = createParam.Consignee,
                    deliveryDistrict = createParam.DeliveryDistrict,
                    deliveryType = createParam.DeliveryType,
                    address = createParam.Address,
                    consigneePhone = createParam.ConsigneePhone,
                    consigneeTel = createParam.ConsigneeTel,
                    currencyType = createParam.CurrencyType,
                    deliveryFee = createParam.DeliveryFee,
                    outboundTime = createParam.OutboundTime,
                    longitude = createParam.Longitude,
                    latitude = createParam.Latitude,
                    putawayTime = createParam.PutawayTime
                });

                string strJson = JSONHelperWF.ObjectToJSON(requestBody);
                string method = "fpx.dps.package.submit";

                string strRetval = "";

                try
                {
                    strRetval = RequestResult(strJson, method);
                }
                catch (Exception ex)
                {
                    apiResponse.Code = "-1";
                    apiResponse.Message = "FPX调用预报接口异常\r\n" + ex.ToString();
                    return apiResponse;
                }

                // RequestResult reports both token failure and request exceptions as null, so both
                // end up here.
                if (string.IsNullOrEmpty(strRetval))
                {
                    apiResponse.Code = "-1";
                    apiResponse.Message = "请求API后的返回结果为空";
                    return apiResponse;
                }

                DeliveryResult result = JSONHelperWF.JSONToObject<DeliveryResult>(strRetval);
                // Success requires flag to be exactly "success". In that case FPX's own code and
                // message pass through unchanged.
                if (result != null && result.flag == "success")
                {
                    apiResponse.Code = result.code;
                    apiResponse.Message = result.message;
                }
                else
                {
                    // On a non-success flag the raw reply is kept in Data as well, so the full FPX
                    // response stays available to the caller.
                    apiResponse.Code = "-1";
                    apiResponse.Message = result.message;
                    apiResponse.Data = strRetval;
                }

            }
            catch (Exception ex)
            {
                // The outer catch covers building the body, serializing it and parsing the reply.
                // It returns the exception text with code -1.
                apiResponse.Code = "-1";
                apiResponse.Message = ex.ToString();
            }

            return apiResponse;
        }

        /// <summary>
        /// 上网时间
        /// </summary>
        /// <param name="updateStatus"></param>
        /// <returns></returns>
        public LogisticApiResponse SendTracking(FPXUpdateStatus updateStatus)
        {
            LogisticApiResponse response = new LogisticApiResponse();

            string strJson = JSONHelperWF.ObjectToJSON(updateStatus);
            // Same flow as CreateForecast, but with the package update method.
            string method = "fpx.dps.package.update";
            string result = "";

            try
            {
                result = RequestResult(strJson, method);
            }
            catch (Exception ex)
            {
                response.Code = "-1";
                response.Message = "调用FPX接口异常\r\n" + ex.ToString();
                return response;
            }

            // Unlike CreateForecast, an empty reply gives code -1 with an empty message.
            if (string.IsNullOrEmpty(result))
            {
                response.Code = "-1";
                response.Message = "";
                return response;
            }

            DeliveryResult rp = JSONHelperWF.JSONToObject<DeliveryResult>(result);
            if (rp != null && rp.flag == "success")
            {
                // Fixed "00"/"success" values replace FPX's own code and message. FPXBLL logs
                // exactly these.
                response.Code = "00";
                response.Message = "success";
            }
            else
            {
                response.Code = "-1";
                response.Message = "failure";
            }

            return response;
        }

        /// <summary>
        /// Parses a pushed status message into a list of FPXPackageStatus, then sorts each entry by
        /// its status. Null or empty input returns at once, and so does JSON that deserializes to
        /// null.
        /// </summary>
        public void GetTracking(string strJson = null)
        {
            List<FPXPackageStatus> fpxPackageStatus = new List<FPXPackageStatus>();

            if (string.IsNullOrEmpty(strJson))
            {
                return;
            }

            //返回JSON解析
            if (strJson.IndexOf("updateStatus") > -1)
            {
                FPXPackageStatus fpx = JSONHelperWF.JSONToObject<FPXPackageStatus>(strJson);
                if (fpx == null)
                {
                    return;
                }
                fpxPackageStatus.Add(fpx);
            }
            else if (strJson.IndexOf("updateBatch") > -1)
            {
                FPXBatchPackageStatus fpxBatch = JSONHelperWF.JSONToObject<FPXBatchPackageStatus>(strJson);
                if (fpxBatch == null)
                {
                    return;
                }
                foreach (var o in fpxBatch.pkgList)
                {
                    FPXPackageStatus fpx = o;
                    // Each batch item takes the batch-level dataTime, which overwrites whatever
                    // time the item carried.
                    fpx.dataTime = fpxBatch.dataTime;
                    fpxPackageStatus.Add(fpx);
                }
            }

            foreach (var o in fpxPackageStatus)
            {
                int type = 0;

                // The match is exact and case-sensitive against the constants. Any other status,
                // for example ON_SHELVES, leaves type at 0 and the entry is skipped.
                switch (o.status)
                {
                    case EnumFPXPackageStatus.WH_ENTRY:
                    case EnumFPXPackageStatus.DELIVERY_WAY:
                    case EnumFPXPackageStatus.CUSTOMER_RECEIVED:
                        type = 1;
                        break;
                }

                if (type == 0)
                {
                    continue;
                }
            }
            return;
        }

        /// <summary> 
        /// 生成签名
        /// </summary>
        /// <param name="body"></param>
        /// <param name="method"></param>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public string GetSign(string body, string method, string datetime)
        {
            // Builds the signing string as key/value pairs with no separators, keys in
            // alphabetical order, then the body, then the secret. For example, ID "abc", method
            // "m", timestamp "t", version "1.0", body "{}" and secret "s" give
            // "app_keyabcformatjsonmethodmtimestamptv1.0{}s".
            StringBuilder buffer = new StringBuilder();
            buffer.Append("app_key");      //客户端ID
            buffer.Append(m_strClientID);

            buffer.Append("format");
            buffer.Append("json");
            buffer.Append("method");
            buffer.Append(method);
            buffer.Append("timestamp");
            buffer.Append(datetime);

            buffer.Append("v");
            buffer.Append(m_strVersion);

            // The body must be the exact JSON string that RequestResult posts, or the signature
            // will not match.
            buffer.Append(body);
            buffer.Append(m_strClientSecret);

            // MD5 of the string as uppercase hex, which RequestResult lowercases before sending.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(buffer.ToString(), "md5");
        }


        /// <summary> 
        /// 获取AccessToken
        /// </summary>
        /// <returns></returns>
        public string GetAccessToken()
        {
            // Always replaces the helper. The same helper then makes the login, code and token
            // requests, and RequestResult reuses it afterwards.
            m_objHelper = new HttpHelperAgent5();

            var json_string = "{\"username\": \"" + m_strUserName + "\",\"password\": \"" + m_strPassword + "\"}";
            var result_string = m_objHelper.HttpPostResult(m_strLoginURL, "username=" + m_strUserName + "&password=" + m_strPassword, "application/x-www-form-urlencoded");

            var param_string = string.Format(@"client_id={0}&response_type=code", m_strClientID);
            // The code request is a GET with client_id and response_type=code. Its whole response
            // body is taken as the authorization code.
            var code = m_objHelper.HttpGetResult(m_strCodeURL, param_string, "application/x-www-form-urlencoded");

            // Without a code the exchange stops. RequestResult then sees null and returns null
            // itself.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            // The authorization_code grant sends secret, redirect URI, code and client ID as form
            // fields, without URL encoding.
            param_string = @"client_secret={0}&grant_type=authorization_code&redirect_uri={1}&code={2}&client_id={3}";
            param_string = string.Format(param_string,
                m_strClientSecret, m_strRedirectURL, code, m_strClientID);

            result_string = m_objHelper.HttpPostResult(m_strAccessTokenURL, param_string, "application/x-www-form-urlencoded");

            AccessTokenResult result = JSONHelperWF.JSONToObject<AccessTokenResult>(result_string);

            // Only access_token is taken from the reply. expires_in and refresh_token are not
            // read, so the token is not refreshed on expiry.
            if (result != null)
            {
                return result.access_token;
            }


            return null;
        }

    }
}
