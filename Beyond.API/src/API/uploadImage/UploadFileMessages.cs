/*
 * Defines the SOAP message shapes that the UploadFile service client sends and receives. Each
 * operation has an unwrapped message contract with a single Body member; that member's Name
 * becomes the element placed directly in the SOAP body. Body is a data contract whose fields
 * become child elements in the given Order. Requests carry file bytes, lengths, names, folders,
 * paths or logistics codes, and most responses carry one string or byte[] result, with byte[]
 * written as base64 text. Null reference fields are left out of the XML because of
 * EmitDefaultValue=false, while int fields are always written, and every element uses the same
 * service namespace.
 */
namespace Beyond.API.uploadImage
{
    // The message classes of the UploadFile service (http://tempuri.org/) that UploadFileSoap and
    // UploadFileSoapClient name and the two files beside them do not hold.

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageOssApiResponseBody
    {
        /// <summary>
        /// This is only the body of the GetImageOssApi reply. A missing result element leaves
        /// GetImageOssApiResult null, and a non-null array is read from base64 text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetImageOssApiResult;
    }

    /// <summary>
    /// IsWrapped=false puts the Body element straight into the SOAP body with no extra wrapper, so
    /// the Name given on Body is the outermost element of the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadIdCardRequest
    {
        /// <summary>
        /// Body is serialized as the UploadIdCard element; the field name Body never appears on the
        /// wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadIdCard", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadIdCardRequestBody Body;
    }

    /// <summary>
    /// Field names are also the element names, so the mixed casing here (FileByteArray, FileLength,
    /// fileName) has to stay exactly as written for the service to read the fields.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadIdCardRequestBody
    {
        /// <summary>
        /// A null array is omitted rather than sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] FileByteArray;
        /// <summary>
        /// Without EmitDefaultValue=false, FileLength is sent even when it is 0. Nothing in this
        /// type ties it to the length of FileByteArray.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int FileLength;
        /// <summary>
        /// Order=2 places fileName after the two file fields in the XML, and a null name is
        /// dropped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fileName;
    }

    /// <summary>
    /// The reply is read from the UploadIdCardResponse element directly under the SOAP body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadIdCardResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadIdCardResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadIdCardResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadIdCardResponseBody
    {
        /// <summary>
        /// This holds the string result of the upload, and it stays null when the reply leaves the
        /// element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadIdCardResult;
    }

