using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Beyond.Business.WSSpeedPostTools
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cargoTrackingServiceResponse", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [DebuggerStepThrough]
    public class cargoTrackingServiceResponse
    {
        
        [XmlElement("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public cargoTrackingResponse[] @return;
        
        public cargoTrackingServiceResponse()
        {
        }
        
        public cargoTrackingServiceResponse(cargoTrackingResponse[] @return)
        {
            this.@return = @return;
        }
    }
    
    [MessageContract(WrapperName="findTrackingNumberService", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class findTrackingNumberService
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public string arg0;
        
        [XmlElement("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=1)]
        public string[] arg1;
        
        public findTrackingNumberService()
        {
        }
        
        public findTrackingNumberService(string arg0, string[] arg1)
        {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }
    
    [DebuggerStepThrough]
    [MessageContract(WrapperName="findTrackingNumberServiceResponse", WrapperNamespace="entity.orderonlinetool.api.fpx", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class findTrackingNumberServiceResponse
    {
        
        [XmlElement("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="entity.orderonlinetool.api.fpx", Order=0)]
        public findTrackingNumberResponse[] @return;
        
        public findTrackingNumberServiceResponse()
        {
        }
        
        public findTrackingNumberServiceResponse(findTrackingNumberResponse[] @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class OrderOnlineToolServiceClient : ClientBase<IOrderOnlineToolService>, IOrderOnlineToolService
    {
        public OrderOnlineToolServiceClient()
        {
        }
        public OrderOnlineToolServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public OrderOnlineToolServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public OrderOnlineToolServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public OrderOnlineToolServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        chargeCalculateServiceResponse Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService.chargeCalculateService(chargeCalculateService request)
        {
            return base.Channel.chargeCalculateService(request);
        }
        
        public chargeCalculateResponse chargeCalculateService(string arg0, chargeCalculateRequest arg1)
        {
            chargeCalculateService inValue = new chargeCalculateService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            chargeCalculateServiceResponse retVal = ((IOrderOnlineToolService)(this)).chargeCalculateService(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        printLableServiceResponse Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService.printLableService(printLableService request)
        {
            return base.Channel.printLableService(request);
        }
        
        public printLableResponse printLableService(string arg0, string arg1)
        {
            printLableService inValue = new printLableService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            printLableServiceResponse retVal = ((IOrderOnlineToolService)(this)).printLableService(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        cargoHoldServiceResponse Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService.cargoHoldService(cargoHoldService request)
        {
            return base.Channel.cargoHoldService(request);
        }
        
        public cargoHoldResponse[] cargoHoldService(string arg0, string[] arg1)
        {
            cargoHoldService inValue = new cargoHoldService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            cargoHoldServiceResponse retVal = ((IOrderOnlineToolService)(this)).cargoHoldService(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        findLabelDataServiceResponse Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService.findLabelDataService(findLabelDataService request)
        {
            return base.Channel.findLabelDataService(request);
        }
        
        public findLabelDataResponse[] findLabelDataService(string arg0, string[] arg1)
        {
            findLabelDataService inValue = new findLabelDataService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            findLabelDataServiceResponse retVal = ((IOrderOnlineToolService)(this)).findLabelDataService(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        cargoTrackingServiceResponse Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService.cargoTrackingService(cargoTrackingService request)
        {
            return base.Channel.cargoTrackingService(request);
        }
        
        public cargoTrackingResponse[] cargoTrackingService(string arg0, string[] arg1)
        {
            cargoTrackingService inValue = new cargoTrackingService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            cargoTrackingServiceResponse retVal = ((IOrderOnlineToolService)(this)).cargoTrackingService(inValue);
            return retVal.@return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        findTrackingNumberServiceResponse Beyond.Business.WSSpeedPostTools.IOrderOnlineToolService.findTrackingNumberService(findTrackingNumberService request)
        {
            return base.Channel.findTrackingNumberService(request);
        }
        
        public findTrackingNumberResponse[] findTrackingNumberService(string arg0, string[] arg1)
        {
            findTrackingNumberService inValue = new findTrackingNumberService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            findTrackingNumberServiceResponse retVal = ((IOrderOnlineToolService)(this)).findTrackingNumberService(inValue);
            return retVal.@return;
        }
    }
}
