/*
 * One shared settings object drives both directions, so writing and reading use the same date
 * format and loop handling.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BeyondV3.Utility
{
    /// <summary>
    /// JSON through Json.NET. Dates are written as "yyyy-MM-dd HH:mm:ss"; loops are skipped.
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// Each separator in the date format is quoted, so the current culture cannot change the
        /// dashes, space or colons. Ignoring reference loops means a cycle is left out of the
        /// output instead of throwing.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            Converters = { new IsoDateTimeConverter { DateTimeFormat = "yyyy'-'MM'-'dd' 'HH':'mm':'ss" } }
        };

        public static string ObjectToJSON(object obj)
        {
            return JsonConvert.SerializeObject(obj, Settings);
        }

        public static T JSONToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings);
        }
    }
}