    /// <summary>
    /// The request for GetImage has the same unwrapped shape as the upload requests, but only a
    /// path goes inside.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImage", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageRequestBody
    {
        /// <summary>
        /// path is the only request field, so a null path sends a GetImage element with no
        /// children.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string path;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageResponse
    {
        /// <summary>
        /// Body is filled from the GetImageResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageResponseBody
    {
        /// <summary>
        /// This holds the image bytes, decoded from base64, and it is null when the reply has no
        /// GetImageResult element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetImageResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadOtherImageRequest
    {
        /// <summary>
        /// Body is serialized as the UploadOtherImage element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadOtherImage", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadOtherImageRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadOtherImageRequestBody
    {
        /// <summary>
        /// Unlike UploadIdCardRequestBody, these field names start in lower case, and the element
        /// names follow them exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] fileByteArray;
        /// <summary>
        /// fileLength is always written, 0 included, because the default value is not suppressed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int fileLength;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fileName;
        /// <summary>
        /// folder is the fourth element and is dropped when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string folder;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadOtherImageResponse
    {
        /// <summary>
        /// Body is read from the UploadOtherImageResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadOtherImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadOtherImageResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadOtherImageResponseBody
    {
        /// <summary>
        /// This holds the string result of UploadOtherImage and is null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadOtherImageResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadOtherImageForMoreSiteRequest
    {
        /// <summary>
        /// Body is serialized as the UploadOtherImageForMoreSite element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadOtherImageForMoreSite", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadOtherImageForMoreSiteRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadOtherImageForMoreSiteRequestBody
    {
        /// <summary>
        /// The first four fields match UploadOtherImageRequestBody in name and order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] fileByteArray;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int fileLength;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fileName;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string folder;
        /// <summary>
        /// siteCode is appended last at Order=4, after folder, and is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string siteCode;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadOtherImageForMoreSiteResponse
    {
        /// <summary>
        /// Body is read from the UploadOtherImageForMoreSiteResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadOtherImageForMoreSiteResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadOtherImageForMoreSiteResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadOtherImageForMoreSiteResponseBody
    {
        /// <summary>
        /// This holds the string result and is null if the reply omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadOtherImageForMoreSiteResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFileForFolderRequest
    {
        /// <summary>
        /// Body is serialized as the UploadFileForFolder element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileForFolder", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadFileForFolderRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadFileForFolderRequestBody
    {
        /// <summary>
        /// This type has the same four fields and order as UploadOtherImageRequestBody, so only the
        /// element name set on the request's Body tells the two operations apart on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] fileByteArray;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int fileLength;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fileName;
        /// <summary>
        /// folder is sent last and only when non-null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string folder;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFileForFolderResponse
    {
        /// <summary>
        /// Body is read from the UploadFileForFolderResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileForFolderResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadFileForFolderResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadFileForFolderResponseBody
    {
        /// <summary>
        /// This holds the string result of UploadFileForFolder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadFileForFolderResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageV2Request
    {
        /// <summary>
        /// Body is serialized as the GetImageV2 element. Its shape is the same as GetImage, but the
        /// element name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageV2", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageV2RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageV2RequestBody
    {
        /// <summary>
        /// path is the only field, and it is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string path;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetImageV2Response
    {
        /// <summary>
        /// Body is read from the GetImageV2Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageV2Response", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GetImageV2ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetImageV2ResponseBody
    {
        /// <summary>
        /// This holds the returned bytes, or null when GetImageV2Result is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetImageV2Result;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadImageV2Request
    {
        /// <summary>
        /// Body is serialized as the UploadImageV2 element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadImageV2", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadImageV2RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadImageV2RequestBody
    {
        /// <summary>
        /// This request has no length field. The element order is fileByteArray, folder,
        /// folderType, fileName, fileNameType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] fileByteArray;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string folder;
        /// <summary>
        /// folderType is an int, so it is always sent, 0 included.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int folderType;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fileName;
        /// <summary>
        /// fileNameType is always written as well. The two int fields sit between the string
        /// fields, so Order must be kept when editing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int fileNameType;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadImageV2Response
    {
        /// <summary>
        /// Body is read from the UploadImageV2Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadImageV2Response", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.UploadImageV2ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadImageV2ResponseBody
    {
        /// <summary>
        /// This holds the string result of UploadImageV2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadImageV2Result;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GenerateZipDownloadRequest
    {
        /// <summary>
        /// Body is serialized as the GenerateZipDownload element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateZipDownload", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GenerateZipDownloadRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GenerateZipDownloadRequestBody
    {
        /// <summary>
        /// The request carries only folder and fileName, with no file bytes. Each string is dropped
        /// when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string folder;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileName;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GenerateZipDownloadResponse
    {
        /// <summary>
        /// Body is read from the GenerateZipDownloadResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateZipDownloadResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.GenerateZipDownloadResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GenerateZipDownloadResponseBody
    {
        /// <summary>
        /// This holds the archive bytes returned by the service, or null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GenerateZipDownloadResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadIdCardZipRequest
    {
        /// <summary>
        /// Body is serialized as the DownloadIdCardZip element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadIdCardZip", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadIdCardZipRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadIdCardZipRequestBody
    {
        /// <summary>
        /// logisticsCode is the only input, and a null value sends an empty request element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string logisticsCode;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadIdCardZipResponse
    {
        /// <summary>
        /// Body is read from the DownloadIdCardZipResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadIdCardZipResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadIdCardZipResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadIdCardZipResponseBody
    {
        /// <summary>
        /// This holds the returned bytes from base64, or null when the element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadIdCardZipResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadLogisticIdCardRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCard", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadLogisticIdCardRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadLogisticIdCardRequestBody
    {
        /// <summary>
        /// logisticsCode comes first, then fileContent, and both are omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string logisticsCode;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileContent;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadLogisticIdCardResponseBody
    {
        /// <summary>
        /// This holds the returned bytes of DownloadLogisticIdCard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadLogisticIdCardResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadLogisticIdCardJustGenerateResponse
    {
        /// <summary>
        /// Body is read from the DownloadLogisticIdCardJustGenerateResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardJustGenerateResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateResponseBody Body;
    }

    /// <summary>
    /// This type has no data members, so the reply element carries no content and the caller only
    /// gets an empty object back.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadLogisticIdCardJustGenerateResponseBody
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadLogisticIdCardJustGenerateZipRequestBody
    {
        /// <summary>
        /// logisticsCode is the only field, dropped when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string logisticsCode;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadLogisticIdCardJustGenerateZipResponse
    {
        /// <summary>
        /// Body is read from the DownloadLogisticIdCardJustGenerateZipResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadLogisticIdCardJustGenerateZipResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadLogisticIdCardJustGenerateZipResponseBody Body;
    }

    /// <summary>
    /// This body is empty, like the other JustGenerate reply, so no value comes back.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadLogisticIdCardJustGenerateZipResponseBody
    {
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadAttrListRequestBody
    {
        /// <summary>
        /// The element order is logisticsCode, fileContent, folder, and each is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string logisticsCode;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileContent;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string folder;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadAttrListResponseBody
    {
        /// <summary>
        /// This holds the returned bytes of DownloadAttrList.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadAttrListResult;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadAttrListTestRequestBody
    {
        /// <summary>
        /// This type has the same first three fields as DownloadAttrListRequestBody.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string logisticsCode;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileContent;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string folder;
        /// <summary>
        /// imageName is added as the fourth element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string imageName;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadAttrListTestResponse
    {
        /// <summary>
        /// Body is read from the DownloadAttrListTestResponse element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadAttrListTestResponse", Namespace="http://tempuri.org/", Order=0)]
        public Beyond.API.uploadImage.DownloadAttrListTestResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DownloadAttrListTestResponseBody
    {
        /// <summary>
        /// This holds the returned bytes, or null when DownloadAttrListTestResult is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadAttrListTestResult;
    }
}
