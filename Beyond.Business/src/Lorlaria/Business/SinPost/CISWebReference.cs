namespace Beyond.Business.SinPost {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using Beyond.Business.SinPost;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void CISCallCompletedEventHandler(object sender, CISCallCompletedEventArgs e);
}
