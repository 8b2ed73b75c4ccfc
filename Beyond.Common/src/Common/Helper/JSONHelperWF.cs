using System.Data;
using BeyondV3.Utility;
using Newtonsoft.Json;

namespace Beyond.Common.Helper
{
    /// <summary>
    /// JSON for the warehouse client services, in the same format as BeyondV3.Utility.JsonHelper.
    /// </summary>
    public class JSONHelperWF
    {
        public static T JSONToObject<T>(string json)
        {
            return JsonHelper.JSONToObject<T>(json);
        }

        public static string ObjectToJSON(object obj)
        {
            return JsonHelper.ObjectToJSON(obj);
        }

        /// <summary>The rows as an array of objects keyed by column name.</summary>
        public static string DataTableToJSON(DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }
    }
}
