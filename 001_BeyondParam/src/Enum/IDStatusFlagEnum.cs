namespace Beyond.Param.Transport
{
    /// <summary>
    /// 身份证状态 0：未使用 1：待审核 2：已审核(处理完成) -1：异常
    /// </summary>
    public enum IDStatusFlagEnum
    {
        Error = -1,
        NotUsed = 0,
        WaitAudit = 1,
        TransportFinish = 2
    }
}
