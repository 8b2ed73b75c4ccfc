using System;
using System.Collections.Generic;
using System.Collections;

namespace Beyond.Param.Common
{
    /// <summary>
    /// BoolOut and ErrMsg travel together: when BoolOut is false, ErrMsg carries the reason and the
    /// label fields should not be relied on.
    /// </summary>
    public class CommonPrintParam
    {
        /// <summary>
        /// 是否正常输出
        /// </summary>
        public bool BoolOut { get; set; }
        /// <summary>
        /// 输出错误提醒信息
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// 物流商代码
        /// </summary>
        public string ExpressCode { get; set; }
        /// <summary>
        /// 打印类型
        /// 1.包裹标签
        /// 2.运单标签
        /// </summary>
        public int WaybillType { get; set; }
        /// <summary>
        /// 原始运单号
        /// </summary>
        public string OriginalCode { get; set; }
        /// <summary>
        /// 新物流单号
        /// </summary>
        public string WaybillCode { get; set; }
        /// <summary>
        /// 打印二联码
        /// </summary>
        public string WaybillNextCode { get; set; }
        /// <summary>
        /// 标签ID
        /// </summary>
        public Int64 OrderId { get; set; }
        /// <summary>
        /// CommonPrint集合
        /// </summary>
        public List<CommonPrint> CommonPrints { get; set; }
        /// <summary>
        /// 当单号为从已报关走大包包裹 且面单已打印 是否需要提醒补码
        /// </summary>
        public bool IsReprintTips { get; set; }
        /// <summary>
        /// 是否需要设置分段打印参数
        /// </summary>
        public bool IsSetMultipartPrintParam { get; set; }
        /// <summary>
        /// 报关单号-当渠道只存在报关号时传值到srvInvokeParam.ReportCode给电子面单使用
        /// </summary>
        public string ClearanceNumber { get; set; }
    }

    /// <summary>
    /// One entry for each template to print. TemplateNumber sets the copy count, and TemplateType,
    /// which may be null, chooses 1 for PDF or 2 for image output.
    /// </summary>
    public class CommonPrint
    {
        /// <summary>
        /// 模板ID
        /// </summary>
        public int TemplateId { get; set; }
        /// <summary>
        /// 模板路径
        /// </summary>
        public string TemplatePath { get; set; }
        /// <summary>
        /// 模板Mapping
        /// </summary>
        public Hashtable HsTemplateMapping { get; set; }
        /// <summary>
        /// 打印份数
        /// </summary>
        public int TemplateNumber { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public double TemplateLong { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public double TemplateWidth { get; set; }
        /// <summary>
        /// 类型
        /// 1.PDF文件
        /// 2.图片文件
        /// </summary>
        public Int16? TemplateType { get; set; }
        /// <summary>
        /// 模板扩展字段
        /// </summary>
        public string TemplateExtendFiled { get; set; }
    }

    /// <summary>
    /// Maps a product, channel and domestic delivery code combination to a replacement template
    /// code.
    /// </summary>
    public class Tst_ChangeFaceSheetConfig
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 配货渠道代码
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 国内派送代码
        /// </summary>
        public string DomesticCode { get; set; }
        /// <summary>
        /// 新模板编号
        /// </summary>
        public string TemplateCode { get; set; }
    }
}
