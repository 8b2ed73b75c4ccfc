/*
 * Holds two lists of integer key and string value pairs, each pair one UrgeParam.
 */
using System.Collections.Generic;
/// <summary>
/// 催件配置
/// </summary>
namespace Beyond.Connect
{
    public class UrgeConfigList
    {
        /// <summary>
        /// Neither list is initialized here, so both stay null until assigned.
        /// </summary>
        public List<UrgeParam> ListType;
        
        public List<UrgeParam> ListStaus;

    }

    public class UrgeParam
    {
        public int key { get;  set; }

        public string value { get;  set; }
    }
}
