namespace Beyond.Business.SFwebservice {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://service.expressservice.integration.sf.com/", ConfigurationName = "SFwebservice.IExpressService")]
    public interface IExpressService
    {
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        sfexpressServiceResponse sfexpressService(sfexpressService request);
    }
}
