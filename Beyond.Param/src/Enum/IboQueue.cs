namespace Beyond.Param.Enum
{
    /// <summary>
    /// 交换机
    /// </summary>
    public enum iboExchangeEnum
    {
        /// <summary>
        ///业务交换机 
        /// </summary>
        iboBusinessExchange,
        /// <summary>
        /// delay死信队列交换机
        /// </summary>
        iboDeadLetterExchange,
        /// <summary>
        /// 重试队列交换机
        /// </summary>
        iboRetryExchange
    }
    /// <summary>
    /// 队列
    /// </summary>
    public enum iboQueueEnum
    {
        /// <summary>
        /// 日志队列
        /// </summary>
        IBO_INSERTLOG_QUEUE,
        /// <summary>
        /// 建立关系
        /// </summary>
        IBO_PACKAGE_INSTOCK_QUEUE,
        /// <summary>
        /// 时间相关
        /// </summary>
        IBO_UpOrDownTime_QUEUE,
        /// <summary>
        /// 更新单号类型数据
        /// </summary>
        IBO_ExpressBillCode_QUEUE,
        /// <summary>
        /// 入库新增一条运输状态数据
        /// </summary>
        IBO_InsertTransportClaim_QUEUE,  
        /// <summary>
        /// 推送认领
        /// </summary>
        IBO_PushClaimTransaction_QUEUE,
        /// <summary>
        /// 修改运输单的状态
        /// </summary>
        IBO_ChangeTransportStatus_QUEUE,
        /// <summary>
        /// These members have no explicit values, so each one's number comes from its position.
        /// This one is 7 because it is the eighth member. Inserting or reordering a member above it
        /// shifts the value of every later member. Append new queues at the end if the numbers are
        /// stored or sent anywhere.
        /// </summary>
        IBO_AddOrderEvent_QUEUE,
        /// <summary>
        /// 更新运输单时间节点
        /// </summary>
        IBO_TR_OperateTime_QUEUE,
        /// <summary>
        /// 扣费
        /// </summary>
        IBO_DeductFee_QUEUE,
        /// <summary>
        /// 操作运输单的属性
        /// </summary>
        IBO_TransportOrderAttr_QUEUE,
        /// <summary>
        /// 推送客户消息
        /// </summary>
        IBO_PushMessage_QUEUE,
        /// <summary>
        /// 包裹与集包表的中间关系
        /// </summary>
        IBO_Tst_WbBagPackage_QUEUE,
        /// <summary>
        /// 业务队列(发送失败存入死信表时记录)
        /// </summary>
        IBOBusinessQueue,
        /// <summary>
        /// 通知队列(微信、邮件、短信)
        /// </summary>
        SendNoticeQueue,
    }
}
