using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Param.Common;
using Beyond.Param.Enum;

namespace Beyond.Business.CommonWaybill
{
    /// <summary>
    /// 打面单的基础内容
    /// </summary>
    public partial class CommonWaybillBase
    {
        /// <summary>
        /// 转运订单的主体信息
        /// </summary>
        public TR_TransportFromMst FromMst { get; set; }
        /// <summary>
        /// Stored and read by other code; nothing in this class sets it.
        /// </summary>
        public Tst_VirtualAddress WarehouseEntity { get; set; }

        /// <summary>
        /// 订单中的所有的物流信息
        /// </summary>
        public List<TR_TransportFromMst> FromMsts{ get; set; }
        /// <summary>
        /// 转运订单的商品信息
        /// </summary>
        public List<TR_GoodsWareHouse> GoodWares { get; set; }
        /// <summary>
        /// 转运订单的主信息
        /// </summary>
        public TR_TransportOrderMst OrderMst { get; set;}
        /// <summary>
        /// 转运订单的详细信息包括地址信息
        /// </summary>
        public TR_TransportOrderDtl OrderDtl { get; set; }
        /// <summary>
        /// 支付的信息
        /// </summary>
        public Fin_OrderPayNew OrderPay { get; set; }
        /// <summary>
        /// 第三方接口配置信息
        /// </summary>
        public Sys_ThirdDeliveryInterfaceConfig DeliveryConfig { get; set; }
        /// <summary>
        /// 发件人信息
        /// </summary>
        public Sys_ThirdDeliverySenderInfo SenderInfo { get; set; }
        /// <summary>
        /// 订单商品信息
        /// </summary>        
        public List<TR_TransportFromItem> FromItemInfos { get; set; }
        //物流公司信息
        public Sys_LogisticsCompany LogisticsCompany { get; set; }
        //订单属性设置
        public Tr_TransportOrderAttr OrderAttr { get; set; }
        /// <summary>
        /// 成品上传地址
        /// </summary>
        public string PrintFilePath { get; set; }

        /// <summary>
        /// 清关信息
        /// </summary>
        public Tr_CustomsClearanceAttr CustomsClearance { get; set; }

        /// <summary>
        /// 省市区
        /// </summary>
        public Sys_Area Area { get; set; }

        /// <summary>
        /// 自提仓库
        /// </summary>
        public TR_TakeSelfWhouse TakeSelfWhouse { get; set; }

        /// <summary>
        /// 会员分类及用户信息
        /// </summary>
        public TupleData<MEM_Categeory, Mem_UserMst> MemInfoData { get; set; }

        /// <summary>
        /// 操作用户id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 标记是否校验结束，true可继续取物流编号,false取物流编号失败
        /// </summary>
        public bool IsFinish { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 物流编号
        /// </summary>
        public string WaybillNumber { get; set; }
        /// <summary>
        ///物流公司编码
        /// </summary>
        public string ExpressComanyCode { get; set; }
        /// <summary>
        ///物流报文
        /// </summary>
        public string Waybill { get; set; }
        /// <summary>
        /// 基础区
        /// </summary>
        public string PanelDtbArea { get; set; }
        /// <summary>
        /// 基础包材区
        /// </summary>
        public string PanelDtbPackingArea { get; set; }
        /// <summary>
        /// 集包号
        /// </summary>
        public string PackageNo { get; set; }
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode { get; set; }
        /// <summary>
        /// 物流编号url
        /// </summary>
        public string WayBillLabelUrl { get; set; }
        /// <summary>
        /// Settings for multipart printing; this class does not set a default, so it stays null
        /// until another step assigns it.
        /// </summary>
        public MultipartPrintParam MultipartPrintParam { get; set; }
        /// <summary>
        /// 写打单编号的日志
        /// </summary>
        public bool WriteGetNumberLog(int waybillType, string expressCompanyCode)
        {
            string wName = EnumCommonWaybillType.GetDesc(waybillType);
            return WriteGetNumberLog(wName,expressCompanyCode);
        }
        /// <summary>
        /// 写打单编号的日志：转运单取得的物流编号连同面单类型、快递公司记入订单日志
        /// </summary>
        public bool WriteGetNumberLog(string waybillName, string expressCompanyCode)
        {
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
