using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Beyond.Business.WSSpeedPostTools
{
    // The contract of the 4PX order online tool and the message and data classes the client in
    // Service.cs names (cargoTrackingService is the one in use: Tst_LogisticsTransferTraceBLL).

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="entity.orderonlinetool.api.fpx", ConfigurationName="Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService")]
    public interface IOrderOnlineToolService
    {
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        chargeCalculateServiceResponse chargeCalculateService(chargeCalculateService request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        printLableServiceResponse printLableService(printLableService request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        cargoHoldServiceResponse cargoHoldService(cargoHoldService request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        findLabelDataServiceResponse findLabelDataService(findLabelDataService request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        cargoTrackingServiceResponse cargoTrackingService(cargoTrackingService request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        findTrackingNumberServiceResponse findTrackingNumberService(findTrackingNumberService request);
    }

    [MessageContract(WrapperName="chargeCalculateService", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class chargeCalculateService
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public string arg0;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=1)]
        public chargeCalculateRequest arg1;

        public chargeCalculateService()
        {
        }

        public chargeCalculateService(string arg0, chargeCalculateRequest arg1)
        {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }

    [MessageContract(WrapperName="printLableService", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class printLableService
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public string arg0;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=1)]
        public string arg1;

        public printLableService()
        {
        }

        public printLableService(string arg0, string arg1)
        {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }

    [MessageContract(WrapperName="cargoHoldService", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class cargoHoldService
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public string arg0;

        [XmlElement("arg1", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=1)]
        public string[] arg1;

        public cargoHoldService()
        {
        }

        public cargoHoldService(string arg0, string[] arg1)
        {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }

    [MessageContract(WrapperName="findLabelDataService", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class findLabelDataService
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public string arg0;

        [XmlElement("arg1", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=1)]
        public string[] arg1;

        public findLabelDataService()
        {
        }

        public findLabelDataService(string arg0, string[] arg1)
        {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }

    [MessageContract(WrapperName="cargoTrackingService", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class cargoTrackingService
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public string arg0;

        [XmlElement("arg1", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=1)]
        public string[] arg1;

        public cargoTrackingService()
        {
        }

        public cargoTrackingService(string arg0, string[] arg1)
        {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }

    [MessageContract(WrapperName="chargeCalculateServiceResponse", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class chargeCalculateServiceResponse
    {
        [XmlElement("return", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public chargeCalculateResponse @return;

        public chargeCalculateServiceResponse()
        {
        }

        public chargeCalculateServiceResponse(chargeCalculateResponse @return)
        {
            this.@return = @return;
        }
    }

    [MessageContract(WrapperName="printLableServiceResponse", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class printLableServiceResponse
    {
        [XmlElement("return", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public printLableResponse @return;

        public printLableServiceResponse()
        {
        }

        public printLableServiceResponse(printLableResponse @return)
        {
            this.@return = @return;
        }
    }

    [MessageContract(WrapperName="cargoHoldServiceResponse", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class cargoHoldServiceResponse
    {
        [XmlElement("return", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public cargoHoldResponse[] @return;

        public cargoHoldServiceResponse()
        {
        }

        public cargoHoldServiceResponse(cargoHoldResponse[] @return)
        {
            this.@return = @return;
        }
    }

    [MessageContract(WrapperName="findLabelDataServiceResponse", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class findLabelDataServiceResponse
    {
        [XmlElement("return", Form=XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public findLabelDataResponse[] @return;

        public findLabelDataServiceResponse()
        {
        }

        public findLabelDataServiceResponse(findLabelDataResponse[] @return)
        {
            this.@return = @return;
        }
    }

    /// <summary>Tracking of the numbers asked for: one track per number.</summary>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class cargoTrackingResponse
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ack { get; set; }

        [XmlElement("errors", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public errors[] errors { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string referenceNumber { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string timestamp { get; set; }

        [XmlElement("tracks", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public track[] tracks { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class track
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string destinationCountryCode { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string productCode { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string signForDate { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string signForPerson { get; set; }

        [XmlElement("trackInfo", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public trackInfo[] trackInfo { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string trackingNumber { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class trackInfo
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string createDate { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string createPerson { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string occurAddress { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string occurDate { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string trackCode { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string trackContent { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class errors
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string code { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string cnAction { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string cnMessage { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string defineMessage { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string enAction { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string enMessage { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class cargoHoldResponse
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ack { get; set; }

        [XmlElement("errors", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public errors[] errors { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string referenceNumber { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string timestamp { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string trackingNumber { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class chargeCalculateResponse
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ack { get; set; }

        [XmlElement("chargeCalculateInfos", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public chargeCalculateInfo[] chargeCalculateInfos { get; set; }

        [XmlElement("errors", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public errors[] errors { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string timestamp { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class chargeCalculateInfo
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string chargeWeight { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string currencyCode { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string freightCharge { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string otherCharge { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string productCode { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string productName { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public string totalCharge { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class findLabelDataResponse
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ack { get; set; }

        [XmlElement("errors", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public errors[] errors { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string labelData { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string referenceNumber { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string timestamp { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string trackingNumber { get; set; }
    }

    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="entity.orderonlinetool.api.fpx")]
    public class printLableResponse
    {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ack { get; set; }

        [XmlElement("errors", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public errors[] errors { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string labelUrl { get; set; }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string timestamp { get; set; }
    }
}
