namespace Beyond.Business.WSSpeedPostTools {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="entity.orderonlinetool.api.fpx")]
    public class chargeCalculateRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cargoCodeField;
        
        private string countryCodeField;
        
        private string displayOrderField;
        
        private string heightField;
        
        private string lengthField;
        
        private string postCodeField;
        
        private string[] productCodeField;
        
        private string startShipmentIdField;
        
        private string weightField;
        
        private string widthField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string cargoCode {
            get {
                return this.cargoCodeField;
            }
            set {
                this.cargoCodeField = value;
                this.RaisePropertyChanged("cargoCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("countryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string displayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
                this.RaisePropertyChanged("displayOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string postCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
                this.RaisePropertyChanged("postCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("productCode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string[] productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("productCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string startShipmentId {
            get {
                return this.startShipmentIdField;
            }
            set {
                this.startShipmentIdField = value;
                this.RaisePropertyChanged("startShipmentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("width");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                } 
                while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                } 
                while ((handler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="entity.orderonlinetool.api.fpx")]
    public class findTrackingNumberResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ackField;
        
        private string channelNumberField;
        
        private errors[] errorsField;
        
        private string referenceNumberField;
        
        private string timestampField;
        
        private string trackingNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string ack {
            get {
                return this.ackField;
            }
            set {
                this.ackField = value;
                this.RaisePropertyChanged("ack");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string channelNumber {
            get {
                return this.channelNumberField;
            }
            set {
                this.channelNumberField = value;
                this.RaisePropertyChanged("channelNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("errors", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public errors[] errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged("errors");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
                this.RaisePropertyChanged("referenceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
                this.RaisePropertyChanged("timestamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string trackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
                this.RaisePropertyChanged("trackingNumber");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                } 
                while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                } 
                while ((handler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
