using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Beyond.API.uploadImage
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "uploadImage.UploadFileSoap")]
    public interface UploadFileSoap
    {

        // CODEGEN: Generating message contract since the wrapper name (UploadIdCardOSSRequest) of message UploadIdCardOSSRequest 
        [OperationContract(Action="http://tempuri.org/UploadIdCardOSS", ReplyAction="*")]
        UploadIdCardOSSResponse UploadIdCardOSS(UploadIdCardOSSRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetImageOSSRequest) of message GetImageOSSRequest 
        [OperationContract(Action="http://tempuri.org/GetImageOSS", ReplyAction="*")]
        GetImageOSSResponse GetImageOSS(GetImageOSSRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetImageOssApiRequest) of message GetImageOssApiRequest 
        [OperationContract(Action="http://tempuri.org/GetImageOssApi", ReplyAction="*")]
        GetImageOssApiResponse GetImageOssApi(GetImageOssApiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadIdCardRequest) of message UploadIdCardRequest 
        [OperationContract(Action="http://tempuri.org/UploadIdCard", ReplyAction="*")]
        UploadIdCardResponse UploadIdCard(UploadIdCardRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetImageRequest) of message GetImageRequest 
        [OperationContract(Action="http://tempuri.org/GetImage", ReplyAction="*")]
        GetImageResponse GetImage(GetImageRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadOtherImageRequest) of message UploadOtherImageRequest 
        [OperationContract(Action="http://tempuri.org/UploadOtherImage", ReplyAction="*")]
        UploadOtherImageResponse UploadOtherImage(UploadOtherImageRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadOtherImageForMoreSiteRequest) of message UploadOtherImageForMoreSiteRequest 
        [OperationContract(Action="http://tempuri.org/UploadOtherImageForMoreSite", ReplyAction="*")]
        UploadOtherImageForMoreSiteResponse UploadOtherImageForMoreSite(UploadOtherImageForMoreSiteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadFileForFolderRequest) of message UploadFileForFolderRequest 
        [OperationContract(Action="http://tempuri.org/UploadFileForFolder", ReplyAction="*")]
        UploadFileForFolderResponse UploadFileForFolder(UploadFileForFolderRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetImageV2Request) of message GetImageV2Request 
        [OperationContract(Action="http://tempuri.org/GetImageV2", ReplyAction="*")]
        GetImageV2Response GetImageV2(GetImageV2Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadImageV2Request) of message UploadImageV2Request 
        [OperationContract(Action="http://tempuri.org/UploadImageV2", ReplyAction="*")]
        UploadImageV2Response UploadImageV2(UploadImageV2Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (GenerateZipDownloadRequest) of message GenerateZipDownloadRequest 
        [OperationContract(Action="http://tempuri.org/GenerateZipDownload", ReplyAction="*")]
        GenerateZipDownloadResponse GenerateZipDownload(GenerateZipDownloadRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownloadIdCardZipRequest) of message DownloadIdCardZipRequest 
        [OperationContract(Action="http://tempuri.org/DownloadIdCardZip", ReplyAction="*")]
        DownloadIdCardZipResponse DownloadIdCardZip(DownloadIdCardZipRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownloadLogisticIdCardRequest) of message DownloadLogisticIdCardRequest 
        [OperationContract(Action="http://tempuri.org/DownloadLogisticIdCard", ReplyAction="*")]
        DownloadLogisticIdCardResponse DownloadLogisticIdCard(DownloadLogisticIdCardRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownloadLogisticIdCardJustGenerateRequest) of message DownloadLogisticIdCardJustGenerateRequest 
        [OperationContract(Action="http://tempuri.org/DownloadLogisticIdCardJustGenerate", ReplyAction="*")]
        DownloadLogisticIdCardJustGenerateResponse DownloadLogisticIdCardJustGenerate(DownloadLogisticIdCardJustGenerateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownloadLogisticIdCardJustGenerateZipRequest) of message DownloadLogisticIdCardJustGenerateZipRequest 
        [OperationContract(Action="http://tempuri.org/DownloadLogisticIdCardJustGenerateZip", ReplyAction="*")]
        DownloadLogisticIdCardJustGenerateZipResponse DownloadLogisticIdCardJustGenerateZip(DownloadLogisticIdCardJustGenerateZipRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownloadAttrListRequest) of message DownloadAttrListRequest 
        [OperationContract(Action="http://tempuri.org/DownloadAttrList", ReplyAction="*")]
        DownloadAttrListResponse DownloadAttrList(DownloadAttrListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownloadAttrListTestRequest) of message DownloadAttrListTestRequest 
        [OperationContract(Action="http://tempuri.org/DownloadAttrListTest", ReplyAction="*")]
        DownloadAttrListTestResponse DownloadAttrListTest(DownloadAttrListTestRequest request);
    }
}
