namespace Beyond.API.uploadImage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadLogisticIdCardResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadLogisticIdCardResponseBody Body;
        
        public DownloadLogisticIdCardResponse() {
        }
        
        public DownloadLogisticIdCardResponse(Beyond.API.uploadImage.DownloadLogisticIdCardResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadLogisticIdCardJustGenerateRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardJustGenerate", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateRequestBody Body;
        
        public DownloadLogisticIdCardJustGenerateRequest() {
        }
        
        public DownloadLogisticIdCardJustGenerateRequest(Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DownloadLogisticIdCardJustGenerateRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string logisticsCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileContent;
        
        public DownloadLogisticIdCardJustGenerateRequestBody() {
        }
        
        public DownloadLogisticIdCardJustGenerateRequestBody(string logisticsCode, string fileContent) {
            this.logisticsCode = logisticsCode;
            this.fileContent = fileContent;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadLogisticIdCardJustGenerateZipRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardJustGenerateZip", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequestBody Body;
        
        public DownloadLogisticIdCardJustGenerateZipRequest() {
        }
        
        public DownloadLogisticIdCardJustGenerateZipRequest(Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadAttrListRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrList", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadAttrListRequestBody Body;
        
        public DownloadAttrListRequest() {
        }
        
        public DownloadAttrListRequest(Beyond.API.uploadImage.DownloadAttrListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadAttrListResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrListResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadAttrListResponseBody Body;
        
        public DownloadAttrListResponse() {
        }
        
        public DownloadAttrListResponse(Beyond.API.uploadImage.DownloadAttrListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadAttrListTestRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrListTest", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadAttrListTestRequestBody Body;
        
        public DownloadAttrListTestRequest() {
        }
        
        public DownloadAttrListTestRequest(Beyond.API.uploadImage.DownloadAttrListTestRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UploadFileSoapClient : System.ServiceModel.ClientBase<UploadFileSoap>, UploadFileSoap {
        public UploadFileSoapClient() {
        }
        
        public UploadFileSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UploadFileSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadFileSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadFileSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.UploadIdCardOSSResponse Beyond.API.uploadImage.UploadFileSoap.UploadIdCardOSS(Beyond.API.uploadImage.UploadIdCardOSSRequest request) {
            return base.Channel.UploadIdCardOSS(request);
        }
        
        public string UploadIdCardOSS(string referenceNo, string certificateNo, string certificateName, string countryCode, string certificateType, string certificateValidityDate, string imagePath1, string imagePath2) {
            Beyond.API.uploadImage.UploadIdCardOSSRequest inValue = new Beyond.API.uploadImage.UploadIdCardOSSRequest();
            inValue.Body = new Beyond.API.uploadImage.UploadIdCardOSSRequestBody();
            inValue.Body.referenceNo = referenceNo;
            inValue.Body.certificateNo = certificateNo;
            inValue.Body.certificateName = certificateName;
            inValue.Body.countryCode = countryCode;
            inValue.Body.certificateType = certificateType;
            inValue.Body.certificateValidityDate = certificateValidityDate;
            inValue.Body.imagePath1 = imagePath1;
            inValue.Body.imagePath2 = imagePath2;
            Beyond.API.uploadImage.UploadIdCardOSSResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).UploadIdCardOSS(inValue);
            return retVal.Body.UploadIdCardOSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.GetImageOSSResponse Beyond.API.uploadImage.UploadFileSoap.GetImageOSS(Beyond.API.uploadImage.GetImageOSSRequest request) {
            return base.Channel.GetImageOSS(request);
        }
        
        public byte[] GetImageOSS(string path) {
            Beyond.API.uploadImage.GetImageOSSRequest inValue = new Beyond.API.uploadImage.GetImageOSSRequest();
            inValue.Body = new Beyond.API.uploadImage.GetImageOSSRequestBody();
            inValue.Body.path = path;
            Beyond.API.uploadImage.GetImageOSSResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).GetImageOSS(inValue);
            return retVal.Body.GetImageOSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.GetImageOssApiResponse Beyond.API.uploadImage.UploadFileSoap.GetImageOssApi(Beyond.API.uploadImage.GetImageOssApiRequest request) {
            return base.Channel.GetImageOssApi(request);
        }
        
        public byte[] GetImageOssApi(string path) {
            Beyond.API.uploadImage.GetImageOssApiRequest inValue = new Beyond.API.uploadImage.GetImageOssApiRequest();
            inValue.Body = new Beyond.API.uploadImage.GetImageOssApiRequestBody();
            inValue.Body.path = path;
            Beyond.API.uploadImage.GetImageOssApiResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).GetImageOssApi(inValue);
            return retVal.Body.GetImageOssApiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.UploadIdCardResponse Beyond.API.uploadImage.UploadFileSoap.UploadIdCard(Beyond.API.uploadImage.UploadIdCardRequest request) {
            return base.Channel.UploadIdCard(request);
        }
        
        public string UploadIdCard(byte[] FileByteArray, int FileLength, string fileName) {
            Beyond.API.uploadImage.UploadIdCardRequest inValue = new Beyond.API.uploadImage.UploadIdCardRequest();
            inValue.Body = new Beyond.API.uploadImage.UploadIdCardRequestBody();
            inValue.Body.FileByteArray = FileByteArray;
            inValue.Body.FileLength = FileLength;
            inValue.Body.fileName = fileName;
            Beyond.API.uploadImage.UploadIdCardResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).UploadIdCard(inValue);
            return retVal.Body.UploadIdCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.GetImageResponse Beyond.API.uploadImage.UploadFileSoap.GetImage(Beyond.API.uploadImage.GetImageRequest request) {
            return base.Channel.GetImage(request);
        }
        
        public byte[] GetImage(string path) {
            Beyond.API.uploadImage.GetImageRequest inValue = new Beyond.API.uploadImage.GetImageRequest();
            inValue.Body = new Beyond.API.uploadImage.GetImageRequestBody();
            inValue.Body.path = path;
            Beyond.API.uploadImage.GetImageResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).GetImage(inValue);
            return retVal.Body.GetImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.UploadOtherImageResponse Beyond.API.uploadImage.UploadFileSoap.UploadOtherImage(Beyond.API.uploadImage.UploadOtherImageRequest request) {
            return base.Channel.UploadOtherImage(request);
        }
        
        public string UploadOtherImage(byte[] fileByteArray, int fileLength, string fileName, string folder) {
            Beyond.API.uploadImage.UploadOtherImageRequest inValue = new Beyond.API.uploadImage.UploadOtherImageRequest();
            inValue.Body = new Beyond.API.uploadImage.UploadOtherImageRequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.fileLength = fileLength;
            inValue.Body.fileName = fileName;
            inValue.Body.folder = folder;
            Beyond.API.uploadImage.UploadOtherImageResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).UploadOtherImage(inValue);
            return retVal.Body.UploadOtherImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.UploadOtherImageForMoreSiteResponse Beyond.API.uploadImage.UploadFileSoap.UploadOtherImageForMoreSite(Beyond.API.uploadImage.UploadOtherImageForMoreSiteRequest request) {
            return base.Channel.UploadOtherImageForMoreSite(request);
        }
        
        public string UploadOtherImageForMoreSite(byte[] fileByteArray, int fileLength, string fileName, string folder, string siteCode) {
            Beyond.API.uploadImage.UploadOtherImageForMoreSiteRequest inValue = new Beyond.API.uploadImage.UploadOtherImageForMoreSiteRequest();
            inValue.Body = new Beyond.API.uploadImage.UploadOtherImageForMoreSiteRequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.fileLength = fileLength;
            inValue.Body.fileName = fileName;
            inValue.Body.folder = folder;
            inValue.Body.siteCode = siteCode;
            Beyond.API.uploadImage.UploadOtherImageForMoreSiteResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).UploadOtherImageForMoreSite(inValue);
            return retVal.Body.UploadOtherImageForMoreSiteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.UploadFileForFolderResponse Beyond.API.uploadImage.UploadFileSoap.UploadFileForFolder(Beyond.API.uploadImage.UploadFileForFolderRequest request) {
            return base.Channel.UploadFileForFolder(request);
        }
        
        public string UploadFileForFolder(byte[] fileByteArray, int fileLength, string fileName, string folder) {
            Beyond.API.uploadImage.UploadFileForFolderRequest inValue = new Beyond.API.uploadImage.UploadFileForFolderRequest();
            inValue.Body = new Beyond.API.uploadImage.UploadFileForFolderRequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.fileLength = fileLength;
            inValue.Body.fileName = fileName;
            inValue.Body.folder = folder;
            Beyond.API.uploadImage.UploadFileForFolderResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).UploadFileForFolder(inValue);
            return retVal.Body.UploadFileForFolderResult;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.GetImageV2Response Beyond.API.uploadImage.UploadFileSoap.GetImageV2(Beyond.API.uploadImage.GetImageV2Request request) {
            return base.Channel.GetImageV2(request);
        }
        
        public byte[] GetImageV2(string path) {
            Beyond.API.uploadImage.GetImageV2Request inValue = new Beyond.API.uploadImage.GetImageV2Request();
            inValue.Body = new Beyond.API.uploadImage.GetImageV2RequestBody();
            inValue.Body.path = path;
            Beyond.API.uploadImage.GetImageV2Response retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).GetImageV2(inValue);
            return retVal.Body.GetImageV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.UploadImageV2Response Beyond.API.uploadImage.UploadFileSoap.UploadImageV2(Beyond.API.uploadImage.UploadImageV2Request request) {
            return base.Channel.UploadImageV2(request);
        }
        
        public string UploadImageV2(byte[] fileByteArray, string folder, int folderType, string fileName, int fileNameType) {
            Beyond.API.uploadImage.UploadImageV2Request inValue = new Beyond.API.uploadImage.UploadImageV2Request();
            inValue.Body = new Beyond.API.uploadImage.UploadImageV2RequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.folder = folder;
            inValue.Body.folderType = folderType;
            inValue.Body.fileName = fileName;
            inValue.Body.fileNameType = fileNameType;
            Beyond.API.uploadImage.UploadImageV2Response retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).UploadImageV2(inValue);
            return retVal.Body.UploadImageV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.GenerateZipDownloadResponse Beyond.API.uploadImage.UploadFileSoap.GenerateZipDownload(Beyond.API.uploadImage.GenerateZipDownloadRequest request) {
            return base.Channel.GenerateZipDownload(request);
        }
        
        public byte[] GenerateZipDownload(string folder, string fileName) {
            Beyond.API.uploadImage.GenerateZipDownloadRequest inValue = new Beyond.API.uploadImage.GenerateZipDownloadRequest();
            inValue.Body = new Beyond.API.uploadImage.GenerateZipDownloadRequestBody();
            inValue.Body.folder = folder;
            inValue.Body.fileName = fileName;
            Beyond.API.uploadImage.GenerateZipDownloadResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).GenerateZipDownload(inValue);
            return retVal.Body.GenerateZipDownloadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.DownloadIdCardZipResponse Beyond.API.uploadImage.UploadFileSoap.DownloadIdCardZip(Beyond.API.uploadImage.DownloadIdCardZipRequest request) {
            return base.Channel.DownloadIdCardZip(request);
        }
        
        public byte[] DownloadIdCardZip(string logisticsCode) {
            Beyond.API.uploadImage.DownloadIdCardZipRequest inValue = new Beyond.API.uploadImage.DownloadIdCardZipRequest();
            inValue.Body = new Beyond.API.uploadImage.DownloadIdCardZipRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            Beyond.API.uploadImage.DownloadIdCardZipResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).DownloadIdCardZip(inValue);
            return retVal.Body.DownloadIdCardZipResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.DownloadLogisticIdCardResponse Beyond.API.uploadImage.UploadFileSoap.DownloadLogisticIdCard(Beyond.API.uploadImage.DownloadLogisticIdCardRequest request) {
            return base.Channel.DownloadLogisticIdCard(request);
        }
        
        public byte[] DownloadLogisticIdCard(string logisticsCode, string fileContent) {
            Beyond.API.uploadImage.DownloadLogisticIdCardRequest inValue = new Beyond.API.uploadImage.DownloadLogisticIdCardRequest();
            inValue.Body = new Beyond.API.uploadImage.DownloadLogisticIdCardRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            Beyond.API.uploadImage.DownloadLogisticIdCardResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).DownloadLogisticIdCard(inValue);
            return retVal.Body.DownloadLogisticIdCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateResponse Beyond.API.uploadImage.UploadFileSoap.DownloadLogisticIdCardJustGenerate(Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateRequest request) {
            return base.Channel.DownloadLogisticIdCardJustGenerate(request);
        }
        
        public void DownloadLogisticIdCardJustGenerate(string logisticsCode, string fileContent) {
            Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateRequest inValue = new Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateRequest();
            inValue.Body = new Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).DownloadLogisticIdCardJustGenerate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipResponse Beyond.API.uploadImage.UploadFileSoap.DownloadLogisticIdCardJustGenerateZip(Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequest request) {
            return base.Channel.DownloadLogisticIdCardJustGenerateZip(request);
        }
        
        public void DownloadLogisticIdCardJustGenerateZip(string logisticsCode) {
            Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequest inValue = new Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequest();
            inValue.Body = new Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).DownloadLogisticIdCardJustGenerateZip(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.DownloadAttrListResponse Beyond.API.uploadImage.UploadFileSoap.DownloadAttrList(Beyond.API.uploadImage.DownloadAttrListRequest request) {
            return base.Channel.DownloadAttrList(request);
        }
        
        public byte[] DownloadAttrList(string logisticsCode, string fileContent, string folder) {
            Beyond.API.uploadImage.DownloadAttrListRequest inValue = new Beyond.API.uploadImage.DownloadAttrListRequest();
            inValue.Body = new Beyond.API.uploadImage.DownloadAttrListRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            inValue.Body.folder = folder;
            Beyond.API.uploadImage.DownloadAttrListResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).DownloadAttrList(inValue);
            return retVal.Body.DownloadAttrListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Beyond.API.uploadImage.DownloadAttrListTestResponse Beyond.API.uploadImage.UploadFileSoap.DownloadAttrListTest(Beyond.API.uploadImage.DownloadAttrListTestRequest request) {
            return base.Channel.DownloadAttrListTest(request);
        }
        
        public byte[] DownloadAttrListTest(string logisticsCode, string fileContent, string folder, string imageName) {
            Beyond.API.uploadImage.DownloadAttrListTestRequest inValue = new Beyond.API.uploadImage.DownloadAttrListTestRequest();
            inValue.Body = new Beyond.API.uploadImage.DownloadAttrListTestRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            inValue.Body.folder = folder;
            inValue.Body.imageName = imageName;
            Beyond.API.uploadImage.DownloadAttrListTestResponse retVal = ((Beyond.API.uploadImage.UploadFileSoap)(this)).DownloadAttrListTest(inValue);
            return retVal.Body.DownloadAttrListTestResult;
        }
    }
}
