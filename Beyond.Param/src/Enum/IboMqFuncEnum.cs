namespace Beyond.Param.Enum
{
    /// <summary>
    /// 消息队列处理功能
    /// </summary>
    public enum IboMqFuncEnum
    {
        /// <summary>
        /// 入库新增一条运输状态数据
        /// </summary>
        InsertTransportClaim = 1,
        /// <summary>
        /// 修改运输单的状态
        /// </summary>
        ChangeTransportStatus = 2,
        /// <summary>
        /// 推送认领
        /// </summary>
        InsertPushClaimTransaction = 3,
        /// <summary>
        /// Values are explicit here and not in declaration order, so adding a member never
        /// renumbers the others. Give a new member a number that is not already used.
        /// </summary>
        AddOrderEvent = 4,
        /// <summary>
        /// 更新运输单时间节点
        /// </summary>
        TR_OperateTime = 5,
        /// <summary>
        /// 扣费
        /// </summary>
        DeductFee = 6,
        LogOrder = 7,
        LogBSRChannel = 8,
        /// <summary>
        /// 操作运输单的属性
        /// </summary>
        TransportOrderAttr = 9,
        /// <summary>
        /// 包裹与集包表的中间关系
        /// </summary>
        Tst_WbBagPackage = 10,
        /// <summary>
        /// 推送客户消息
        /// </summary>
        PushMessage = 11,
        /// <summary>
        /// Numbers 1 to 13 are each used once. The next free value is 14.
        /// </summary>
        TR_OperateTime_UpOrDownTime = 12,
        /// <summary>
        /// 更新单号类型数据
        /// </summary>
        ExpressBillCode = 13,
        /// <summary>
        /// 渠道规则日志(Log_BSR_Channel)，同 LogBSRChannel
        /// </summary>
        PTLogBSR = LogBSRChannel,
        /// <summary>
        /// 微信、邮件、短信通知(批量)
        /// </summary>
        SendNotice = 14,
    }
}
