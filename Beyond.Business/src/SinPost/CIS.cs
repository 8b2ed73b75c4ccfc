using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace Beyond.Business.SinPost {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CISCallServiceSoap", Namespace="http://www.singpost.com/")]
    public class CISCallService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CISCallOperationCompleted;

        /// <remarks/>
        public CISCallService() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["CISCallServiceUrl"];
        }

        /// <remarks/>
        public event CISCallCompletedEventHandler CISCallCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.singpost.com/CISCall", RequestNamespace="http://www.singpost.com/", ResponseNamespace="http://www.singpost.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CISCall(string AuthID, string AuthCode, string ProgID, string UserParam1, string UserParam2) {
            object[] results = this.Invoke("CISCall", new object[] {
                        AuthID,
                        AuthCode,
                        ProgID,
                        UserParam1,
                        UserParam2});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCISCall(string AuthID, string AuthCode, string ProgID, string UserParam1, string UserParam2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CISCall", new object[] {
                        AuthID,
                        AuthCode,
                        ProgID,
                        UserParam1,
                        UserParam2}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndCISCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CISCallAsync(string AuthID, string AuthCode, string ProgID, string UserParam1, string UserParam2) {
            this.CISCallAsync(AuthID, AuthCode, ProgID, UserParam1, UserParam2, null);
        }
        
        /// <remarks/>
        public void CISCallAsync(string AuthID, string AuthCode, string ProgID, string UserParam1, string UserParam2, object userState) {
            if ((this.CISCallOperationCompleted == null)) {
                this.CISCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCISCallOperationCompleted);
            }
            this.InvokeAsync("CISCall", new object[] {
                        AuthID,
                        AuthCode,
                        ProgID,
                        UserParam1,
                        UserParam2}, this.CISCallOperationCompleted, userState);
        }

        private void OnCISCallOperationCompleted(object arg) {
            if ((this.CISCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CISCallCompleted(this, new CISCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
  
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CISCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CISCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
