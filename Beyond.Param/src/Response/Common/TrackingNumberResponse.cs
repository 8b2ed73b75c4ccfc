
namespace Beyond.Param.Response.Common
{
    /// <summary>
    /// 附加信息
    /// </summary>
    public class ExtraInfo
    {
        /// <summary>
        /// 面单链接
        /// </summary>
        public string LabelUrl { get; set; }
        /// <summary>
        /// 运单面单链接
        /// </summary>
        public string WayBillLabelUrl { get; set; }
    }
    /// <summary>
    /// Carries the label links from ExtraInfo together with the order code, the tracking number and
    /// the routing codes.
    /// </summary>
    public class TrackingNumberResponse : ExtraInfo
    {
        /// <summary>
        /// 百世单号
        /// </summary>
        public string OrderCode { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string TrackingNumer { get; set; }
        /// <summary>
        /// 返回码(Success、OrderCodeIsExisted、SystemInAddressError、DestCodeError:目的地未匹配、OriginCodeError:收件地未匹配、CheckTokenOrCustomerCodeIsFail、FormatCheckFail、GetNumberEmpty、GetNumberFail、WarehouseNumberError、CodeIsNotFind、mistake、GetWayBillNoFail、
        /// SenderDispatchError:集包地匹配错误、PushOrderProductError:产品与小包分配结果不一致、OtherError)
        /// </summary>
        public string ReturnCode { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string ReturnMessage { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public string DestCode { get; set; }
        /// <summary>
        /// 始发地
        /// </summary>
        public string OriginCode { get; set; }

        /// <summary>
        /// 打包区
        /// </summary>
        public string PackagedArea { get; set; }

        /// <summary>
        /// 二维码
        /// </summary>
        public string TwoDimensionCode { get; set; }

        /// <summary>
        /// 面单地址
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 集包点编码
        /// </summary>
        public string DispatchCenterCode { get; set; }
        /// <summary>
        /// 获取单号类型
        /// </summary>
        public string GetNumberType { get; set; }

    }
}
