/*
 * XML model of one "response" element that binds the child elements order_serial_no, mail_no,
 * pdf_info, status and msg through XmlSerializer attributes. Both YunDaSingleReponse and
 * YunDaResponses use it as their element type; they differ only in reading one or many of these
 * under the "responses" root.
 */
using System;
using System.Xml.Serialization;

namespace Beyond.Param.Response.YunDa
{
    [Serializable]
    public class YunDaResponse
    {
        private string _orderSerialNo;
        /// <summary>
        /// 请求时传入的订单号
        /// </summary>
        [XmlElement("order_serial_no")]
        public string OrderSerialNo
        {
            get { return _orderSerialNo; }
            set { _orderSerialNo = value; }
        } 
        private string _mailNo;
        /// <summary>
        /// 返回的运单号
        /// </summary>
        [XmlElement("mail_no")]
        public string MailNo
        {
            get { return _mailNo; }
            set { _mailNo = value; }
        }

        private string _pdfInfo;
        /// <summary>
        /// 返回的pdf码
        /// </summary>
        [XmlElement("pdf_info")]
        public string PdfInfo
        {
            get { return _pdfInfo; }
            set { _pdfInfo = value; }
        }

        /// <summary>
        /// Kept as a string rather than a bool, so success is checked by comparing text, and a
        /// missing element leaves it null, which matches neither documented value.
        /// </summary>
        private string _status;
        /// <summary>
        /// 请求成功或者失败，成功返回T，失败返回F
        /// </summary>
        [XmlElement("status")]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _msg;
        /// <summary>
        /// 请求的返回信息
        /// </summary>
        [XmlElement("msg")]
        public string Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }
}
