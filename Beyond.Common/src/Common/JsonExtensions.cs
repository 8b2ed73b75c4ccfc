using BeyondV3.Utility;

namespace Beyond.Common
{
    /// <summary>
    /// obj.ToJson(): the JSON of any object, as BeyondV3.Utility.JsonHelper.ObjectToJSON writes it.
    /// </summary>
    public static class JsonExtensions
    {
        public static string ToJson<T>(this T obj)
        {
            return JsonHelper.ObjectToJSON(obj);
        }
    }
}
