namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// 预报附加服务
    /// </summary>
    public class ForecastAddedService
    {
        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName
        {
            // Meaning of ServiceParam1 and ServiceParam2 depends on ServiceName; nothing here ties
            // them together.
            get;
            set;
        }

        /// <summary>
        /// 服务参数1
        /// </summary>
        public string ServiceParam1
        {
            get;
            set;
        }

        /// <summary>
        /// 服务参数2
        /// </summary>
        public string ServiceParam2
        {
            get;
            set;
        }
    }
}
