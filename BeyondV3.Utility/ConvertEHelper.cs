using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BeyondV3.Utility
{
    public class ConvertEHelper
    {
        /// <summary>
        /// A table from a JSON array of objects (one row each) or a single object (one row); every
        /// property becomes a string column. Text that is not JSON gives null.
        /// </summary>
        public static DataTable JsonToDataTable(string json)
        {
            JToken token;
            try { token = JToken.Parse(json ?? ""); }
            catch (JsonReaderException) { return null; }
            JArray rows = token as JArray ?? new JArray(token);
            DataTable dt = new DataTable();
            foreach (JObject row in rows.OfType<JObject>())
            {
                DataRow dr = dt.NewRow();
                foreach (JProperty p in row.Properties())
                {
                    if (!dt.Columns.Contains(p.Name)) dt.Columns.Add(p.Name, typeof(string));
                    dr[p.Name] = p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.ToString(Formatting.None);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
