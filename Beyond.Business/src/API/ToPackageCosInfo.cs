/*
 * Records a package change for warehouse sync, then schedules it for dispatch. setPackage keys
 * everything by referOrderId and serializes the whole NewPckageInfo to JSON. It first stores a
 * Log_RabbitMQ row naming the Warehouse exchange and the NEW_ORDER_COS_SYN queue. It then passes a
 * closure to PushToJobManager that adds one dispatch entry with the same key and payload.
 * EnumPackageOperateType lists the string values used for operateType.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using QUADARIO.EntityDto;
using Beyond.Business;
using Beyond.Business.Log;
namespace Beyond.Business.API
{
    public class ToPackageCosInfo:BaseBLL
    {
        public static void setPackage(NewPckageInfo newPckageInfo)
        {
            // The key comes from referOrderId and may be null. The log row and the dispatch entry
            // share this key and this JSON payload.
            string KeyData = newPckageInfo.referOrderId;
            string ParamsData = JsonConvert.SerializeObject(newPckageInfo);
            Loggers.WriteLine("KeyData：" + KeyData + "，ParamsData：" + ParamsData);
            // The log row is saved through BaseBLL.Add before the dispatch closure is handed off.
            // keyParamOther is set to an empty string.
            Log_RabbitMQ ccc = new Log_RabbitMQ();
            ccc.exchangeName = "Warehouse";
            ccc.queueName = "NEW_ORDER_COS_SYN";
            ccc.sendContent = ParamsData;
            ccc.keyParam = KeyData;
            ccc.keyParamOther = "";
            ccc.CreateTime = DateTime.Now;
            new BaseBLL().Add(ccc);
            // PlanSendTime is evaluated inside the closure, not when setPackage is called. If the
            // closure runs at 10:00:00, the entry is planned for 10:05:00.
            PushToJobManager.AsynExecute(() =>
            {
                PushToJobManager.AddToDispatchData(new List < DispatchDataParams> {
                new DispatchDataParams
                {
                    PushType= "NEW_ORDER_COS_SYN",
                    KeyData=KeyData,
                    ParamsData=ParamsData,
                    PlanSendTime=DateTime.Now.AddMinutes(5)
                } }
                );
            }
                        
                );
        }
    }
    /// <summary>
    /// String constants for operateType values, each tagged with its display label through
    /// EnumAttribute.
    /// </summary>
    public class EnumPackageOperateType : Beyond.Param.Common.EnumBase
    {
        /// <summary>
        /// 单票
        /// </summary>
        [EnumAttribute("单票")]
        public const string  Single = "single";
        /// <summary>
        /// 合箱
        /// </summary>
        [EnumAttribute("合箱")]
        public const string  Merge = "merge";
        /// <summary>
        /// 分箱
        /// </summary>
        [EnumAttribute("分箱")]
        public const string  Split = "split";
        /// <summary>
        /// 合箱转单票
        /// </summary>
        [EnumAttribute("合箱转单票")]
        public const string  MergeToSingle = "mergeToSingle";
        /// <summary>
        /// 单票转合箱
        /// </summary>
        [EnumAttribute("单票转合箱")]
        public const string  SingleToMerge = "singleToMerge";
        /// <summary>
        /// 取消合箱
        /// </summary>
        [EnumAttribute("取消合箱")]
        public const string  CancelMerge = "cancelMerge";
        /// <summary>
        /// 认领
        /// </summary>
        [EnumAttribute("认领")]
        public const string  Claim = "claim";
        /// <summary>
        /// 取消包裹
        /// </summary>
        [EnumAttribute("取消包裹")]
        public const string Cancel = "cancel";
        /// <summary>
        /// 修改包裹
        /// </summary>
        [EnumAttribute("修改包裹")]
        public const string Update = "update";
        /// <summary>
        /// 订单支付成功
        /// </summary>
        [EnumAttribute("订单支付成功")]
        public const string OrderPay = "orderPay";
        /// <summary>
        /// 合箱申请
        /// </summary>
        [EnumAttribute("合箱申请")]
        public const string MergeApply = "mergeApply";
        /// <summary>
        /// 修改重量
        /// </summary>
        [EnumAttribute("修改重量")]
        public const string UpdateWeight = "updateWeight";
    }
    /// <summary>
    /// Serialized field by field as the dispatch payload, so unset mstID or orderID appear as null.
    /// operateType is a plain string, and nothing here checks it against EnumPackageOperateType.
    /// </summary>
    public class NewPckageInfo
    {
        public Nullable<long> mstID;
        public Nullable<long> orderID;
        public string referOrderId;
        public string operateType;
    }
}
