namespace Beyond.API.uploadImage
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadIdCardOSSRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadIdCardOSS", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadIdCardOSSRequestBody Body;
        
        public UploadIdCardOSSRequest()
        {
        }
        
        public UploadIdCardOSSRequest(Beyond.API.uploadImage.UploadIdCardOSSRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadIdCardOSSRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string referenceNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string certificateNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string certificateName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string countryCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string certificateType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string certificateValidityDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string imagePath1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string imagePath2;
        
        public UploadIdCardOSSRequestBody()
        {
        }
        
        public UploadIdCardOSSRequestBody(string referenceNo, string certificateNo, string certificateName, string countryCode, string certificateType, string certificateValidityDate, string imagePath1, string imagePath2)
        {
            this.referenceNo = referenceNo;
            this.certificateNo = certificateNo;
            this.certificateName = certificateName;
            this.countryCode = countryCode;
            this.certificateType = certificateType;
            this.certificateValidityDate = certificateValidityDate;
            this.imagePath1 = imagePath1;
            this.imagePath2 = imagePath2;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadIdCardOSSResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadIdCardOSSResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadIdCardOSSResponseBody Body;
        
        public UploadIdCardOSSResponse()
        {
        }
        
        public UploadIdCardOSSResponse(Beyond.API.uploadImage.UploadIdCardOSSResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadIdCardOSSResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadIdCardOSSResult;
        
        public UploadIdCardOSSResponseBody()
        {
        }
        
        public UploadIdCardOSSResponseBody(string UploadIdCardOSSResult)
        {
            this.UploadIdCardOSSResult = UploadIdCardOSSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageOSSRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageOSS", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageOSSRequestBody Body;
        
        public GetImageOSSRequest()
        {
        }
        
        public GetImageOSSRequest(Beyond.API.uploadImage.GetImageOSSRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageOSSRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string path;
        
        public GetImageOSSRequestBody()
        {
        }
        
        public GetImageOSSRequestBody(string path)
        {
            this.path = path;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageOSSResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageOSSResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageOSSResponseBody Body;
        
        public GetImageOSSResponse()
        {
        }
        
        public GetImageOSSResponse(Beyond.API.uploadImage.GetImageOSSResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageOSSResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetImageOSSResult;
        
        public GetImageOSSResponseBody()
        {
        }
        
        public GetImageOSSResponseBody(byte[] GetImageOSSResult)
        {
            this.GetImageOSSResult = GetImageOSSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageOssApiRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageOssApi", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageOssApiRequestBody Body;
        
        public GetImageOssApiRequest()
        {
        }
        
        public GetImageOssApiRequest(Beyond.API.uploadImage.GetImageOssApiRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageOssApiRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string path;
        
        public GetImageOssApiRequestBody()
        {
        }
        
        public GetImageOssApiRequestBody(string path)
        {
            this.path = path;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageOssApiResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageOssApiResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageOssApiResponseBody Body;
        
        public GetImageOssApiResponse()
        {
        }
        
        public GetImageOssApiResponse(Beyond.API.uploadImage.GetImageOssApiResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
