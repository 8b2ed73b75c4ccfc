namespace Beyond.Param.Enum
{
    /// <summary>
    /// 用户来源站点(Mem_UserMst.FromSiteCode)
    /// </summary>
    public static class SiteCodeType
    {
        public const string TW = "TW";
        public const string SG = "SG";
    }
}
