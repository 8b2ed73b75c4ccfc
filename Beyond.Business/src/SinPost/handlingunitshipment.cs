namespace Beyond.Business.SinPost {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class handlingunitshipment {
        
        private string trackingNumberField;
        
        private float weightField;
        
        private float packageLengthField;
        
        private bool packageLengthFieldSpecified;
        
        private float packageWidthField;
        
        private bool packageWidthFieldSpecified;
        
        private float packageHeightField;
        
        private bool packageHeightFieldSpecified;
        
        private float volumeField;
        
        private bool volumeFieldSpecified;
        
        private contentdetail[] contentDetailItemsField;

        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        public float Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public float PackageLength {
            get {
                return this.packageLengthField;
            }
            set {
                this.packageLengthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PackageLengthSpecified {
            get {
                return this.packageLengthFieldSpecified;
            }
            set {
                this.packageLengthFieldSpecified = value;
            }
        }
        
        public float PackageWidth {
            get {
                return this.packageWidthField;
            }
            set {
                this.packageWidthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PackageWidthSpecified {
            get {
                return this.packageWidthFieldSpecified;
            }
            set {
                this.packageWidthFieldSpecified = value;
            }
        }
        
        public float PackageHeight {
            get {
                return this.packageHeightField;
            }
            set {
                this.packageHeightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PackageHeightSpecified {
            get {
                return this.packageHeightFieldSpecified;
            }
            set {
                this.packageHeightFieldSpecified = value;
            }
        }
        
        public float Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool VolumeSpecified {
            get {
                return this.volumeFieldSpecified;
            }
            set {
                this.volumeFieldSpecified = value;
            }
        }
        
        public contentdetail[] ContentDetailItems {
            get {
                return this.contentDetailItemsField;
            }
            set {
                this.contentDetailItemsField = value;
            }
        }
    }
}
