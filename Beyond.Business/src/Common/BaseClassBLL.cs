/*
 * Static helpers for a business layer. AddtionWeightByType and HandleVerifications read entities
 * through a new Hqew.DMSFrame.BLL.BaseBLL on each call. GetNodeStr, IsFromNewOrder,
 * HandleOSDeliveryCode, ListToString and CheckURL work on strings alone. UrlIsExist and Post send
 * HTTP requests, and Post parses the reply as XML. The class holds no mutable state, so its
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Text;
using System.Data;
using Beyond.Common;
using Beyond.Param;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.DAL;
using Beyond.Entity.DBEntity;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
	/// <summary>
	/// 描述Excel中XML中的节点
	/// </summary>
	public static class BaseClassBLL
	{
        /// <summary>
        /// 按协调重量规则（Sys_CoordinatedWeightRuleSetting）取入库重量的加权值：类型、仓库、会员类别相同，
        /// 产品相同或规则不限产品（0），重量落在[StartWeight, EndWeight)、当前时间在有效期内、启用未删除、
        /// 用户编码不在排除名单（RemoveUserCode）中的第一条规则的 AddWeight；没有匹配规则时为 0
        /// </summary>
        public static decimal AddtionWeightByType(int inType, decimal weight, int productID, int warehouseID, Mem_UserMst user)
        {
            // The time is read once so the validity-window filter compares StartTime and EndTime
            // against the same instant.
            DateTime now = DateTime.Now;
            // Only type, warehouse, enabled flag, deletion, weight range and validity window go
            // into the query. The weight range includes StartWeight and excludes EndWeight, so
            // weight 5 matches a [5,10) rule but not a [0,5) rule.
            var rules = new Hqew.DMSFrame.BLL.BaseBLL().GetList<Sys_CoordinatedWeightRuleSetting>(a => a.InType == inType && a.WarehouseId == warehouseID
                && a.StatusFlag == true && a.DeleteUser == 0 && a.StartWeight <= weight && a.EndWeight > weight && a.StartTime <= now && a.EndTime >= now);
            // Product, member category and exclusion list are checked in memory on the fetched
            // rows, and the first match in returned order wins. The query sets no ordering. Both
            // the list and the code are wrapped in commas, so code "12" is not found in "123,45"
            // because ",123,45," lacks ",12,". An empty list or an empty user code lets the rule
            // apply.
            var rule = rules.FirstOrDefault(a => (a.ProductID == productID || (a.ProductID ?? 0) == 0)
                && (a.MemCategeoryID == null || a.MemCategeoryID == user.MemCategeoryID)
                && (string.IsNullOrEmpty(a.RemoveUserCode) || string.IsNullOrEmpty(user.UserCode) || !("," + a.RemoveUserCode + ",").Contains("," + user.UserCode + ",")));
            // A matching rule with a null AddWeight also yields 0.
            return rule == null ? 0 : (rule.AddWeight ?? 0);
        }

        public const string TIN = "TIN";

		/// <summary>
		/// 获取节点的字符串
		/// </summary>
		/// <param name="sInput"></param>
		/// <param name="nodeName"></param>
		/// <returns></returns>
		public static string GetNodeStr(string sInput, string nodeName)
		{
			// Null or empty input or node name yields "" before any regex is built.
			if (string.IsNullOrEmpty(nodeName) || string.IsNullOrEmpty(sInput)) return "";
			string returnVal = "";
			// The lazy [\s\S]*? spans line breaks and stops at the first closing tag, so for
			// "<a>1</a><a>2</a>" only "1" is taken. Tag case is ignored.
			Regex reg = new Regex(string.Format(@"<{0}>(?<val>[\s\S]*?)<\/{0}>", nodeName), RegexOptions.IgnoreCase);
			Match math = reg.Match(sInput);
			if (math.Success)
			{
				returnVal = math.Groups["val"].Value;
			}
			// Angle brackets, their escaped forms and every slash are stripped from the value. So
			// "<b>x</b>" becomes "bxb" and "2020/01" becomes "202001". With no match, the result
			// is "".
			returnVal = returnVal.Replace("<", "").Replace(">", "").Replace("&lt;", "").Replace("&gt;", "").Replace("/", "");
			return returnVal.Trim();
		}

		/// <summary>
		/// 收件地址是否已实名认证：地址审核通过(Verification&gt;0)或所绑身份证已审核通过
		/// </summary>
		/// <param name="address"></param>
		/// <returns></returns>
		public static bool HandleVerifications(Mem_Address address)
		{
			if (address == null) return false;
			// A verified address is enough on its own, and no ID card lookup is made.
			if (address.Verification > 0) return true;
			// A null or non-positive IDCardID means no card is bound.
			if (!(address.IDCardID > 0)) return false;
			// Deleted cards are ignored by requiring DeleteUser == 0.
			Mem_IDCard idCard = new Hqew.DMSFrame.BLL.BaseBLL().Get<Mem_IDCard>(a => a.IDCardID == address.IDCardID && a.DeleteUser == 0);
			return idCard != null && idCard.StatusFlag == Beyond.Param.Common.EnumIDCardStatusFlag.Approve;
		}

		/// <summary>
		/// 是否淘宝物流
		/// </summary>
		/// <param name="sTransportFormName"></param>
		/// <returns></returns>
		public static bool IsFromTmall(string sTransportFormName)
		{
            // Delegates to PelviRixHelper.IsFromTmall.
            return PelviRixHelper.IsFromTmall(sTransportFormName);
		}
        /// <summary>
        /// 新订单信息
        /// </summary>
        /// <param name="sTransportFormName"></param>
        /// <returns></returns>
        public static bool IsFromNewOrder(string sTransportFormName)
        {
            // Null or empty is false. The exact name "NEW-ORDER-CN" is false despite its prefix.
            // Any other name with the case-sensitive prefix "NEW-" is true.
            if (string.IsNullOrEmpty(sTransportFormName)) return false;
            else if (sTransportFormName == "NEW-ORDER-CN")
            {
                return false;
            }
            else
            {
                return sTransportFormName.StartsWith("NEW-");
            }
        }
        /// <summary>
        /// 把中通快递单号处理为API可用的。
        /// </summary>
        /// <param name="OSDeliveryCode"></param>
        /// <returns></returns>
        public static string HandleOSDeliveryCode(string OSDeliveryCode)
        {
            //如果总长度为30，则要去掉6位+2位，
            if (OSDeliveryCode.Length == 30) OSDeliveryCode = OSDeliveryCode.Remove(0,8) ;
            //如果总长度为34,则要面单的22位不需要，
            if(OSDeliveryCode.Length == 34)   OSDeliveryCode = OSDeliveryCode.Remove(0, 22) ;
            if (OSDeliveryCode.Length == 34) OSDeliveryCode = OSDeliveryCode.Remove(0, 22);
            // A 30-character code becomes its last 22 characters and a 34-character code its last
            // 12. Other lengths are returned unchanged.
            return OSDeliveryCode;
        }
        /// <summary>
        /// Puts sign between items with none at the end, so ["a","b"] with "," gives "a,b". A null
        /// or empty list gives "".
        /// </summary>
        public static string ListToString(List<string> list, string sign)
        {
            StringBuilder sb = new StringBuilder();
            if (list != null && list.Count() > 0)
            {
                for (int i = 0; i < list.Count(); i++)
                {
                    if (i < list.Count() - 1)
                    {
                        sb.Append(list[i].ToString() + sign);
                    }
                    else
                    {
                        sb.Append(list[i].ToString());
                    }
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 是否URL
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
		public static bool CheckURL(string url)
		{
			bool result = false;

			// The whole string must be a scheme (http, https or ftp), "://", a host and an
			// optional path and query without spaces.
			string pattern = @"^(https?|ftp)://[^\s/?#]+\S*$";
			Regex reg = new Regex(pattern);
			Match math = reg.Match(url);
			if (math.Success)
			{
				result = true;
			}

			return result;
		}
        /// <summary>
        /// //其能够准确检查出URL在服务器端是否存在，如果不存在，则返回HttpStatusCode.NotFound
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool UrlIsExist(string url) 
        {
            // A string Uri cannot parse returns false without any request being sent.
            Uri uri = null;
            try
            {
                uri = new Uri(url);
            }
            catch
            {
                return false;
            }
            bool result = false;
            HttpWebRequest req = WebRequest.Create(uri) as HttpWebRequest;

            //instead of GET use HEAD with your request if all you need is just to check the status.
            req.Method = "HEAD";

            try
            {
                using (HttpWebResponse res = req.GetResponse() as HttpWebResponse) //this will fire a request
                {
                    // On a normal response only 200 counts as existing. Any other status that does
                    // not throw leaves the result false.
                    if (res.StatusCode == HttpStatusCode.OK)
                    {
                        result = true;
                    }
                }
            }
            catch (WebException ex)
            {
                try
                {
                    // An error response counts as existing unless it is 404, so 403 or 500 still
                    // yields true.
                    result = !(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound);
                }
                catch
                {
                    // With no response, as on a timeout or name-resolution failure, ex.Response is
                    // null. The cast then yields null, and reading StatusCode throws into this
                    // handler, which reports false for any failure status.
                    result = ex.Status == WebExceptionStatus.Success;
                }
                
            }
            return result;
        }
		/// <summary>
		/// 获取页面的Post数据
		/// </summary>
		/// <param name="WebServiceURL"></param>
		/// <param name="methodName"></param>
		/// <param name="jsonParas"></param>
		/// <returns></returns>
		public static string Post(string WebServiceURL, string methodName, string jsonParas)
		{
			// The URL is joined with "/", so a base URL ending in "/" produces a double slash.
			string url = WebServiceURL + "/" + methodName;
			var myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			myHttpWebRequest.Method = "POST";
			myHttpWebRequest.ContentType = "application/x-www-form-urlencoded";

			// The body is a single form field named "paramaters" holding the URL-encoded JSON. For
			// example, {"a":1} becomes paramaters=%7b%22a%22%3a1%7d.
			string formContent = HttpUtility.UrlEncode("paramaters");

			formContent = formContent + "=" + HttpUtility.UrlEncode(jsonParas);

			byte[] paraBytes = Encoding.UTF8.GetBytes(formContent);
			// ContentLength is the UTF-8 byte count and must be set before the request stream is
			// opened.
			myHttpWebRequest.ContentLength = paraBytes.Length;

			Stream newStream;
			try
			{
				newStream = myHttpWebRequest.GetRequestStream();
			}
			catch (Exception)
			{
				newStream = null;
				Console.Write("连接服务器失败!");
				// The failure is written to the console and then rethrown to the caller.
				throw;
			}
			//写入参数
			newStream.Write(paraBytes, 0, paraBytes.Length);
			newStream.Close();

			string innerText = "";
			HttpWebResponse myHttpWebResponse ;
			try
			{
				myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
			}catch(WebException ex)
			{
				// An error response that carries a body is read like a successful one, so the
				// server's error content is returned. Only failures without a response propagate.
				myHttpWebResponse = ex.Response as HttpWebResponse;
				if (myHttpWebResponse == null) throw;
			}
			Stream streamResponse = myHttpWebResponse.GetResponseStream();
			XmlTextReader Reader = new XmlTextReader(streamResponse);
			// The body must be XML. The inner XML of its root element is returned, so
			// "<string>abc</string>" yields "abc".
			Reader.MoveToContent();
			innerText = Reader.ReadInnerXml();
			Reader.Close();
			streamResponse.Close();
			return innerText;
		}

        /// <summary>
        /// Next(1, 1000) gives 1 to 999, and the result is true when that value is at most 1000 ×
        /// probability. So 0.25 is true for 250 of 999 values, 0.999 or more is always true, and 0
        /// or less is never true.
        /// </summary>
        private static bool CalculateProbability(decimal probability)
        {
            bool result = false;
            System.Threading.Thread.Sleep(10);
            System.Random rd = new Random();
            int iCheckPoint = rd.Next(1, 1000);
            if (iCheckPoint <= (1000 * probability))
            {
                result = true;
                return result;
            }
            return result;
        }

	}
}
