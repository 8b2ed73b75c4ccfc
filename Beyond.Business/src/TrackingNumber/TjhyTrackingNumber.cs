/*
 * Fetches a batch of tracking numbers over HTTP and stores them as unused codes. GetTrackingNumber
 * checks the count, builds the Authorization value with EncryptCode, and downloads the reply with
 * GetHttpWebGetRequest. It then parses the reply into ChinaPostTjhy and inserts one DS_CodeLib row
 * of type "TJHY" per returned code in a single AddList call. Every failure surfaces as a thrown
 * Exception.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq.Expressions;
using BeyondV3.Utility;
using Beyond.Param.Enum;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TrackingNumber;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.TrackingNumber
{
    public class TjhyTrackingNumber
    {
        /// <summary>
        /// Read once per process from AppSettings. It is used as a composite format string whose
        /// first placeholder receives the requested count.
        /// </summary>
        private static readonly string Url = System.Configuration.ConfigurationManager.AppSettings["EmsPoolUrl"];

        private readonly int _number;
        private readonly int _userId;

        public TjhyTrackingNumber (int number, int userId)
        {
            _number = number;
            _userId = userId;
        }

        public void GetTrackingNumber()
        {
            // The count must lie from 1 to 100 inclusive; 0 or 101 throws before any request is
            // made.
            if (_number < 1 || _number > 100)
            {
                throw new Exception("获取的数量必须介于1-100之间。");
            }

            var encodeStr = EncryptCode();
            var message = GetHttpWebGetRequest(string.Format(Url, _number), encodeStr);

            if (string.IsNullOrEmpty(message))
            {
                throw new Exception("获取的单号返回数据为空。");
            }

            var errorCodes = new StringBuilder();

            try
            {
                var trackingNumber = JsonHelper.JSONToObject<ChinaPostTjhy>(message);
                // A null parse result skips this check and stores nothing, without raising an
                // error.
                if (trackingNumber!=null && trackingNumber.Amount < 1)
                {
                    throw new Exception("获取的单号失败，" + trackingNumber.Error);
                }

                // Template whose values are copied into every row, so all codes in a batch share
                // one creation and use timestamp.
                DS_CodeLib codeLib=new DS_CodeLib
                {
                    CodeType = "TJHY",
                    IsUse = false,
                    CreateUser = _userId,
                    UseTime =DateTime.Now,
                    CreateTime = DateTime.Now,
                };
                if (trackingNumber != null)
                {
                    List<DS_CodeLib> list = new List<DS_CodeLib>();
                    foreach (var code in trackingNumber.Codes)
                    {
                        // Per-code failures while building a row are collected in errorCodes
                        // instead of aborting the batch.
                        try
                        {
                            list.Add(new DS_CodeLib
                            {
                                CodeType = codeLib.CodeType,
                                Code = code,
                                IsUse = codeLib.IsUse,
                                CreateUser = codeLib.CreateUser,
                                UseTime = codeLib.UseTime,
                                CreateTime = codeLib.CreateTime
                            });
                        }
                        catch (Exception)
                        {
                            errorCodes.Append(code+",");
                        } 
                    }
                    // All rows are inserted in one AddList call. An exception from it is rewrapped
                    // by the outer catch.
                    new BaseBLL().AddList(list); 
                }

            }
            catch (Exception exception)
            {
                // Any exception in parsing or inserting, including the Amount check above, is
                // rethrown with the base exception message and the raw response text.
                throw new Exception($"获取的EMS单号出错，错误信息为{exception.GetBaseException().Message}，以下单号插入失败：{message}。");
            }

            // This check runs only when the try block finished, so a rethrown error above takes
            // precedence.
            if (errorCodes.Length>0)
            {
                throw new Exception($"获取的EMS单号以下数据插入失败（{errorCodes}）！");
            }
        }
        
        /// <summary> 多个字符串拼接起来加密字符串 MD5,返回加密后的字符串  </summary>
        private string EncryptCode()
        {
            var str = Encoding.Default.GetBytes("YOUR_ACCOUNT_AND_PASSWORD");

            MD5CryptoServiceProvider crypto = new MD5CryptoServiceProvider();
            byte[] output = crypto.ComputeHash(str);

            // BitConverter.ToString gives dash-separated uppercase hex pairs. Removing the dashes
            // leaves a 32-character uppercase hex MD5 digest.
            return BitConverter.ToString(output).Replace("-", "");
        }

        private string GetHttpWebGetRequest(string url, string encoding)
        {
            try
            {
                HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;

                webRequest.Method = "GET";

                // The digest is sent as the raw Authorization header value, with no scheme prefix.
                webRequest.Headers.Add(HttpRequestHeader.Authorization, encoding);

                using (HttpWebResponse httpWebResponse = webRequest.GetResponse() as HttpWebResponse)
                {
                    using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8))
                    {
                        return streamReader.ReadToEnd();
                    }
                }
            }
            catch
            {
                // The bare throw rethrows with the original stack, so request and network errors
                // reach the caller unchanged.
                throw;
            }
        }
    }
}
