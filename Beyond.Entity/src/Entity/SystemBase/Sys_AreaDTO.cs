namespace Beyond.Entity.SystemBase
{
    /// <summary>
    /// 地区信息
    /// </summary>
    public class Sys_AreaDTO
    {

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; }


        /// <summary>
        /// 名称路径
        /// </summary>
        public string NamePath { get; set; }


        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName { get; set; }

    }
}
