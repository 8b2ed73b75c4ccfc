/*
 * Maps an XML reply onto objects for XmlSerializer: a root element responses holding a single
 * response element. The response carries status, serial number, mail number, order status,
 * message, print file, JSON data and PDF info. Every member except msg is typed as object, so the
 * deserialized values have no fixed type, and readers must inspect or convert them before use.
 */
using System.Xml.Serialization;

namespace Beyond.Business.CommonWaybillContinuous
{
    /// <summary>
    /// The root takes its element name from the class and has no namespace, so the reply's root tag
    /// must be exactly responses with no namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class responses {
        
        private responsesResponse responseField;
        
        public responsesResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }
    
    /// <summary>
    /// Element names come from the lower-case property names, so they must match the reply's tags
    /// exactly, e.g. mailno and order_serial_no.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class responsesResponse {
        
        private object statusField;
        
        private object order_serial_noField;
        
        private object mailnoField;
        
        private object order_statusField;
        
        /// <summary>
        /// msg is the only string-typed member, so it can be read without conversion.
        /// </summary>
        private string msgField;
        
        private object print_fileField;

        private object json_dataField;
        private object pdf_infoField;

        public object status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public object order_serial_no {
            get {
                return this.order_serial_noField;
            }
            set {
                this.order_serial_noField = value;
            }
        }
        
        public object mailno {
            get {
                return this.mailnoField;
            }
            set {
                this.mailnoField = value;
            }
        }
        
        public object order_status {
            get {
                return this.order_statusField;
            }
            set {
                this.order_statusField = value;
            }
        }
        
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
        
        public object print_file {
            get {
                return this.print_fileField;
            }
            set {
                this.print_fileField = value;
            }
        }

        public object json_data {
            get {
                return this.json_dataField;
            }
            set {
                this.json_dataField = value;
            }
        }

        public object pdf_info {
            get {
                return this.pdf_infoField;
            }
            set {
                this.pdf_infoField = value;
            }
        }
    }


}
