/*
 * Turns a comma-separated list of service ids into a comma-joined list of names; only ids 4 and 6
 * have names, and other ids are skipped.
 */
using System;

namespace Beyond.Common.Helper
{
    public static class AddServiceHelper
    {
        public static string GetAddServiceName(string serviceid)
        {
            if (string.IsNullOrEmpty(serviceid)) return "";
            var serviceids = serviceid.Split(',');
            if (serviceids.Length == 0) return "";
            string returnstring = string.Empty;
            foreach (var id in serviceids)
            {
                // Ids are compared exactly, so " 6" from "4, 6" is not matched, and a repeated id
                // repeats its name.
                if (id == "4")
                {
                    returnstring += "货物清点,";
                }
                if (id == "6")
                {
                    returnstring += "加固包装,";
                }

            }
            if (string.IsNullOrEmpty(returnstring)) return "";
            // Drops the trailing comma, e.g. "4,5,6" gives the name for 4, a comma, then the name
            // for 6.
            returnstring = returnstring.Remove(returnstring.Length - 1, 1);
            return returnstring;

        }
    }
}
