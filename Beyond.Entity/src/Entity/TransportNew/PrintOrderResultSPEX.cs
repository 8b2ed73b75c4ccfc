/*
 * Holds the result of a print-order call in plain mutable fields: a PDF URL, an external code, a
 * transport order code, a message and a printable flag.
 */
using Beyond.Entity.Transport;

namespace Beyond.Entity.TransportNew
{
   public class PrintOrderResultSPEX
    {
        string pdfUrl;
        string externalCode;
        /// <summary>
        /// Defaults to false, so a result whose flag is never set reads as not printable.
        /// </summary>
        bool canbePrint;
        string transportOrderCode;
        string message;

        public string PdfUrl
        {
            get { return pdfUrl; }
            set { pdfUrl = value; }
        }

        public string ExternalCode
        {
            get { return externalCode; }
            set { externalCode = value; }
        }

        public bool CanbePrint
        {
            get { return canbePrint; }
            set { canbePrint = value; }
        }

        public string TransportOrderCode
        {
            get { return transportOrderCode; }
            set { transportOrderCode = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
