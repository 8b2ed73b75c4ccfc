namespace Beyond.Business.SFwebservice {
    using System.ServiceModel;
    using System.Xml.Serialization;

    // The message classes and the client of the SF express service whose contract is IExpressService.cs.
    // arg0 is the request XML, arg1 its signature (Base64 MD5 of XML + check word); the reply is the answer XML.

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sfexpressService", WrapperNamespace="http://service.expressservice.integration.sf.com/", IsWrapped=true)]
    public class sfexpressService {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string arg0;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string arg1;

        public sfexpressService() {
        }

        public sfexpressService(string arg0, string arg1) {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sfexpressServiceResponse", WrapperNamespace="http://service.expressservice.integration.sf.com/", IsWrapped=true)]
    public class sfexpressServiceResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;

        public sfexpressServiceResponse() {
        }

        public sfexpressServiceResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExpressServiceClient : System.ServiceModel.ClientBase<IExpressService>, IExpressService {

        public ExpressServiceClient() {
        }

        public ExpressServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public ExpressServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sfexpressServiceResponse IExpressService.sfexpressService(sfexpressService request) {
            return base.Channel.sfexpressService(request);
        }

        public string sfexpressService(string arg0, string arg1) {
            sfexpressService inValue = new sfexpressService();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            sfexpressServiceResponse retVal = ((IExpressService)(this)).sfexpressService(inValue);
            return retVal.@return;
        }
    }
}
