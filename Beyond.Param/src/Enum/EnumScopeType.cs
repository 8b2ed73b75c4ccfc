namespace Beyond.Param
{
    /// <summary>
    /// 语种配置的适用范围(Sys_LanguageConfig.ScopeType)；未设置时按客户端(仓库客户端)取
    /// </summary>
    public enum EnumScopeType : short
    {
        /// <summary>
        /// 客户端
        /// </summary>
        Client = 1
    }
}
