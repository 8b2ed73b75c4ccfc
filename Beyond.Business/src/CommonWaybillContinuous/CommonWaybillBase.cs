/*
 * Holds the state used to produce the waybill for one outbound transport record: the record and
 * others in its batch, the order and its detail, the carrier interface config, the sender, the
 * warehouse address, the area, the item list and the packer. It also holds the results: the
 * waybill number, the error message and the finished flag. The two WriteGetNumberLog overloads
 * record the obtained number in the order log. The int overload turns a waybill type into its
 * description and passes it to the string overload. Set WaybillNumber, UserId and OrderMst before
 * logging; a null OrderMst throws NullReferenceException.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Beyond.ViewEntity;
using System.Collections.Generic;

namespace Beyond.Business.CommonWaybillContinuous
{
    /// <summary>
    /// 面单基础
    /// </summary>
    public partial class CommonWaybillBase
    {
        /// <summary>
        /// 当前出库实体
        /// </summary>
        public TR_TransportFromMst FromMst { get; set; }
        /// <summary>
        /// 仓库地址
        /// </summary>
        public Tst_VirtualAddress WarehouseEntity { get; set; }
        /// <summary>
        /// 同批次出库单列表
        /// </summary>
        public List<TR_TransportFromMst> FromMsts { get; set; }
        /// <summary>
        /// 订单
        /// </summary>
        public TR_TransportOrderMst OrderMst { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public TR_TransportOrderDtl OrderDtl { get; set; }
        /// <summary>
        /// 第三方配送接口配置
        /// </summary>
        public Sys_ThirdDeliveryInterfaceConfig DeliveryConfig { get; set; }
        /// <summary>
        /// 第三方运输商家信息
        /// </summary>
        public Sys_ThirdDeliverySenderInfo SenderInfo { get; set; }
        /// <summary>
        /// 当前出库单明细列表
        /// </summary>
        public List<Trview_TransportItemInfo> FromItemInfos { get; set; }
        /// <summary>
        /// 快递公司
        /// </summary>
        public Sys_LogisticsCompany LogisticsCompany { get; set; }
        /// <summary>
        /// 查询交言类
        /// </summary>
        public Tr_TransportOrderAttr OrderAttr { get; set; }
        /// <summary>
        /// 行政区划
        /// </summary>
        public Sys_Area Area { get; set; }
        /// <summary>
        /// 包装人
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 当前对象物流单是否生成
        /// </summary>
        public bool IsFinish { get; set; }
        /// <summary>
        /// 异常返回信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 物流单号
        /// </summary>        
        public string WaybillNumber { get; set; }
        /// <summary>
        /// 快递公司code
        /// </summary>
        public string ExpressComanyCode { get; set; }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string Waybill { get; set; }

        // 三个格子的区域代码
        public string PanelDtbArea { get; set; }

        public string PanelDtbPackingArea { get; set; }
        public string PackageNo { get; set; }
        /// <summary>
        /// 组合打印参数
        /// </summary>
        public MultipartPrintParam MultipartPrintParam { get; set; }


        /// <summary>
        /// 统一写面单类型获取日志
        /// </summary>
        /// <param name="waybillType"></param>
        /// <returns></returns>
        public bool WriteGetNumberLog(int waybillType, string expressCompanyCode)
        {
            // Looks up the description of the numeric waybill type, so the log remark holds
            // readable text instead of the raw number.
            string waybillDesc = EnumCommonWaybillType.GetDesc(waybillType);
            // Passes the description to the string overload, so both overloads write the same log
            // shape.
            return this.WriteGetNumberLog(waybillDesc, expressCompanyCode);
        }
        /// <summary>
        /// 写打单编号的日志：转运单取得的物流编号连同面单类型、快递公司记入订单日志
        /// </summary>
        public bool WriteGetNumberLog(string waybillName, string expressCompanyCode)
        {
            // Writes an order log entry with ActionType 1, tied to the order through RelateType
            // Order and RelateID. The description embeds the current WaybillNumber, so it must be
            // assigned first. Remarks joins the name and the company code with a comma: a name
            // "Standard" and code "ABC" give "Standard,ABC". The result is the insert's BoolOut.
            return new Beyond.Business.Log.Log_OrderLogBLL().Insert(new Log_OrderLog
            {
                ActionType = 1,
                CreateUserID = UserId,
                Descriptions = "获取物流编号：" + WaybillNumber,
                OrderCode = OrderMst.TransportOrderCode,
                RelateID = OrderMst.TransportOrderID,
                RelateType = (short)EnumRelateType.Order,
                Remarks = waybillName + "," + expressCompanyCode
            }).BoolOut;
        }

    }
}
