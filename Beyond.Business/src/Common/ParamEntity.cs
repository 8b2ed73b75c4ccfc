using Beyond.Entity.DBEntity;
using System.Collections.Generic;

namespace Beyond.Business.Common {
    /// <summary>
    /// A plain mutable holder passed between customs declaration steps with no validation. Until a
    /// caller assigns them, the string and list properties stay null, the dictionary stays null,
    /// and the int, long and decimal fields read as zero, so a step that reads a field must not
    /// assume an earlier step set it. The class has default internal access, so these protected
    /// internal members are reachable only within this assembly.
    /// </summary>
    public class ParamEntity {
        #region 报关入参

        /// <summary>
        /// Null until assigned; nothing here gives it a default or checks it.
        /// </summary>
        protected internal string anyCode { get; set; }

        /// <summary>
        /// 渠道CODE
        /// </summary>
        protected internal string channelCode { get; set; }
        /// <summary>
        /// 草稿表ID
        /// </summary>
        protected internal int productID { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        protected internal int createUser { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        protected internal decimal weight { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        protected internal int warehouseID { get; set; }
        /// <summary>
        /// 装运批次主表ID
        /// </summary>
        protected internal long transportFromMstID { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        protected internal string province { get; set; }
        /// <summary>
        /// 日志信息
        /// </summary>
        protected internal string logMessage { get; set; }
        /// <summary>
        /// 装运批次
        /// </summary>
        protected internal List<TR_TransportFromMst> fromList { get; set; }
        /// <summary>
        /// 装运批次详情
        /// </summary>
        protected internal List<TR_TransportFromDtl> fromDtlList { get; set; }
        /// <summary>
        /// 装运批次商品明细
        /// </summary>
        protected internal List<TR_TransportFromItem> itemList { get; set; }
        /// <summary>
        /// 商品集合
        /// </summary>
        protected internal Dictionary<int, int> dicItemList { get; set; }
        /// <summary>
        /// 国家英文
        /// </summary>
        protected internal string EnglishNameOfCountry { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        protected internal string PostCode { get; set; }
        /// <summary>
        /// 申报价值
        /// </summary>
        protected internal decimal DeclareValue { get; set; }
        /// <summary>
        /// 旅客证件
        /// </summary>
        protected internal string IdCardNo { get; set; }
        #endregion
    }
}
