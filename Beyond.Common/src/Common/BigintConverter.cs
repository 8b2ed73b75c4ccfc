/*
 * Converts long, ulong and long? values for Newtonsoft.Json. It writes them as JSON strings and
 * reads them back from string or number tokens through IConvertible with the invariant culture.
 * Null and empty tokens become null for long? and 0 otherwise.
 */
using Newtonsoft.Json;
using System;
namespace Beyond.Common
{
    public class BigintConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(long) || objectType == typeof(ulong) || objectType == typeof(long?);
        }

        public override Object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null becomes null for long? and 0 for the other types.
            if (reader.TokenType == JsonToken.Null)
                return objectType == typeof(long?) ? (object)null : 0L;
            var isNullable = objectType == typeof(long?);
            var convertible = reader.Value as IConvertible;
            // A token whose value is not IConvertible, or whose text is empty, is treated like a
            // JSON null. For example, "" read into a long gives 0.
            if (convertible == null || String.IsNullOrEmpty(convertible.ToString()))
            {
                if (isNullable)
                    return null;
                else
                    return 0L;
            }
            // A string is parsed here, so "123" becomes 123L; text outside the target range makes
            // the IConvertible conversion throw.
            if (objectType == typeof(long))
                return convertible.ToInt64(System.Globalization.CultureInfo.InvariantCulture);
            if (objectType == typeof(ulong))
                return convertible.ToUInt64(System.Globalization.CultureInfo.InvariantCulture);
            if (isNullable)
                return convertible.ToInt64(System.Globalization.CultureInfo.InvariantCulture);
            return 0L;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A null value is written as the string "0", so reading it back into long? gives 0,
            // not null.
            if (value == null)
                writer.WriteValue("0");
            else if (value is long || value is ulong)
                writer.WriteValue(value.ToString());
            else
                throw new Exception("Expected Bigint value");
        }
    }
}
