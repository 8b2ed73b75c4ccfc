namespace Beyond.Param.Charging
{
    /// <summary>
    /// 刷新运费的请求信息
    /// </summary>
    class RequestCharging
    {
    }
}
