namespace Beyond.Common.EnumType
{
    /// <summary>
    /// 邮件队列的发送方式（Log_EmailQueue.SendType）：按邮件模板内容只加入发送队列、由服务发送的为 1，
    /// 与其他按模板入队处（Mem_UserMstBLL、WarehouseInAPIBLL）写入的 SendType = 1 一致
    /// </summary>
    public enum SendMailType
    {
        邮件模板内容 = 1
    }
}
