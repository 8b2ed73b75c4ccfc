/*
 * Probes the database and sends DingTalk robot messages, with every result carried in a
 * ResponseResult. Warning times one config query and, if it is slow or times out, calls
 * PostSendMsg. PostSendMsg serializes a DingDingData, with its Text and At parts, to JSON and
 * posts it with an access token. The cache methods wrap CacheManager and DefaultCacheStrategy
 * calls and turn exceptions into code 203. Each method sets its own Code numbers, so 200 to 203
 * mean different things from method to method.
 */
using Beyond.Business.Common;
using Beyond.Entity.DBEntity.SystemBase;
using Hqew.DMSFrame.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.Linq;
using Beyond.Business.Cache;
namespace Beyond.Business.API
{
    public class BaseApil : BaseBLL
    {
        /// <summary>
        /// The base endpoint ends in a question mark, so PostSendMsg can append the access_token
        /// pair directly.
        /// </summary>
        private static readonly string Url = "https://oapi.dingtalk.com/robot/send?";
        private static readonly string token = "YOUR_DINGTALK_ACCESS_TOKEN";

       public ResponseResult Warning()
        {
            ResponseResult result = new ResponseResult();
            try
            {
                string sql = " select  top 1  ID,Message, DingDingToken,SqlTimeOut,Mobiles  from Sys_CheckSqlConfig ";
                // The config read itself is the probe: its elapsed milliseconds measure how long
                // the database takes to respond.
                Stopwatch watch = new Stopwatch();

                watch.Start();
                var checkConfigInfo = Dapper.DbHelper.Get<Sys_CheckSqlConfig>(sql);
                watch.Stop();
                long time = watch.ElapsedMilliseconds;
                if (checkConfigInfo != null)
                {
                    // Equal counts as slow: with SqlTimeOut 3000 and a 3000 ms query, an alert is
                    // sent.
                    if (time >= checkConfigInfo.SqlTimeOut)
                    {
                        // Message is a format string: {0} receives the configured limit and {1}
                        // the measured milliseconds.
                        string msg = string.Format(checkConfigInfo.Message, checkConfigInfo.SqlTimeOut, time);
                        result = PostSendMsg(checkConfigInfo.DingDingToken, msg, checkConfigInfo.Mobiles);
                        // PostSendMsg's 200 is remapped to 202 so callers can tell a slow query
                        // with an alert sent apart from a normal one (200); any other send outcome
                        // becomes 203.
                        if (result.Code == 200)
                        {
                            result.Code = 202;
                            result.Message = msg;
                        }
                        else
                        {
                            result.Code = 203;
                            result.Message = "DingDing发送失败";
                        }
                    }
                    else
                    {
                        result.Code = 200;
                        result.Message = "数据库访问正常，查询耗时：" + time + "毫秒";
                    }

                }
                else
                {
                    result.Code = 203;
                    result.Message = "查询数据库，获取数据异常，表没配置 ";
                }
                return result;
            }
            catch (Exception ex)
            {
                result.Code = 203;
                result.Message = ex.Message;
                // A failed query whose message contains the timeout word still sends an alert,
                // using the class-level token instead of the configured one. It reports code 201,
                // and the send result is ignored.
                if (ex.Message.Contains("超时"))
                {
                    PostSendMsg(token, "【数据库预警】数据库访问超时，请处理！！", "13800000000");
                    result.Code = 201;
                    result.Message = ex.Message;
                }
                return result;
            }

        }

        /// <summary>
        /// Flushes the entries CacheManager wrote, leaving the rest of the cache store.
        /// </summary>
        public ResponseResult ClealAllCache()
        {
            ResponseResult rs = new ResponseResult();
            try
            {
                // Calls FlushAll on a new DefaultCacheStrategy instance; success is 200 with no
                // value, and any exception gives 203 with its message.
                var redisCache = new DefaultCacheStrategy();
                redisCache.FlushAll();
                rs.Code = 200;
                rs.Message = "success";
            }
            catch (Exception ex)
            {
                rs.Code = 203;
                rs.Message = ex.Message;
            }

            return rs;
        }

        public ResponseResult GetAllCacheKey()
        {
            ResponseResult rs = new ResponseResult();
            try
            {
                var listkeys = CacheManager.GetKes();
                rs.Code = 200;
                rs.Message = "success";
                rs.value = listkeys;
            }
            catch (Exception ex)
            {
                rs.Code = 203;
                rs.Message = ex.Message;
            }

            return rs;
        }

        public ResponseResult Addtest()
        {
              // Both loads pass true and their results are not kept; the returned ResponseResult
              // has default Code 0 and a null Message.
              var catalog = CacheManager.GetCatalog(true);

            var channel = CacheManager.GetChannelProducts(true);

            ResponseResult rs = new ResponseResult();
            return rs;
        }

        /// <summary>
        /// Returns 200 when the robot replies with errcode 0 and 201 with errmsg for any other
        /// errcode. It returns 202 with the exception message when the request, the parsing or the
        /// errcode lookup throws.
        /// </summary>
        public ResponseResult PostSendMsg(string token, string content, string mobile, string msgtype = "text", bool isAll = false)
        {
            ResponseResult result = new ResponseResult();
            try
            {
                // A null mobile becomes an empty string, whose split gives a one-element array
                // holding an empty string; "a,b" gives two entries.
                mobile = mobile ?? "";
                string[] mobiles = mobile.Split(',').ToArray();

                DingDingData ddData = new DingDingData()
                {
                    at = new At() { atMobiles = mobiles, isAtAll = isAll },
                    msgtype = msgtype,
                    text = new Text() { content = content },
                };

                string json = JsonConvert.SerializeObject(ddData);
                string url = Url+ "access_token="+ token;
                string strRes = new HttpHelperAgent5().HttpPostJsonResult(url, json);
             
                JObject jsonObj = JObject.Parse(strRes);
                // A reply without an errcode member makes this indexer return null, so ToString
                // throws and the catch reports 202.
                string errcode = jsonObj["errcode"].ToString();
                if (errcode == "0")
                {
                    result.Code = 200;
                    result.Message = "ok";
                    return result;
                }
                result.Code = 201;
                result.Message = jsonObj["errmsg"].ToString();
                return result;

            }
            catch (Exception ex)
            {
                result.Code = 202;
                result.Message = ex.Message;
                return result;
            }
        }
    }

    /// <summary>
    /// JsonConvert writes the lower-case property names as they are, so they form the msgtype, text
    /// and at keys of the posted JSON.
    /// </summary>
    public class DingDingData
    {
        private string _msgtype;
        private Text _text;
        private At _at;

        public string msgtype
        {
            get { return _msgtype; }
            set { _msgtype = value; }
        }
        public Text text
        {
            get { return _text; }
            set { _text = value; }
        }
        public At at
        {
            get { return _at; }
            set { _at = value; }
        }
    }

    public class Text
    {
        private string _content;
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

    }

    public class At
    {
        private string[] _atMobiles;
        private Boolean _isAtAll;

        public string[] atMobiles
        {
            get { return _atMobiles; }
            set { _atMobiles = value; }
        }
        public Boolean isAtAll
        {
            get { return _isAtAll; }
            set { _isAtAll = value; }
        }

    }

    /// <summary>
    /// Uses public fields rather than properties; value carries an optional payload such as the
    /// cache key list.
    /// </summary>
    public class ResponseResult
    {
        public Int32 Code;
        public string Message;
        public object value;
    }
}
