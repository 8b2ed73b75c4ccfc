using System;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Common
{
    /// <summary>
    /// One returned file: its type code, business subtype and download link.
    /// </summary>
    [Serializable]
    public class FileInfosItem
    {
        /// <summary>
        /// A string code, so "2" and 2 both arrive as text; compare against string values.
        /// </summary>
        private string _fileType;
        /// <summary>
        /// 文件类型 type
        ///  1：袋单
        ///  2：电子面单
        ///  3：配货单
        ///  4: 清关单证
        ///  5: 报价单
        ///  6: 发票
        ///  7: 箱单
        ///  8: 形式发票
        ///  51: 申请称单
        ///  52: 申请袋单
        ///  53: 报价面单
        ///  54: 报价袋单
        /// </summary>
        [JsonProperty("fileType")]
        public string FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }
        /// <summary>
        /// Tells apart the copies of a multi-part PDF label, for example the first and second copy
        /// of a waybill label.
        /// </summary>
        private string _filebiztype;
        /// <summary>
        /// 文件业务类型 fileBizType
        /// 当返回类型是PDF类型且包含两联时需要区分联：
        /// 1联：build_label_pdf_with_waybill_1
        /// 2联：build_label_pdf_with_waybill_2
        /// 3联：build_label_pdf_with_waybill_3
        /// 申请袋单-申请称单：apply_bag_label_pdf_1
        /// 申请袋单-申请袋单：apply_bag_label_pdf_2
        /// 报价面单：quotation_bag_label_pdf
        /// 报价袋单：quotation_bag_label_pdf
        /// 数据传输文件：data_transfer_file
        /// 报价单：quotation
        /// 发票：invoice
        /// 箱单：packing_list
        /// 形式发票：performance_invoice
        /// </summary>
        [JsonProperty("fileBizType")]
        public string FileBizType
        {
            get { return _filebiztype; }
            set { _filebiztype = value; }
        }
        private string _fileurl;
        /// <summary>
        /// 文件链接
        /// </summary>
        [JsonProperty("fileUrl")]
        public string FileUrl
        {
            // Link as returned; it is not checked or fetched here.
            get { return _fileurl; }
            set { _fileurl = value; }
        }
    }
}
