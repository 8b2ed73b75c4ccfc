/*
 * Converts objects to and from JSON with Json.NET and writes JSON replies to an ASP.NET response.
 * The three WriteJson overloads share one sequence: clear the response, mark it as UTF-8 JSON,
 * write the text and end the request. Two of them serialize through ToJson(obj, ignoreNull,
 * formatting), which the object-taking ToJson overloads also call. JsonFormat hands out the same
 * converter setup as a settings object for callers that serialize on their own.
 */
using System.Web;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;



namespace Beyond.Common
{
    public class TrJsonHelper
    {
        /// <summary>
        /// 写入json数据
        /// </summary>
        /// <param name="context">Http请求</param>
        /// <param name="obj">需要转换为json的对象</param>
        public static void WriteJson(HttpContext context, string obj)
        {
            // Clearing first drops anything already buffered, so the reply holds only this JSON.
            // Response.End then stops the request, so caller code after WriteJson does not run
            // normally.
            context.Response.Clear();
            context.Response.ContentType = "application/json"; //设置输出流为JSON
            context.Response.Charset = Encoding.UTF8.BodyName;
            context.Response.ContentEncoding = Encoding.UTF8; //设置输出流为UTF-8，这一点很重要了，不设或错设都会导致乱码
            context.Response.Write(obj);
            context.Response.End();
        }
        /// <summary>
        /// 写入json数据
        /// </summary>
        /// <param name="context">Http请求</param>
        /// <param name="obj">需要转换为json的对象</param>
        public static void WriteJson(HttpContext context, object obj)
        {
            context.Response.Clear();
            context.Response.ContentType = "application/json"; //设置输出流为JSON
            context.Response.Charset = Encoding.UTF8.BodyName;
            context.Response.ContentEncoding = Encoding.UTF8; //设置输出流为UTF-8，这一点很重要了，不设或错设都会导致乱码
            context.Response.Write(ToJson(obj, false, false));
            context.Response.End();
        }
        /// <summary>
        /// 写入json数据
        /// </summary>
        /// <param name="context">Http请求</param>
        /// <param name="obj">需要转换为json的对象</param>
        /// <param name="isIgnoreNullValue">是否忽略NULL值</param>
        /// <param name="isFormatting">是否格式化</param>
        public static void WriteJson(HttpContext context, object obj, bool isIgnoreNullValue, bool isFormatting)
        {
            context.Response.Clear();
            context.Response.ContentType = "application/json"; //设置输出流为JSON
            context.Response.Charset = Encoding.UTF8.BodyName;
            context.Response.ContentEncoding = Encoding.UTF8; //设置输出流为UTF-8，这一点很重要了，不设或错设都会导致乱码
            context.Response.Write(ToJson(obj, isIgnoreNullValue, isFormatting));
            context.Response.End();
        }

        #region 取得对象

        /// <summary>
        /// 取得Json对象转为对象
        /// </summary>
        /// <typeparam name="T">对象</typeparam>
        /// <param name="jsonStr">json 字符串</param>
        /// <returns>对象</returns>
        public static T ToModel<T>(string jsonStr)
        {
            // A null string gives default(T), e.g. null for classes or 0 for int, without calling
            // the deserializer.
            if (jsonStr == null) return default(T);
            return JsonConvert.DeserializeObject<T>(jsonStr);
        }
        public static object ToModel(string jsonStr)
        {
            if (jsonStr == null) return null;
            // With no target type, Json.NET returns its own token objects, such as JObject for a
            // JSON object.
            return JsonConvert.DeserializeObject(jsonStr);
        }
        #endregion
        /// <summary>
        /// 转换为json字符串
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="isIgnoreNullValue">是否忽略NULL值</param>
        /// <param name="isFormatting">是否格式化</param>
        /// <returns>返回json字符串</returns>
        public static string ToJson(object obj, bool isIgnoreNullValue, bool isFormatting)
        {
            // A null object gives an empty string, not the JSON text null.
            if (obj == null) return "";
            JsonSerializerSettings settings = new JsonSerializerSettings();
            //MissingMemberHandling指定缺少成员处理：忽略缺少的成员处理
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            //ReferenceLoopHandling指定引用循环时是否应忽略或序列化：忽略循环引用对象
            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
            //如果是忽略null值
            if (isIgnoreNullValue)
            {
                // Ignoring default values also drops zeros and false, not only nulls, e.g. an int
                // property holding 0 is left out.
                settings.NullValueHandling = NullValueHandling.Ignore;
                settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            }
            if (settings.Converters == null) settings.Converters = new List<JsonConverter>();
            settings.Converters.Add(new BigintConverter());
            IsoDateTimeConverter dateTimeConverter = new IsoDateTimeConverter();
            // Dates come out as year-month-day, a space, then 24-hour time with seconds, with no T
            // separator and no zone.
            dateTimeConverter.DateTimeFormat = "yyyy'-'MM'-'dd' 'HH':'mm':'ss";
            settings.Converters.Add(dateTimeConverter);
            return JsonConvert.SerializeObject(obj, Formatting.Indented, settings);
        }

        #region 为上模块中ToJson的重载

        /// <summary>
        /// Both overloads ignore nulls and default values, so the 0 example above applies to them
        /// too.
        /// </summary>
        public static string ToJson(object obj)
        { return ToJson(obj, true, false); }
        public static string ToJson(object obj, int recursionDepth)
        { return ToJson(obj, true, false); }

        #endregion

        #region DataSetToJosn
        /// <summary>
        /// 将DataTable转换为Json
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string ToJson(System.Data.DataTable dt)
        {
            // Uses Json.NET defaults, so the date format and converters of the other ToJson
            // overloads do not apply. A table becomes an array with one object per row.
            return JsonConvert.SerializeObject(dt);
        }
        #endregion

        /// <summary>
        /// 值转为可放进 JSON 字符串的文本：引号、反斜杠和控制字符转义，null 为空串
        /// </summary>
        public static string EscapeString(object value)
        {
            // Convert.ToString turns null into an empty string. No surrounding quotes are added,
            // e.g. a"b becomes a\"b.
            return HttpUtility.JavaScriptStringEncode(System.Convert.ToString(value));
        }
    }

    public class JsonFormat
    {
        /// <summary>
        /// 通用
        /// </summary>
        public static JsonSerializerSettings JsonSetting
        {
            get
            {
                // A new settings object is built on each get, so a caller that changes it does not
                // affect others. Unlike ToJson, null values are kept.
                var jSetting = new JsonSerializerSettings();

                jSetting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

                jSetting.Converters.Add(new BigintConverter());
                var dateTimeConverter = new IsoDateTimeConverter();
                dateTimeConverter.DateTimeFormat = "yyyy'-'MM'-'dd' 'HH':'mm':'ss";
                jSetting.Converters.Add(dateTimeConverter);
                return jSetting;
            }
        }

        /// <summary>
        /// Same setup as JsonSetting but with the caller's date pattern, e.g. "yyyy-MM-dd" writes
        /// dates without a time part.
        /// </summary>
        public static JsonSerializerSettings GetFormatDateSetting( string strDateFormat)
        {
            var jSetting = new JsonSerializerSettings();

            jSetting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            jSetting.Converters.Add(new BigintConverter());
            var dateTimeConverter = new IsoDateTimeConverter();
            dateTimeConverter.DateTimeFormat = strDateFormat;
            jSetting.Converters.Add(dateTimeConverter);
            return jSetting;
        

        }
    }
}
