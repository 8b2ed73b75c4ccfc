namespace Beyond.Param.Transport
{
    /// <summary>
    /// 交货单号规则类型(TR_TOrderTSRules.RulesType)
    /// </summary>
    public static class DraneNorTSRules
    {
        /// <summary>
        /// 干线
        /// </summary>
        public const string cST_TOrderTSRulesLine = "Line";
    }
}
