using System;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Description: 微信动作参数
    /// </summary>
    [Serializable]
    public class WebChartParams
    {
        /// <summary>
        /// 微信平台接口地址
        /// </summary>
        public string app_host { get; set; }

        /// <summary>
        /// 应用编号
        /// </summary>
        public string app_key { get; set; }

        /// <summary>
        /// 应用密匙
        /// </summary>
        public string app_secret { get; set; }
    }
}
