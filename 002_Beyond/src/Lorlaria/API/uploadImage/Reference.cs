namespace Lorlaria.API.uploadImage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadLogisticIdCardResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardResponse", Namespace="http://tempuri.org/", Order=0)]
        public Lorlaria.API.uploadImage.DownloadLogisticIdCardResponseBody Body;
        
        public DownloadLogisticIdCardResponse() {
        }
        
        public DownloadLogisticIdCardResponse(Lorlaria.API.uploadImage.DownloadLogisticIdCardResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadLogisticIdCardJustGenerateRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardJustGenerate", Namespace="http://tempuri.org/", Order=0)]
        public Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateRequestBody Body;
        
        public DownloadLogisticIdCardJustGenerateRequest() {
        }
        
        public DownloadLogisticIdCardJustGenerateRequest(Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateRequestBody Body) {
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
        public Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequestBody Body;
        
        public DownloadLogisticIdCardJustGenerateZipRequest() {
        }
        
        public DownloadLogisticIdCardJustGenerateZipRequest(Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadAttrListRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrList", Namespace="http://tempuri.org/", Order=0)]
        public Lorlaria.API.uploadImage.DownloadAttrListRequestBody Body;
        
        public DownloadAttrListRequest() {
        }
        
        public DownloadAttrListRequest(Lorlaria.API.uploadImage.DownloadAttrListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadAttrListResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrListResponse", Namespace="http://tempuri.org/", Order=0)]
        public Lorlaria.API.uploadImage.DownloadAttrListResponseBody Body;
        
        public DownloadAttrListResponse() {
        }
        
        public DownloadAttrListResponse(Lorlaria.API.uploadImage.DownloadAttrListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadAttrListTestRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrListTest", Namespace="http://tempuri.org/", Order=0)]
        public Lorlaria.API.uploadImage.DownloadAttrListTestRequestBody Body;
        
        public DownloadAttrListTestRequest() {
        }
        
        public DownloadAttrListTestRequest(Lorlaria.API.uploadImage.DownloadAttrListTestRequestBody Body) {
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
        Lorlaria.API.uploadImage.UploadIdCardOSSResponse Lorlaria.API.uploadImage.UploadFileSoap.UploadIdCardOSS(Lorlaria.API.uploadImage.UploadIdCardOSSRequest request) {
            return base.Channel.UploadIdCardOSS(request);
        }
        
        public string UploadIdCardOSS(string referenceNo, string certificateNo, string certificateName, string countryCode, string certificateType, string certificateValidityDate, string imagePath1, string imagePath2) {
            Lorlaria.API.uploadImage.UploadIdCardOSSRequest inValue = new Lorlaria.API.uploadImage.UploadIdCardOSSRequest();
            inValue.Body = new Lorlaria.API.uploadImage.UploadIdCardOSSRequestBody();
            inValue.Body.referenceNo = referenceNo;
            inValue.Body.certificateNo = certificateNo;
            inValue.Body.certificateName = certificateName;
            inValue.Body.countryCode = countryCode;
            inValue.Body.certificateType = certificateType;
            inValue.Body.certificateValidityDate = certificateValidityDate;
            inValue.Body.imagePath1 = imagePath1;
            inValue.Body.imagePath2 = imagePath2;
            Lorlaria.API.uploadImage.UploadIdCardOSSResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).UploadIdCardOSS(inValue);
            return retVal.Body.UploadIdCardOSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.GetImageOSSResponse Lorlaria.API.uploadImage.UploadFileSoap.GetImageOSS(Lorlaria.API.uploadImage.GetImageOSSRequest request) {
            return base.Channel.GetImageOSS(request);
        }
        
        public byte[] GetImageOSS(string path) {
            Lorlaria.API.uploadImage.GetImageOSSRequest inValue = new Lorlaria.API.uploadImage.GetImageOSSRequest();
            inValue.Body = new Lorlaria.API.uploadImage.GetImageOSSRequestBody();
            inValue.Body.path = path;
            Lorlaria.API.uploadImage.GetImageOSSResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).GetImageOSS(inValue);
            return retVal.Body.GetImageOSSResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.GetImageOssApiResponse Lorlaria.API.uploadImage.UploadFileSoap.GetImageOssApi(Lorlaria.API.uploadImage.GetImageOssApiRequest request) {
            return base.Channel.GetImageOssApi(request);
        }
        
        public byte[] GetImageOssApi(string path) {
            Lorlaria.API.uploadImage.GetImageOssApiRequest inValue = new Lorlaria.API.uploadImage.GetImageOssApiRequest();
            inValue.Body = new Lorlaria.API.uploadImage.GetImageOssApiRequestBody();
            inValue.Body.path = path;
            Lorlaria.API.uploadImage.GetImageOssApiResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).GetImageOssApi(inValue);
            return retVal.Body.GetImageOssApiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.UploadIdCardResponse Lorlaria.API.uploadImage.UploadFileSoap.UploadIdCard(Lorlaria.API.uploadImage.UploadIdCardRequest request) {
            return base.Channel.UploadIdCard(request);
        }
        
        public string UploadIdCard(byte[] FileByteArray, int FileLength, string fileName) {
            Lorlaria.API.uploadImage.UploadIdCardRequest inValue = new Lorlaria.API.uploadImage.UploadIdCardRequest();
            inValue.Body = new Lorlaria.API.uploadImage.UploadIdCardRequestBody();
            inValue.Body.FileByteArray = FileByteArray;
            inValue.Body.FileLength = FileLength;
            inValue.Body.fileName = fileName;
            Lorlaria.API.uploadImage.UploadIdCardResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).UploadIdCard(inValue);
            return retVal.Body.UploadIdCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.GetImageResponse Lorlaria.API.uploadImage.UploadFileSoap.GetImage(Lorlaria.API.uploadImage.GetImageRequest request) {
            return base.Channel.GetImage(request);
        }
        
        public byte[] GetImage(string path) {
            Lorlaria.API.uploadImage.GetImageRequest inValue = new Lorlaria.API.uploadImage.GetImageRequest();
            inValue.Body = new Lorlaria.API.uploadImage.GetImageRequestBody();
            inValue.Body.path = path;
            Lorlaria.API.uploadImage.GetImageResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).GetImage(inValue);
            return retVal.Body.GetImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.UploadOtherImageResponse Lorlaria.API.uploadImage.UploadFileSoap.UploadOtherImage(Lorlaria.API.uploadImage.UploadOtherImageRequest request) {
            return base.Channel.UploadOtherImage(request);
        }
        
        public string UploadOtherImage(byte[] fileByteArray, int fileLength, string fileName, string folder) {
            Lorlaria.API.uploadImage.UploadOtherImageRequest inValue = new Lorlaria.API.uploadImage.UploadOtherImageRequest();
            inValue.Body = new Lorlaria.API.uploadImage.UploadOtherImageRequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.fileLength = fileLength;
            inValue.Body.fileName = fileName;
            inValue.Body.folder = folder;
            Lorlaria.API.uploadImage.UploadOtherImageResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).UploadOtherImage(inValue);
            return retVal.Body.UploadOtherImageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.UploadOtherImageForMoreSiteResponse Lorlaria.API.uploadImage.UploadFileSoap.UploadOtherImageForMoreSite(Lorlaria.API.uploadImage.UploadOtherImageForMoreSiteRequest request) {
            return base.Channel.UploadOtherImageForMoreSite(request);
        }
        
        public string UploadOtherImageForMoreSite(byte[] fileByteArray, int fileLength, string fileName, string folder, string siteCode) {
            Lorlaria.API.uploadImage.UploadOtherImageForMoreSiteRequest inValue = new Lorlaria.API.uploadImage.UploadOtherImageForMoreSiteRequest();
            inValue.Body = new Lorlaria.API.uploadImage.UploadOtherImageForMoreSiteRequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.fileLength = fileLength;
            inValue.Body.fileName = fileName;
            inValue.Body.folder = folder;
            inValue.Body.siteCode = siteCode;
            Lorlaria.API.uploadImage.UploadOtherImageForMoreSiteResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).UploadOtherImageForMoreSite(inValue);
            return retVal.Body.UploadOtherImageForMoreSiteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.UploadFileForFolderResponse Lorlaria.API.uploadImage.UploadFileSoap.UploadFileForFolder(Lorlaria.API.uploadImage.UploadFileForFolderRequest request) {
            return base.Channel.UploadFileForFolder(request);
        }
        
        public string UploadFileForFolder(byte[] fileByteArray, int fileLength, string fileName, string folder) {
            Lorlaria.API.uploadImage.UploadFileForFolderRequest inValue = new Lorlaria.API.uploadImage.UploadFileForFolderRequest();
            inValue.Body = new Lorlaria.API.uploadImage.UploadFileForFolderRequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.fileLength = fileLength;
            inValue.Body.fileName = fileName;
            inValue.Body.folder = folder;
            Lorlaria.API.uploadImage.UploadFileForFolderResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).UploadFileForFolder(inValue);
            return retVal.Body.UploadFileForFolderResult;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.GetImageV2Response Lorlaria.API.uploadImage.UploadFileSoap.GetImageV2(Lorlaria.API.uploadImage.GetImageV2Request request) {
            return base.Channel.GetImageV2(request);
        }
        
        public byte[] GetImageV2(string path) {
            Lorlaria.API.uploadImage.GetImageV2Request inValue = new Lorlaria.API.uploadImage.GetImageV2Request();
            inValue.Body = new Lorlaria.API.uploadImage.GetImageV2RequestBody();
            inValue.Body.path = path;
            Lorlaria.API.uploadImage.GetImageV2Response retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).GetImageV2(inValue);
            return retVal.Body.GetImageV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.UploadImageV2Response Lorlaria.API.uploadImage.UploadFileSoap.UploadImageV2(Lorlaria.API.uploadImage.UploadImageV2Request request) {
            return base.Channel.UploadImageV2(request);
        }
        
        public string UploadImageV2(byte[] fileByteArray, string folder, int folderType, string fileName, int fileNameType) {
            Lorlaria.API.uploadImage.UploadImageV2Request inValue = new Lorlaria.API.uploadImage.UploadImageV2Request();
            inValue.Body = new Lorlaria.API.uploadImage.UploadImageV2RequestBody();
            inValue.Body.fileByteArray = fileByteArray;
            inValue.Body.folder = folder;
            inValue.Body.folderType = folderType;
            inValue.Body.fileName = fileName;
            inValue.Body.fileNameType = fileNameType;
            Lorlaria.API.uploadImage.UploadImageV2Response retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).UploadImageV2(inValue);
            return retVal.Body.UploadImageV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.GenerateZipDownloadResponse Lorlaria.API.uploadImage.UploadFileSoap.GenerateZipDownload(Lorlaria.API.uploadImage.GenerateZipDownloadRequest request) {
            return base.Channel.GenerateZipDownload(request);
        }
        
        public byte[] GenerateZipDownload(string folder, string fileName) {
            Lorlaria.API.uploadImage.GenerateZipDownloadRequest inValue = new Lorlaria.API.uploadImage.GenerateZipDownloadRequest();
            inValue.Body = new Lorlaria.API.uploadImage.GenerateZipDownloadRequestBody();
            inValue.Body.folder = folder;
            inValue.Body.fileName = fileName;
            Lorlaria.API.uploadImage.GenerateZipDownloadResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).GenerateZipDownload(inValue);
            return retVal.Body.GenerateZipDownloadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.DownloadIdCardZipResponse Lorlaria.API.uploadImage.UploadFileSoap.DownloadIdCardZip(Lorlaria.API.uploadImage.DownloadIdCardZipRequest request) {
            return base.Channel.DownloadIdCardZip(request);
        }
        
        public byte[] DownloadIdCardZip(string logisticsCode) {
            Lorlaria.API.uploadImage.DownloadIdCardZipRequest inValue = new Lorlaria.API.uploadImage.DownloadIdCardZipRequest();
            inValue.Body = new Lorlaria.API.uploadImage.DownloadIdCardZipRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            Lorlaria.API.uploadImage.DownloadIdCardZipResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).DownloadIdCardZip(inValue);
            return retVal.Body.DownloadIdCardZipResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.DownloadLogisticIdCardResponse Lorlaria.API.uploadImage.UploadFileSoap.DownloadLogisticIdCard(Lorlaria.API.uploadImage.DownloadLogisticIdCardRequest request) {
            return base.Channel.DownloadLogisticIdCard(request);
        }
        
        public byte[] DownloadLogisticIdCard(string logisticsCode, string fileContent) {
            Lorlaria.API.uploadImage.DownloadLogisticIdCardRequest inValue = new Lorlaria.API.uploadImage.DownloadLogisticIdCardRequest();
            inValue.Body = new Lorlaria.API.uploadImage.DownloadLogisticIdCardRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            Lorlaria.API.uploadImage.DownloadLogisticIdCardResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).DownloadLogisticIdCard(inValue);
            return retVal.Body.DownloadLogisticIdCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateResponse Lorlaria.API.uploadImage.UploadFileSoap.DownloadLogisticIdCardJustGenerate(Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateRequest request) {
            return base.Channel.DownloadLogisticIdCardJustGenerate(request);
        }
        
        public void DownloadLogisticIdCardJustGenerate(string logisticsCode, string fileContent) {
            Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateRequest inValue = new Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateRequest();
            inValue.Body = new Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).DownloadLogisticIdCardJustGenerate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipResponse Lorlaria.API.uploadImage.UploadFileSoap.DownloadLogisticIdCardJustGenerateZip(Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequest request) {
            return base.Channel.DownloadLogisticIdCardJustGenerateZip(request);
        }
        
        public void DownloadLogisticIdCardJustGenerateZip(string logisticsCode) {
            Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequest inValue = new Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequest();
            inValue.Body = new Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            Lorlaria.API.uploadImage.DownloadLogisticIdCardJustGenerateZipResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).DownloadLogisticIdCardJustGenerateZip(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.DownloadAttrListResponse Lorlaria.API.uploadImage.UploadFileSoap.DownloadAttrList(Lorlaria.API.uploadImage.DownloadAttrListRequest request) {
            return base.Channel.DownloadAttrList(request);
        }
        
        public byte[] DownloadAttrList(string logisticsCode, string fileContent, string folder) {
            Lorlaria.API.uploadImage.DownloadAttrListRequest inValue = new Lorlaria.API.uploadImage.DownloadAttrListRequest();
            inValue.Body = new Lorlaria.API.uploadImage.DownloadAttrListRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            inValue.Body.folder = folder;
            Lorlaria.API.uploadImage.DownloadAttrListResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).DownloadAttrList(inValue);
            return retVal.Body.DownloadAttrListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Lorlaria.API.uploadImage.DownloadAttrListTestResponse Lorlaria.API.uploadImage.UploadFileSoap.DownloadAttrListTest(Lorlaria.API.uploadImage.DownloadAttrListTestRequest request) {
            return base.Channel.DownloadAttrListTest(request);
        }
        
        public byte[] DownloadAttrListTest(string logisticsCode, string fileContent, string folder, string imageName) {
            Lorlaria.API.uploadImage.DownloadAttrListTestRequest inValue = new Lorlaria.API.uploadImage.DownloadAttrListTestRequest();
            inValue.Body = new Lorlaria.API.uploadImage.DownloadAttrListTestRequestBody();
            inValue.Body.logisticsCode = logisticsCode;
            inValue.Body.fileContent = fileContent;
            inValue.Body.folder = folder;
            inValue.Body.imageName = imageName;
            Lorlaria.API.uploadImage.DownloadAttrListTestResponse retVal = ((Lorlaria.API.uploadImage.UploadFileSoap)(this)).DownloadAttrListTest(inValue);
            return retVal.Body.DownloadAttrListTestResult;
        }
    }
}
