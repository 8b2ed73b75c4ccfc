using System.Collections.Generic;

namespace Beyond.Entity.API
{
    /// <summary>
    /// Transport form for a single order. Besides the fixed fields, it keeps free-form string
    /// options in Options through SetOption and GetOption.
    /// </summary>
    public class SingleTransportFromMst
    {
        /// <summary>
        /// 转运单主表ID
        /// </summary>
        public long TransportFormMstID { get; set; }
        /// <summary>
        /// 计费类型
        /// </summary>
        public short FeeType { get; set; }
        /// <summary>
        /// 会员账号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 收货人名称
        /// </summary>
        public string DeliveryName { get; set; }
        /// <summary>
        /// 交件订单编号
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 委托件明细
        /// </summary>
        public string ProDetail { get; set; }

        /// <summary>
        /// 委托件数
        /// </summary>
        public int CountNum { get; set; }
        /// <summary>
        /// 要求（确认费用后，加填）
        /// </summary>
        public string RequireContent { get; set; }
        /// <summary>
        /// 交收数量
        /// </summary>
        public int DeliveryNum { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMsg { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// 零售订单编号
        /// </summary>
        public string DomesticStoreCode { get; set; }

        /// <summary>
        /// 是否一包多单
        /// </summary>
        public bool OneBagMoreOrder { get; set; }
        /// <summary>
        /// 订单形式（1：预约交件 2：随机交件）
        /// </summary>
        public short OrderForm { get; set; }

        /// <summary>
        /// 订单形式子项
        /// </summary>
        public string OrderFormEx { get; set; }
        /// <summary>
        /// 服务商的订单号
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 总包平数
        /// </summary>
        public int TotalPackets { get; set; }
        /// <summary>
        /// 剩余包平数
        /// </summary>
        public int RemainPackets { get; set; }
        /// <summary>
        /// 目的地
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// 增值服务（格式：0:增值服务1;1:增值服务2;...等）
        /// </summary>
        public string AddedServices { get; set; }
        /// <summary>
        /// 完成的增值服务（格式：0:增值服务1;1:增值服务2;...等）
        /// </summary>
        public string FinishedAddedServices { get; set; }

        /// <summary>
        /// 是否拍照
        /// </summary>
        public bool IsPhotograph { get; set; }
        /// <summary>
        /// 仓库ID
        /// 目的快递公司ID，就是服务商的ID
        /// 目的快递公司为服务商id
        /// </summary>
        public int WarehouseID { get; set; }
        /// <summary>
        /// 客户备注
        /// </summary>
        public string UserRemark { get; set; }
        /// <summary>
        /// 物流形式的产品编码  临时产品编码编号
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        ///  会员账户，非ID
        /// </summary>
        public string NewUserCode { get; set; }
        /// <summary>
        /// 委托人真实名字（会有别人替客户下单，替别人下的单也可以）
        /// </summary>
        public string TrueName { get; set; }
        /// <summary>
        /// 物流形式名称
        /// </summary>
        public string TransportFormName { get; set; }
        /// <summary>
        /// 退件标识
        /// </summary>
        public short? ReturnFlag { get; set; }

        /// <summary>
        /// 物品总金额
        /// </summary>
        public decimal GoodsAmount { get; set; }
        /// <summary>
        /// 单个物品限制
        /// </summary>
        public decimal SingleMaxLimit { get; set; }
        /// <summary>
        /// 物流目的地
        /// </summary>
        public string CountryOfDestination { get; set; }
        /// <summary>
        /// 是否自动开机
        /// </summary>
        public bool AutoOpenCheck { get; set; }
        /// <summary>
        /// Stays null until the first SetOption call stores something. Reading through GetOption
        /// avoids having to check for null.
        /// </summary>
        public Dictionary<string, string> Options { get; set; }
        /// <summary>
        /// 设置Option 选项
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public void SetOption(string key, string data)
        {
            // A null or empty key or value is silently ignored. Such a call cannot clear an option
            // or store an empty string, so any earlier value stays in place.
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(data)) return;
            // The dictionary is created lazily, so forms that never get an option don't allocate
            // one.
            if (Options == null) Options = new Dictionary<string, string>();
            // An existing key is overwritten, so the last write wins. For example,
            // SetOption("a","1") followed by SetOption("a","2") leaves "2".
            if (Options.ContainsKey(key)) Options[key] = data;
            else Options.Add(key, data);
        }
        /// <summary>
        /// 求得设置的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetOption(string key)
        {
            // Returns null for a null or empty key, for a missing dictionary, and for an absent
            // key alike, so callers cannot tell these cases apart. Values stored through SetOption
            // are never empty.
            if (string.IsNullOrEmpty(key) || Options == null || !Options.ContainsKey(key)) return null;
            return Options[key];
        }
    }
}
